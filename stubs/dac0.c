/* Stand-in for dac0.dll. */
long dac0(char *in_str, char *pass)
{
	unsigned long h = 5381;
	char *p;
	for (p = pass; *p; p++) h = h * 33 + *p;
	for (p = in_str; *p; p++) h = h * 33 + *p;
	for (p = in_str; *p; p++)
		*p = 33 + ((h = h * 6364136223846793005UL + 1) >> 33) % 94;
	return 0;
}

/* Stand-in for crypt_file.dll. */
#include <stdio.h>

int encrypt_file(unsigned char time_flag, char *in_f, char *out_f)
{
	unsigned long k = time_flag;
	int c;
	FILE *in = fopen(in_f, "rb"), *out;
	if (!in || !(out = fopen(out_f, "wb"))) return in ? (fclose(in), 2) : 1;
	while ((c = getc(in)) != EOF)
		putc(c ^ (k = k * 6364136223846793005UL + 1) >> 56, out);
	fclose(in);
	c = ferror(out);
	return fclose(out) | c;
}

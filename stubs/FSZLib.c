/* Stand-in for FSZLib.dll, through zlib. */
#include <stdio.h>
#include <zlib.h>

int CompFile(char *OutputName, char *InputName, int Level, int ProgressFunction)
{
	char mode[] = "wb0", buf[8192];
	int n;
	FILE *in = fopen(InputName, "rb");
	gzFile out;
	mode[2] += Level;
	if (!in || !(out = gzopen(OutputName, mode))) return in ? (fclose(in), 2) : 1;
	while ((n = fread(buf, 1, sizeof buf, in)) > 0 && gzwrite(out, buf, n) == n);
	fclose(in);
	return gzclose(out) || n;
}

int DecompFile(char *OutputName, char *InputName, int ProgressFunction)
{
	char buf[8192];
	int n;
	gzFile in = gzopen(InputName, "rb");
	FILE *out;
	if (!in || !(out = fopen(OutputName, "wb"))) return in ? (gzclose(in), 2) : 1;
	while ((n = gzread(in, buf, sizeof buf)) > 0 && fwrite(buf, 1, n, out) == n);
	gzclose(in);
	return fclose(out) || n;
}

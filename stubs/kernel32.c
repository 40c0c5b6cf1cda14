/* Stand-in for kernel32's GetBinaryType on machines without Windows: it reads the file's MZ and
   PE headers. The README's test command builds it into stubs/libkernel32.so and preloads it, so
   that Mono finds the export in the process. */
#include <stdio.h>
#include <string.h>

int GetBinaryType(const char *path, unsigned int *type)
{
	unsigned char dos[64], pe[26];
	FILE *file = fopen(path, "rb");
	size_t length = file ? fread(dos, 1, sizeof dos, file) : 0;
	int found = length >= 2 && dos[0] == 'M' && dos[1] == 'Z';
	unsigned int value = 1;
	if (found && length == sizeof dos
		&& fseek(file, dos[60] | dos[61] << 8 | dos[62] << 16 | (long)dos[63] << 24, SEEK_SET) == 0
		&& fread(pe, 1, sizeof pe, file) == sizeof pe && memcmp(pe, "PE\0\0", 4) == 0)
	{
		unsigned int magic = pe[24] | pe[25] << 8;
		value = magic == 0x10b ? 0 : 6;
		found = magic == 0x10b || magic == 0x20b;
	}
	if (found)
		*type = value;
	if (file)
		fclose(file);
	return found;
}

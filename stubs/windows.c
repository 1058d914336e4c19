/* Stand-in for kernel32, shell32 and user32: a handle is a file descriptor. */
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

unsigned GetFileAttributes(const unsigned short *wide)
{
	char path[4096] = {0};
	struct stat st;
	for (int i = 0; i < 4095 && wide[i]; i++)
		path[i] = wide[i];
	return stat(path, &st) ? 0xFFFFFFFF : S_ISDIR(st.st_mode) ? 0x10 : 0x80;
}

unsigned DragQueryFile(long drop, unsigned file, char *buffer, int cch)
{
	char names[4097] = {0};
	int n = pread(drop, names, 4096, 0);
	unsigned count = 0;
	for (int i = 0; i < n; i += strlen(names + i) + 1, count++)
		if (count == file) {
			snprintf(buffer, cch, "%s", names + i);
			return strlen(buffer);
		}
	return file == 0xFFFFFFFF ? count : 0;
}

struct menuitem { unsigned fields[5]; void *handles[4]; char *text; };

int InsertMenuItem(unsigned menu, unsigned pos, unsigned byPosition, struct menuitem *mii)
{
	return dprintf(menu, "%u %u %s\n", pos, mii->fields[4], mii->text) > 0;
}

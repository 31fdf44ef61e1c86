/* Stand-in for FrameworkSystem.dll (component check used by 003_InstalVCEnvironment).
   GetSystemEnvironment(path, flagLoad): flagLoad != 0 tries to load the library at path (UTF-16, Windows
   separators) and returns 0 when it loads, -1 when it can't; flagLoad == 0 releases what was loaded. */
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>

static void *loaded;

int GetSystemEnvironment(const uint16_t *path, int flagLoad)
{
	char file[4096];
	size_t n = 0;

	if (!flagLoad) {
		if (loaded)
			dlclose(loaded);
		loaded = NULL;
		return 0;
	}
	for (; path && *path && n + 4 < sizeof file; path++) {
		uint32_t c = *path;
		if (c >= 0xD800 && c < 0xDC00 && path[1] >= 0xDC00 && path[1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (*++path - 0xDC00);
		if (c == '\\')
			c = '/';
		if (c < 0x80)
			file[n++] = c;
		else if (c < 0x800) {
			file[n++] = 0xC0 | c >> 6;
			file[n++] = 0x80 | (c & 0x3F);
		} else if (c < 0x10000) {
			file[n++] = 0xE0 | c >> 12;
			file[n++] = 0x80 | (c >> 6 & 0x3F);
			file[n++] = 0x80 | (c & 0x3F);
		} else {
			file[n++] = 0xF0 | c >> 18;
			file[n++] = 0x80 | (c >> 12 & 0x3F);
			file[n++] = 0x80 | (c >> 6 & 0x3F);
			file[n++] = 0x80 | (c & 0x3F);
		}
	}
	file[n] = 0;
	if (loaded)
		dlclose(loaded);
	loaded = dlopen(file, RTLD_NOW | RTLD_LOCAL);
	if (!loaded) {
		fprintf(stderr, "GetSystemEnvironment: %s\n", dlerror());
		return -1;
	}
	return 0;
}

/*
 * Stand-in for the three kernel32 functions WeatherHacks calls to load a speech engine
 * (LoadLibrary, GetProcAddress, FreeLibrary), built as libkernel32.so for Mono on Linux.
 * Windows paths are turned into Unix ones, then the dynamic loader does the work.
 */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

void *LoadLibrary(const char *name)
{
    char *path = strdup(name);
    for (char *p = path; *p; p++) {
        if (*p == '\\')
            *p = '/';
    }
    void *module = dlopen(path, RTLD_NOW | RTLD_LOCAL);
    free(path);
    return module;
}

void *GetProcAddress(void *module, const char *name)
{
    return module ? dlsym(module, name) : NULL;
}

int FreeLibrary(void *module)
{
    return module && dlclose(module) == 0;
}

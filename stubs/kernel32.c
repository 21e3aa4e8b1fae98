/* Stand-in for Windows' loader (kernel32 LoadLibrary, GetProcAddress, FreeLibrary) under Mono:
   [DllImport("kernel32")] finds this libkernel32.so on LD_LIBRARY_PATH. Paths come with '\'. */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

void *LoadLibrary(const char *name)
{
    char *path = strdup(name);
    for (char *p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    void *h = dlopen(path, RTLD_NOW | RTLD_LOCAL);
    free(path);
    return h;
}

void *GetProcAddress(void *module, const char *name)
{
    return module ? dlsym(module, name) : NULL;
}

int FreeLibrary(void *module)
{
    return module && dlclose(module) == 0;
}

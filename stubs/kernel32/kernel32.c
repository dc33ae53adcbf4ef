/*
 * Stand-in for kernel32.dll, the Windows system library: the three calls that PDFlibDLL's DLL.cs
 * makes, on the dynamic loader of this system. Built with gcc into kernel32.dll.so.
 */
#include <dlfcn.h>
#include <limits.h>
#include <stdlib.h>
#include <string.h>

/* What GetProcAddress gives for a name that the library lacks: a function that returns 0. */
static int Missing(void)
{
    return 0;
}

/*
 * Windows paths use backslashes. A bare name is looked for by the loader, then in the working
 * folder; a path is made absolute first, since the loader takes a relative path that it loaded
 * before for the same library, whatever the working folder is now.
 */
void *LoadLibrary(const char *dllName)
{
    char *name = strdup(dllName), path[PATH_MAX];
    for (char *c = name; *c; c++)
        if (*c == '\\')
            *c = '/';
    void *module = NULL;
    if (strchr(name, '/') == NULL)
        module = dlopen(name, RTLD_NOW);
    if (module == NULL && realpath(name, path) != NULL)
        module = dlopen(path, RTLD_NOW);
    free(name);
    return module;
}

void *GetProcAddress(void *module, const char *procName)
{
    void *address = dlsym(module, procName);
    return address != NULL ? address : (void *)Missing;
}

int FreeLibrary(void *module)
{
    return dlclose(module) == 0;
}

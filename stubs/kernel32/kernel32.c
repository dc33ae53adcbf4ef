/*
 * Stand-in for kernel32.dll, the Windows system library: the three calls that PDFlibDLL's DLL.cs
 * makes, on the dynamic loader of this system. Built with gcc into kernel32.dll.so.
 */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

/* What GetProcAddress gives for a name that the library lacks: a function that returns 0. */
static int Missing(void)
{
    return 0;
}

/* Windows paths use backslashes; a bare name that the loader cannot find is tried in the working folder. */
void *LoadLibrary(const char *dllName)
{
    char *path = malloc(strlen(dllName) + 3);
    strcpy(path, "./");
    strcat(path, dllName);
    for (char *c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    void *module = dlopen(path + 2, RTLD_NOW);
    if (module == NULL && strchr(path + 2, '/') == NULL)
        module = dlopen(path, RTLD_NOW);
    free(path);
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

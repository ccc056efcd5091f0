/* Stand-in for the Windows shell's "open a document" (ShellExecute), that 006_Proyecto1's Process.Start(<invoice>.pdf)
 * asks for: Mono 6.8 on Linux starts only programs, and a document fails with "Access denied". Preloaded into mono
 * (LD_PRELOAD), this library lets Mono take a document (a regular file without execute permission) for a program,
 * and when Mono then executes it, runs xdg-open with it instead (the desktop's viewer: mupdf for a PDF), apart from
 * the program's console as a shell would start it.
 * Build: gcc -shared -fPIC -o bin/abrir.so abrir.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <fcntl.h>
#include <sys/stat.h>
#include <unistd.h>

static int acceso(const char *ruta, int modo)
{
    static int (*real_access)(const char *, int) = 0;
    if (!real_access)
        real_access = (int (*)(const char *, int))dlsym(RTLD_NEXT, "access");
    return real_access(ruta, modo);
}

static int documento(const char *ruta)
{
    struct stat s;
    return stat(ruta, &s) == 0 && S_ISREG(s.st_mode) && acceso(ruta, X_OK) != 0;
}

int access(const char *ruta, int modo)
{
    if (modo == X_OK && documento(ruta))
        return 0;
    return acceso(ruta, modo);
}

int execve(const char *ruta, char *const argv[], char *const envp[])
{
    int (*real_execve)(const char *, char *const[], char *const[]) = dlsym(RTLD_NEXT, "execve");
    if (documento(ruta))
    {
        char *const abrir[] = { "xdg-open", (char *)ruta, 0 };
        int nulo = open("/dev/null", O_RDWR);
        dup2(nulo, 0), dup2(nulo, 1), dup2(nulo, 2);
        return real_execve("/usr/bin/xdg-open", abrir, envp);
    }
    return real_execve(ruta, argv, envp);
}

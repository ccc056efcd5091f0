/* Stand-in for the ticket printer's serial line (003_MobileBusiness, configuracion.puerto at 19200):
 * the printer is a socat pseudo-terminal pair (impresora.sh), and this LD_PRELOAD library lets Mono's
 * SerialPort open one of its ends. A pseudo-terminal has no modem lines, so the modem-line ioctls that
 * SerialPort makes when it sets DTR/RTS fail with ENOTTY ("Inappropriate ioctl for device"); here they
 * succeed (TIOCMGET reports no line set). Every other call goes to the real ioctl unchanged.
 * Build: gcc -shared -fPIC -o bin/ioctl_pty.so ioctl_pty.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return r;
}

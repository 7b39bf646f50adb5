/*
 * Stand-in helper for the device stand-in, not part of the program: an LD_PRELOAD library that
 * lets Mono's SerialPort open a pseudo-terminal. Mono sets DTR and RTS with the modem-control
 * ioctls, which a pty refuses ("Inappropriate ioctl for device"). Every ioctl is passed on; only
 * where one of those four fails is success reported, TIOCMGET with the lines up.
 * Build: gcc -shared -fPIC -o ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        return 0;
    }
    return result;
}

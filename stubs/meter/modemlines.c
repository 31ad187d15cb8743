/*
 * Part of the meter stand-in, not of the editor. Preloaded (LD_PRELOAD) into the process that
 * runs the editor's code, it lets Mono's SerialPort open a pseudo-terminal with DTR and RTS on.
 * The kernel refuses the modem-line requests on a pseudo-terminal with ENOTTY, so only there
 * this keeps the modem-line bits itself. Every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines;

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
    if (result == -1 && errno == ENOTTY && arg)
    {
        int *bits = arg;
        switch (request)
        {
            case TIOCMGET: *bits = modem_lines; return 0;
            case TIOCMSET: modem_lines = *bits; return 0;
            case TIOCMBIS: modem_lines |= *bits; return 0;
            case TIOCMBIC: modem_lines &= ~*bits; return 0;
        }
    }
    return result;
}

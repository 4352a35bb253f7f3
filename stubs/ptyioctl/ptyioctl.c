/* Stands in for the modem-control lines of a real serial port on a pseudo-terminal (LD_PRELOAD),
   so that Mono's SerialPort.Open works on a socat pty: TIOCMGET gives 0, TIOCMSET/BIS/BIC succeed. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
    {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && isatty(fd)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
        {
            *(int *)arg = 0;
        }
        errno = 0;
        return 0;
    }
    return result;
}

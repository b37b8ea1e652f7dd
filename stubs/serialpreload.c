/* Stand-in for the modem lines of the terminal's serial ports COM1:/COM2:, which are not here.
   The ports are socat pseudo-terminals, which refuse the modem-line ioctl requests that Mono's
   SerialPort.Open makes for DTR and RTS. Loaded with LD_PRELOAD, this library answers those four
   requests (TIOCMBIS, TIOCMBIC, TIOCMGET, TIOCMSET) when the real call fails with ENOTTY, keeping
   the lines' state itself, and passes every other call through. */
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
    if (result == -1 && errno == ENOTTY)
    {
        int *lines = arg;
        switch (request)
        {
        case TIOCMBIS: modem_lines |= *lines; return 0;
        case TIOCMBIC: modem_lines &= ~*lines; return 0;
        case TIOCMSET: modem_lines = *lines; return 0;
        case TIOCMGET: *lines = modem_lines; return 0;
        }
    }
    return result;
}

/* Stand-in for the modem lines of the board's serial port: the data-streamer stand-in (DataStreamer.cs) serves its port
 * as a pseudo-terminal, which has no DTR/RTS lines, and Mono's SerialPort stops with "Inappropriate ioctl for device"
 * when it sets them. Loaded with LD_PRELOAD, this library answers those requests on a terminal that lacks them from
 * a kept line state; every other ioctl goes to the C library as it is. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, void *);
    va_list list;
    va_start(list, request);
    void *argument = va_arg(list, void *);
    va_end(list);
    if (!next)
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = next(fd, request, argument);
    if (result == -1 && errno == ENOTTY && isatty(fd))
    {
        int *value = (int *)argument;
        switch (request)
        {
        case TIOCMGET: *value = lines; return 0;
        case TIOCMSET: lines = *value; return 0;
        case TIOCMBIS: lines |= *value; return 0;
        case TIOCMBIC: lines &= ~*value; return 0;
        }
        errno = ENOTTY;
    }
    return result;
}

/* Part of the stand-in for the jig's serial cable (see jigline.sh).
 * Mono's SerialPort sets and reads the modem lines (DTR, RTS, ...), which a pseudo-terminal
 * doesn't have, so its Open fails with "Inappropriate ioctl for device". Preloaded with
 * LD_PRELOAD, this ioctl lets those modem-line requests succeed where the device refuses them. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return rc;
}

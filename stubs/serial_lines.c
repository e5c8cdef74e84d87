/* Stand-in for the modem-control lines of the power meter's serial port. The power meter stand-in sits
 * on the far end of a socat pty pair, and a pty has no modem lines: Mono's SerialPort.Open asks for them
 * (TIOCMGET) and fails. Loaded with LD_PRELOAD by start.sh, this answers the modem-line requests that a
 * pty refuses as if DSR, CTS and CD were on, and passes every other ioctl through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;
        return 0;
    }
    return rc;
}

/*
 * Stand-in for the modem lines of a serial port, for running the program against a pseudo-terminal
 * instead of a real serial printer. Mono's SerialPort sets DTR and RTS with ioctls that a pty
 * refuses ("Inappropriate ioctl for device"); preloaded with LD_PRELOAD, this library answers those
 * ioctls (TIOCMBIS, TIOCMBIC, TIOCMGET, TIOCMSET) on a pty as a line with its modem lines up, and
 * hands every other ioctl on to the C library.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

/* Unix98 pty slaves, as /dev/pts/N, have the major numbers 136 to 143. */
static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = NULL;
    va_list args;
    void *argp;
    int result;

    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    va_start(args, request);
    argp = va_arg(args, void *);
    va_end(args);

    result = real_ioctl(fd, request, argp);
    if (result < 0 && errno == ENOTTY && is_pty(fd) &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)argp = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return result;
}

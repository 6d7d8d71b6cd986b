/* Part of the controller stand-in (stubs/AstroboxDevice), not of the program. Mono's SerialPort
   sets the modem lines with TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, which a pseudo-terminal
   refuses with ENOTTY, so Open fails with "Inappropriate ioctl for device". Loaded with
   LD_PRELOAD, this lets those four calls succeed on such a device, with no modem line set. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}

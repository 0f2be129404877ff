/* Stand-in for Windows' wininet.dll on Linux, loaded by Mono as libwininet.so.
 * InternetGetConnectedState answers whether a network interface other than loopback is up. */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

int InternetGetConnectedState(int description, int reserved)
{
    struct ifaddrs *list, *it;
    int connected = 0;
    (void)description;
    (void)reserved;
    if (getifaddrs(&list) != 0)
        return 0;
    for (it = list; it != NULL; it = it->ifa_next)
        if ((it->ifa_flags & IFF_UP) && !(it->ifa_flags & IFF_LOOPBACK))
            connected = 1;
    freeifaddrs(list);
    return connected;
}

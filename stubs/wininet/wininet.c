/* Stand-in for Windows' wininet.dll: only InternetGetConnectedState, which tells
   whether a network interface other than loopback is up. */
#include <ifaddrs.h>
#include <net/if.h>

int InternetGetConnectedState(int *description, int reserved)
{
    struct ifaddrs *list, *p;
    int up = 0;
    if (description)
        *description = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (p = list; p; p = p->ifa_next)
        if ((p->ifa_flags & IFF_UP) && !(p->ifa_flags & IFF_LOOPBACK))
            up = 1;
    freeifaddrs(list);
    return up;
}

/* Stand-in for Windows' wininet.dll: only InternetGetConnectedState, which reports whether a
   network interface other than loopback is up. The build puts it beside the exe as wininet.dll. */
#include <ifaddrs.h>
#include <net/if.h>

int InternetGetConnectedState(int *connectionDescription, int reservedValue)
{
    struct ifaddrs *list, *item;
    int connected = 0;
    (void)reservedValue;
    if (connectionDescription)
        *connectionDescription = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (item = list; item; item = item->ifa_next)
        if ((item->ifa_flags & IFF_UP) && !(item->ifa_flags & IFF_LOOPBACK))
            connected = 1;
    freeifaddrs(list);
    return connected;
}

/* Stand-in for InternetGetConnectedState of Windows' wininet.dll, which Linux lacks. Built by
 * stubs/NativeWifiStub.csproj into libwininet.so, which Mono loads for "wininet.dll".
 * The machine is taken as connected when its routing table has a default route. The table is
 * the kernel's /proc/net/route, or the file that WLANCHECK_ROUTE_TABLE names. */
#include <stdio.h>
#include <stdlib.h>

#define INTERNET_CONNECTION_LAN 0x02
#define RTF_UP 0x0001

int InternetGetConnectedState(int *lpdwFlags, int dwReserved)
{
    const char *path = getenv("WLANCHECK_ROUTE_TABLE");
    FILE *table = fopen(path != NULL && *path != '\0' ? path : "/proc/net/route", "r");
    char line[512];
    unsigned long destination, flags, mask;
    int connected = 0;

    (void)dwReserved;
    if (table != NULL)
    {
        /* The first line holds the column names. */
        if (fgets(line, sizeof line, table) != NULL)
        {
            while (!connected && fgets(line, sizeof line, table) != NULL)
            {
                /* Iface Destination Gateway Flags RefCnt Use Metric Mask ... */
                if (sscanf(line, "%*s %lx %*s %lx %*s %*s %*s %lx", &destination, &flags, &mask) == 3)
                    connected = destination == 0 && mask == 0 && (flags & RTF_UP) != 0;
            }
        }
        fclose(table);
    }
    *lpdwFlags = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}

/* Stand-in for Windows' wininet.dll: answers InternetGetConnectedState from this machine's
   own network interfaces. Connected when one other than loopback is up and running. */
#include <ifaddrs.h>
#include <net/if.h>

#define INTERNET_CONNECTION_LAN 0x2

int InternetGetConnectedState(int *flags, int reserved)
{
	struct ifaddrs *list, *entry;
	int connected = 0;
	(void)reserved;
	if (getifaddrs(&list) == 0)
	{
		for (entry = list; entry; entry = entry->ifa_next)
		{
			unsigned int state = entry->ifa_flags;
			if ((state & IFF_UP) && (state & IFF_RUNNING) && !(state & IFF_LOOPBACK))
			{
				connected = 1;
			}
		}
		freeifaddrs(list);
	}
	*flags = connected ? INTERNET_CONNECTION_LAN : 0;
	return connected;
}

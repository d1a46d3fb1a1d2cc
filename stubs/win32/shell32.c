/* Stand-in for the Windows shell32.dll SHGetSpecialFolderPath the program P/Invokes
 * (Controllers/VersionController.cs, ANSI StringBuilder of 260). Its one folder,
 * CSIDL_COMMON_STARTUP, the all-users startup folder, is the XDG system autostart folder:
 * the first entry of $XDG_CONFIG_DIRS (default /etc/xdg) + "/autostart". */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define CSIDL_COMMON_STARTUP 0x0018
#define MAX_PATH 260

int SHGetSpecialFolderPath(void *hwndOwner, char *lpszPath, int nFolder, int fCreate)
{
    const char *dirs = getenv("XDG_CONFIG_DIRS");
    if (!lpszPath || nFolder != CSIDL_COMMON_STARTUP)
        return 0;
    if (!dirs || !*dirs)
        dirs = "/etc/xdg";
    int n = snprintf(lpszPath, MAX_PATH, "%.*s/autostart", (int)strcspn(dirs, ":"), dirs);
    return n > 0 && n < MAX_PATH;
}

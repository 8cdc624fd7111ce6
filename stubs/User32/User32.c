/*
 * Stand-in for the Windows desktop's User32.dll (a host that cannot be had here), mapped for Mono
 * by the dllmap in SolroRex.exe.config. SystemParametersInfo(SPI_SETDESKWALLPAPER, ...) records
 * the wallpaper file it is given in $XDG_DATA_HOME/User32/Wallpaper (~/.local/share when unset),
 * where the desktop would keep it; every other request is refused.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define SPI_SETDESKWALLPAPER 20

int SystemParametersInfo(int action, int param, const char *value, int flags)
{
    char path[4096];
    const char *data = getenv("XDG_DATA_HOME");
    FILE *file;

    if (action != SPI_SETDESKWALLPAPER || value == NULL)
        return 0;
    if (data != NULL && *data != '\0')
        snprintf(path, sizeof path, "%s/User32", data);
    else
        snprintf(path, sizeof path, "%s/.local/share/User32", getenv("HOME"));
    mkdir(path, 0755);
    strncat(path, "/Wallpaper", sizeof path - strlen(path) - 1);
    file = fopen(path, "w");
    if (file == NULL)
        return 0;
    fputs(value, file);
    fclose(file);
    return 1;
}

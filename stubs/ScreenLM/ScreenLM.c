/*
 * Stand-in for ScreenLM64.exe, the maker's separate screen-layout program that the tray's Screen
 * menu starts; this repository doesn't hold it, and what it draws over the desktop isn't rebuilt.
 * It reads the two layouts the program wrote to Screen+.ini beside it, says which it holds, and
 * runs until the program stops it: by its process name, or by writing CloseScreen=1 to the file
 * (Exit screen, Exit), which counts only when written after this start. Built by DraraNo.csproj
 * with the machine's C compiler, as a native program so that the process name the program looks
 * for is its own.
 */
#include <libgen.h>
#include <limits.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <unistd.h>

/* The value of sKey in the [Settings] section of the file, or "0" when it isn't there. */
static void ReadSetting(const char *sFile, const char *sKey, char *sValue, size_t nValue)
{
    char sLine[256];
    int bSettings = 0;
    size_t nKey = strlen(sKey);
    FILE *file = fopen(sFile, "r");

    snprintf(sValue, nValue, "0");
    if (file == NULL)
        return;
    while (fgets(sLine, sizeof sLine, file) != NULL)
    {
        sLine[strcspn(sLine, "\r\n")] = '\0';
        if (sLine[0] == '[')
            bSettings = strcasecmp(sLine, "[Settings]") == 0;
        else if (bSettings && strncasecmp(sLine, sKey, nKey) == 0 && sLine[nKey] == '=')
            snprintf(sValue, nValue, "%s", sLine + nKey + 1);
    }
    fclose(file);
}

int main(void)
{
    char sPath[PATH_MAX];
    char sIni[PATH_MAX + 16];
    char sDisplay1[64];
    char sDisplay2[64];
    char sCloseScreen[64];
    struct stat statLast;
    struct stat statNow;
    ssize_t nPath = readlink("/proc/self/exe", sPath, sizeof sPath - 1);

    if (nPath < 0)
        return 1;
    sPath[nPath] = '\0';
    snprintf(sIni, sizeof sIni, "%s/Screen+.ini", dirname(sPath));
    ReadSetting(sIni, "GridLayoutSetting", sDisplay1, sizeof sDisplay1);
    ReadSetting(sIni, "GridLayoutSetting2", sDisplay2, sizeof sDisplay2);
    printf("ScreenLM64: Display1 layout %s, Display2 layout %s\n", sDisplay1, sDisplay2);
    fflush(stdout);
    if (stat(sIni, &statLast) != 0)
        memset(&statLast, 0, sizeof statLast);
    for (;;)
    {
        usleep(500 * 1000);
        if (stat(sIni, &statNow) != 0 || (statNow.st_mtim.tv_sec == statLast.st_mtim.tv_sec && statNow.st_mtim.tv_nsec == statLast.st_mtim.tv_nsec))
            continue;
        statLast = statNow;
        ReadSetting(sIni, "CloseScreen", sCloseScreen, sizeof sCloseScreen);
        if (strcmp(sCloseScreen, "1") == 0)
            break;
    }
    printf("ScreenLM64: closed\n");
    return 0;
}

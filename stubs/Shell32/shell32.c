/* Stands in for Windows' shell32.dll ShellExecute, which Mono does not have (Shohi35.exe.config maps
   shell32.dll to this library). As Windows would, "open" starts the named program if it is there
   (a .exe under mono), relative to lpDirectory or the current folder; otherwise SE_ERR_FNF (2). */
#include <spawn.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

extern char **environ;

void *ShellExecute(void *hwnd, const char *verb, const char *file, const char *params, const char *dir, int show)
{
    char path[4096];
    char *argv[4];
    int i = 0;
    pid_t pid;
    size_t n;

    if (file == NULL) return (void *)2;
    snprintf(path, sizeof path, (dir != NULL && file[0] != '/') ? "%s/%s" : "%s%s", (dir != NULL && file[0] != '/') ? dir : "", file);
    if (access(path, F_OK) != 0) return (void *)2;
    n = strlen(path);
    if (n > 4 && strcasecmp(path + n - 4, ".exe") == 0) argv[i++] = "mono";
    argv[i++] = path;
    if (params != NULL && params[0] != '\0') argv[i++] = (char *)params;
    argv[i] = NULL;
    if (posix_spawnp(&pid, argv[0], NULL, NULL, argv, environ) != 0) return (void *)31;
    return (void *)42;
}

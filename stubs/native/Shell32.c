/*
 * Stand-in for shell32.dll ShellExecuteA, with which the About boxes open their mail links
 * (Windows' shell32.dll does not exist under Mono): the file or URL is handed to xdg-open when
 * that exists. Returns 42 once started, 2 (file not found) when nothing can open it, as the
 * Windows function returns a value above 32 on success.
 */
#include <spawn.h>
#include <stdlib.h>
#include <unistd.h>

extern char **environ;

int ShellExecuteA(int hwnd, const char *op, const char *file, const char *params, const char *dir, int show)
{
    (void)hwnd; (void)op; (void)params; (void)dir; (void)show;
    if (!file || !*file || access("/usr/bin/xdg-open", X_OK) != 0) return 2;
    char *argv[] = { "xdg-open", (char *)file, NULL };
    pid_t pid;
    return posix_spawn(&pid, "/usr/bin/xdg-open", NULL, NULL, argv, environ) == 0 ? 42 : 2;
}

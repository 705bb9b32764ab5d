/*
 * Stand-in for Windows' sound API (winmm.dll), which is not on this machine. Mono loads it in
 * place of winmm.dll (as libwinmm.so). mciSendString answers every command as done (0) and
 * writes the command to standard error, so that the program's own sound code runs.
 */
#include <stdio.h>

int mciSendString(const char *command, char *buffer, int bufferSize, void *hwndCallback)
{
    (void)hwndCallback;
    fprintf(stderr, "mciSendString: %s\n", command ? command : "");
    fflush(stderr);
    if (buffer != NULL && bufferSize > 0) buffer[0] = '\0';
    return 0;
}

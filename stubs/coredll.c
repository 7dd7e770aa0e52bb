/*
 * Stand-in for coredll.dll, the handheld device's OS library, for running the program on
 * Linux under Mono. It exports only the functions the program calls. There is no device task
 * bar, system cursor or native list view here, so those calls get plain answers; CreateMutex
 * is real: a named mutex is a lock file that holds across processes.
 */
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/file.h>
#include <unistd.h>

#define ERROR_ALREADY_EXISTS 183

int SetCursor(void *cursor) { return 1; }

void *LoadCursor(void *instance, intptr_t name) { return (void *)name; }

int FindWindow(const void *className, const void *windowName) { return 0; }

int ShowWindow(int window, int cmdShow) { return 0; }

int SendMessage(void *window, unsigned int msg, intptr_t wParam, intptr_t lParam) { return 0; }

/* The name comes as UTF-16; it names a lock file in the temporary folder. The first handle
 * takes the file's lock; a later one finds it held, and the last error says it exists. */
void *CreateMutex(void *attributes, int initialOwner, const uint16_t *name)
{
    char path[512];
    const char *dir = getenv("TMPDIR");
    int n = snprintf(path, sizeof path, "%s/coredll-mutex-", dir && *dir ? dir : "/tmp");
    for (; name && *name && n < (int)sizeof path - 6; name++)
        path[n++] = (*name < 128 && *name != '/') ? (char)*name : '_';
    snprintf(path + n, sizeof path - n, ".lock");
    int fd = open(path, O_RDWR | O_CREAT | O_CLOEXEC, 0666);
    if (fd < 0)
        return NULL;
    errno = flock(fd, LOCK_EX | LOCK_NB) == 0 ? 0 : ERROR_ALREADY_EXISTS;
    return (void *)(intptr_t)(fd + 1);
}

int CloseHandle(void *handle)
{
    return close((int)(intptr_t)handle - 1) == 0;
}

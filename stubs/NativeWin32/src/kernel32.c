/*
 * Stands in for the Windows kernel32.dll entry points that Mono does not provide and that
 * SYSCommon calls: _lopen and CloseHandle. SYSCommon.dll.config maps kernel32.dll here (on
 * non-Windows systems only), so the caller stays as it is.
 *
 * _lopen really opens the file and returns its descriptor, or -1 (HFILE_ERROR) when it cannot;
 * CloseHandle closes a descriptor _lopen returned.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <fcntl.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

/* _lopen access modes; the share flags (0x10 and up) have no counterpart and are ignored. */
#define OF_READ 0x0
#define OF_WRITE 0x1
#define OF_READWRITE 0x2

/*
 * Opens the file for reading, writing or both. A Windows path's backslashes are turned into
 * slashes first, so "Config\\a.xml" opens Config/a.xml.
 */
EXPORT intptr_t _lopen(const char *path, int32_t mode)
{
    char *copy;
    char *p;
    int flags;
    int fd;
    if (path == NULL)
    {
        return -1;
    }
    copy = strdup(path);
    if (copy == NULL)
    {
        return -1;
    }
    for (p = copy; *p != '\0'; p++)
    {
        if (*p == '\\')
        {
            *p = '/';
        }
    }
    switch (mode & 0x3)
    {
        case OF_WRITE:
            flags = O_WRONLY;
            break;
        case OF_READWRITE:
            flags = O_RDWR;
            break;
        default:
            flags = O_RDONLY;
            break;
    }
    fd = open(copy, flags);
    free(copy);
    return fd < 0 ? -1 : (intptr_t)fd;
}

/* Closes a descriptor from _lopen. Returns 1 (TRUE) on success and 0 otherwise, -1 included. */
EXPORT int32_t CloseHandle(intptr_t handle)
{
    if (handle < 0)
    {
        return 0;
    }
    return close((int)handle) == 0 ? 1 : 0;
}

/* Stand-in for the kernel32.dll calls of the program under Mono. Mono sends kernel32.dll imports
   to the runtime itself (__Internal), so this library is loaded with LD_PRELOAD (stubs/env.sh).
   A process handle is the pid itself. */
#include <stdint.h>
#include <stdio.h>
#include <unistd.h>

void *OpenProcess(uint32_t desiredAccess, int inheritHandle, int processId)
{
    char path[32];
    snprintf(path, sizeof path, "/proc/%d", processId);
    return processId > 0 && access(path, F_OK) == 0 ? (void *)(intptr_t)processId : NULL;
}

/* Mono passes the StringBuilder as a char buffer (Ansi, UTF-8); size carries its capacity in and
   the written length out. */
int QueryFullProcessImageName(void *process, int flags, char *name, int *size)
{
    char path[32];
    ssize_t length;
    snprintf(path, sizeof path, "/proc/%d/exe", (int)(intptr_t)process);
    length = readlink(path, name, *size - 1);
    if (length < 0)
        return 0;
    name[length] = 0;
    *size = (int)length;
    return 1;
}

int CloseHandle(void *handle)
{
    return 1;
}

int Wow64DisableWow64FsRedirection(void **oldValue)
{
    return 1;
}

int Wow64RevertWow64FsRedirection(void *oldValue)
{
    return 1;
}

/* Stand-in for the kernel32.dll calls of the program under Mono. Mono sends kernel32.dll imports
   to the runtime itself (__Internal), so this library is loaded with LD_PRELOAD (stubs/env.sh).
   A process handle is the pid itself. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

void *OpenProcess(uint32_t desiredAccess, int inheritHandle, int processId)
{
    char path[32];
    snprintf(path, sizeof path, "/proc/%d", processId);
    return processId > 0 && access(path, F_OK) == 0 ? (void *)(intptr_t)processId : NULL;
}

/* Mono passes the StringBuilder as a char buffer (Ansi, UTF-8); size carries its capacity in and
   the written length out. For a process run by Mono the image is the managed .exe that its command
   line names (the first argument ending in .exe, a relative one taken from the process's folder),
   as the running program's image is on Windows. */
int QueryFullProcessImageName(void *process, int flags, char *name, int *size)
{
    char path[64], line[4096], exe[4096];
    ssize_t length, read;
    int pid = (int)(intptr_t)process;
    FILE *file;
    char *arg;
    snprintf(path, sizeof path, "/proc/%d/exe", pid);
    length = readlink(path, name, *size - 1);
    if (length < 0)
        return 0;
    name[length] = 0;
    snprintf(path, sizeof path, "/proc/%d/cmdline", pid);
    if (strncmp(strrchr(name, '/') + 1, "mono", 4) == 0 && (file = fopen(path, "r")) != NULL)
    {
        read = fread(line, 1, sizeof line - 1, file);
        fclose(file);
        line[read] = 0;
        for (arg = line; arg < line + read; arg += strlen(arg) + 1)
        {
            if (strlen(arg) < 4 || strcmp(arg + strlen(arg) - 4, ".exe") != 0)
                continue;
            exe[0] = 0;
            snprintf(path, sizeof path, "/proc/%d/cwd", pid);
            if (arg[0] != '/' && (length = readlink(path, exe, sizeof exe - 1)) >= 0)
                strcpy(exe + length, "/");
            length = snprintf(name, *size, "%s%s", exe, arg);
            break;
        }
    }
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

/* Stand-in for NtQueryInformationProcess of ntdll.dll (Windows native API), built as ntdll.dll.so. It answers
   ProcessBasicInformation (class 0), which 002 and 007 ask for a process's parent, from Linux's /proc/<pid>/stat.
   Linux has no process handles: the process is named by its id in the handle argument. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

typedef struct {
    void *Reserved1, *PebBaseAddress, *Reserved2[2];
    intptr_t UniqueProcessId, InheritedFromUniqueProcessId;
} PROCESS_BASIC_INFORMATION;

int32_t NtQueryInformationProcess(intptr_t ProcessHandle, int32_t ProcessInformationClass, PROCESS_BASIC_INFORMATION *info,
                                  uint32_t length, uint32_t *returnLength)
{
    char path[64], stat[1024], *end;
    int ppid;
    FILE *f;
    size_t len;
    if (ProcessInformationClass != 0) return (int32_t)0xC0000003;  /* STATUS_INVALID_INFO_CLASS */
    if (length < sizeof *info) return (int32_t)0xC0000004;         /* STATUS_INFO_LENGTH_MISMATCH */
    snprintf(path, sizeof path, "/proc/%ld/stat", (long)ProcessHandle);
    if (!(f = fopen(path, "r"))) return (int32_t)0xC0000008;       /* STATUS_INVALID_HANDLE */
    len = fread(stat, 1, sizeof stat - 1, f);
    fclose(f);
    stat[len] = 0;
    /* "pid (comm) state ppid ...": comm may hold spaces and parentheses, so read after the last ')' */
    if (!(end = strrchr(stat, ')')) || sscanf(end + 1, " %*c %d", &ppid) != 1) return (int32_t)0xC0000008;
    memset(info, 0, sizeof *info);
    info->UniqueProcessId = ProcessHandle;
    info->InheritedFromUniqueProcessId = ppid;
    if (returnLength) *returnLength = sizeof *info;
    return 0;
}

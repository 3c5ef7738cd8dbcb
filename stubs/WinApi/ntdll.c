/* Stand-in for NtQueryInformationProcess of ntdll.dll (Windows native API), built as ntdll.dll.so. It answers
   ProcessBasicInformation (class 0), which 002 and 007 ask for a process's parent, from Linux's /proc/<pid>/stat, and
   ProcessCommandLineInformation (class 60), which 007 asks for msmdsrv's command line, from /proc/<pid>/cmdline.
   Linux has no process handles: the process is named by its id in the handle argument. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

typedef struct {
    void *Reserved1, *PebBaseAddress, *Reserved2[2];
    intptr_t UniqueProcessId, InheritedFromUniqueProcessId;
} PROCESS_BASIC_INFORMATION;

typedef struct {
    uint16_t Length, MaximumLength;  /* in bytes */
    uint16_t *Buffer;
} UNICODE_STRING;

/* Reads /proc/<pid>/<file> into buf, NUL-terminated; returns its length, or -1 if there is no such process. */
static long ReadProc(intptr_t pid, const char *file, char *buf, size_t size)
{
    char path[64];
    size_t n;
    FILE *f;
    snprintf(path, sizeof path, "/proc/%ld/%s", (long)pid, file);
    if (!(f = fopen(path, "r"))) return -1;
    n = fread(buf, 1, size - 1, f);
    fclose(f);
    buf[n] = 0;
    return (long)n;
}

/* Appends UTF-8 text as UTF-16 at out[len]; returns the new length. */
static size_t Utf16(const unsigned char *s, uint16_t *out, size_t len)
{
    while (*s) {
        uint32_t c = *s++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more) c &= 0x3F >> more;
        for (; more && (*s & 0xC0) == 0x80; more--) c = c << 6 | (*s++ & 0x3F);
        if (c >= 0x10000) { c -= 0x10000; out[len++] = (uint16_t)(0xD800 | c >> 10); c = 0xDC00 | (c & 0x3FF); }
        out[len++] = (uint16_t)c;
    }
    return len;
}

/* A UNICODE_STRING with its buffer after it in the same block: the command line as Windows writes it (program and
   values quoted, flags bare), from the first 8 KiB of /proc/<pid>/cmdline. */
static int32_t CommandLine(intptr_t pid, UNICODE_STRING *info, uint32_t length, uint32_t *returnLength)
{
    char args[8192], *a;
    uint16_t text[3 * sizeof args];  /* a byte a unit, and a space and two quotes for each argument's NUL */
    long n = ReadProc(pid, "cmdline", args, sizeof args);
    size_t len = 0;
    uint32_t need;
    if (n < 0) return (int32_t)0xC0000008;                          /* STATUS_INVALID_HANDLE */
    for (a = args; a < args + n; a += strlen(a) + 1) {
        if (len) text[len++] = ' ';
        if (*a != '-') text[len++] = '"';
        len = Utf16((const unsigned char *)a, text, len);
        if (*a != '-') text[len++] = '"';
    }
    text[len] = 0;
    need = (uint32_t)(sizeof *info + (len + 1) * 2);
    if (returnLength) *returnLength = need;
    if (length < need) return (int32_t)0xC0000004;                 /* STATUS_INFO_LENGTH_MISMATCH */
    info->Length = (uint16_t)(len * 2);
    info->MaximumLength = (uint16_t)((len + 1) * 2);
    info->Buffer = (uint16_t *)(info + 1);
    memcpy(info->Buffer, text, (len + 1) * 2);
    return 0;
}

int32_t NtQueryInformationProcess(intptr_t ProcessHandle, int32_t ProcessInformationClass, PROCESS_BASIC_INFORMATION *info,
                                  uint32_t length, uint32_t *returnLength)
{
    char stat[1024], *end;
    int ppid;
    if (ProcessInformationClass == 60) return CommandLine(ProcessHandle, (UNICODE_STRING *)info, length, returnLength);
    if (ProcessInformationClass != 0) return (int32_t)0xC0000003;  /* STATUS_INVALID_INFO_CLASS */
    if (length < sizeof *info) return (int32_t)0xC0000004;         /* STATUS_INFO_LENGTH_MISMATCH */
    if (ReadProc(ProcessHandle, "stat", stat, sizeof stat) < 0) return (int32_t)0xC0000008;  /* STATUS_INVALID_HANDLE */
    /* "pid (comm) state ppid ...": comm may hold spaces and parentheses, so read after the last ')' */
    if (!(end = strrchr(stat, ')')) || sscanf(end + 1, " %*c %d", &ppid) != 1) return (int32_t)0xC0000008;
    memset(info, 0, sizeof *info);
    info->UniqueProcessId = ProcessHandle;
    info->InheritedFromUniqueProcessId = ppid;
    if (returnLength) *returnLength = sizeof *info;
    return 0;
}

/* Stand-in for GetExtendedTcpTable of iphlpapi.dll (Windows IP Helper API), built as iphlpapi.dll.so.
   It answers what 002 and 007 ask (AF_INET, TCP_TABLE_OWNER_PID_ALL) from Linux's /proc: the machine's IPv4
   TCP sockets from /proc/net/tcp (and the IPv4-mapped ones of /proc/net/tcp6), each socket's owning process
   found by its inode among the links of /proc/<pid>/fd. Rows as MIB_TCPROW_OWNER_PID, ports in network order. */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <arpa/inet.h>

typedef struct { uint32_t state, localAddr, localPort, remoteAddr, remotePort, owningPid; } Row;

/* Linux TCP states (1..11) as MIB_TCP_STATE values */
static const uint32_t mib_state[12] = { 0, 5, 3, 4, 6, 7, 11, 1, 8, 10, 2, 9 };

static size_t read_table(const char *path, int v6, Row *rows, unsigned long *inodes, size_t n, size_t max)
{
    FILE *f = fopen(path, "r");
    char line[512], la[33], ra[33];
    unsigned lp, rp, st;
    unsigned long inode;
    if (!f) return n;
    if (!fgets(line, sizeof line, f)) { fclose(f); return n; } /* header */
    while (fgets(line, sizeof line, f)) {
        if (sscanf(line, " %*u: %32[0-9A-Fa-f]:%x %32[0-9A-Fa-f]:%x %x %*x:%*x %*x:%*x %*x %*u %*u %lu",
                   la, &lp, ra, &rp, &st, &inode) != 6) continue;
        if (v6) { /* keep ::ffff:a.b.c.d only: words 0,1 zero, word 2 is 0xffff in network order */
            char w[9] = { 0 };
            memcpy(w, la + 16, 8);
            if (strncmp(la, "0000000000000000", 16) || strtoul(w, 0, 16) != htonl(0xffff)) continue;
            memmove(la, la + 24, 9);
            memmove(ra, ra + 24, 9);
        }
        if (n < max) {
            rows[n].state = st < 12 ? mib_state[st] : 0;
            rows[n].localAddr = (uint32_t)strtoul(la, 0, 16);
            rows[n].localPort = htons((uint16_t)lp);
            rows[n].remoteAddr = (uint32_t)strtoul(ra, 0, 16);
            rows[n].remotePort = htons((uint16_t)rp);
            rows[n].owningPid = 0;
            inodes[n] = inode;
        }
        n++;
    }
    fclose(f);
    return n;
}

static void find_owners(Row *rows, unsigned long *inodes, size_t n)
{
    DIR *proc = opendir("/proc"), *fds;
    struct dirent *p, *fd;
    char path[300], link[64];
    unsigned long inode;
    if (!proc) return;
    while ((p = readdir(proc))) {
        int pid = atoi(p->d_name);
        if (pid <= 0) continue;
        snprintf(path, sizeof path, "/proc/%d/fd", pid);
        if (!(fds = opendir(path))) continue;
        while ((fd = readdir(fds))) {
            ssize_t len;
            snprintf(path, sizeof path, "/proc/%d/fd/%s", pid, fd->d_name);
            if ((len = readlink(path, link, sizeof link - 1)) <= 0) continue;
            link[len] = 0;
            if (sscanf(link, "socket:[%lu]", &inode) != 1) continue;
            for (size_t i = 0; i < n; i++)
                if (inodes[i] == inode) rows[i].owningPid = (uint32_t)pid;
        }
        closedir(fds);
    }
    closedir(proc);
}

/* ulAf: 2 = AF_INET; TableClass: 5 = TCP_TABLE_OWNER_PID_ALL. Returns NO_ERROR, or ERROR_INSUFFICIENT_BUFFER (122)
   with the size needed in *pdwSize, or ERROR_INVALID_PARAMETER (87) for what this stand-in does not answer. */
uint32_t GetExtendedTcpTable(void *pTcpTable, int32_t *pdwSize, int32_t bOrder, uint32_t ulAf, int32_t TableClass, uint32_t Reserved)
{
    size_t n, max = 0;
    Row *rows = 0;
    unsigned long *inodes = 0;
    if (ulAf != 2 || TableClass != 5 || !pdwSize) return 87;
    for (;;) { /* count, then read into buffers of that size (the table may grow in between) */
        n = read_table("/proc/net/tcp6", 1, rows, inodes, read_table("/proc/net/tcp", 0, rows, inodes, 0, max), max);
        if (n <= max) break;
        max = n + 16;
        rows = realloc(rows, max * sizeof(Row));
        inodes = realloc(inodes, max * sizeof(unsigned long));
    }
    size_t size = 4 + n * sizeof(Row);
    if (!pTcpTable || (size_t)*pdwSize < size) {
        *pdwSize = (int32_t)size;
        free(rows); free(inodes);
        return 122;
    }
    find_owners(rows, inodes, n);
    *(uint32_t *)pTcpTable = (uint32_t)n;
    if (n) memcpy((char *)pTcpTable + 4, rows, n * sizeof(Row));
    *pdwSize = (int32_t)size;
    free(rows); free(inodes);
    return 0;
}

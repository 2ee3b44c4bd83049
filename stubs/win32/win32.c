/*
 * Stand-in for the Win32 calls TeldaTia makes (kernel32 PeekNamedPipe, ntdll NtQueryInformationProcess),
 * for running TeldaTia under Mono on Linux. Not Windows: it answers these two calls only.
 * Built as libkernel32.so (loaded with LD_PRELOAD: Mono resolves kernel32 calls inside its own process)
 * and as libntdll.so (found on LD_LIBRARY_PATH).
 */
#include <errno.h>
#include <stdio.h>
#include <string.h>
#include <sys/socket.h>

/* A Mono pipe handle is the descriptor of its socket. Copies up to size bytes without removing them
   and without blocking; false once the other end has closed or on error, as Windows answers. */
int PeekNamedPipe(void *pipe, void *buffer, unsigned int size, unsigned int *read, unsigned int *avail, unsigned int *left)
{
    ssize_t n = recv((int)(long)pipe, buffer, size, MSG_PEEK | MSG_DONTWAIT);
    if (n < 0 && (errno == EAGAIN || errno == EWOULDBLOCK))
        n = 0;
    else if (n <= 0)
        return 0;
    if (read) *read = (unsigned int)n;
    if (avail) *avail = (unsigned int)n;
    if (left) *left = 0;
    return 1;
}

/* ProcessBasicInformation (class 0) of the calling process, read from /proc: the last field of
   PROCESS_BASIC_INFORMATION is the id of the process that created it. Returns an NTSTATUS. */
int NtQueryInformationProcess(void *process, int infoClass, void **info, unsigned int length, unsigned int *returned)
{
    char line[1024];
    int pid = 0, ppid = 0;
    FILE *stat = fopen("/proc/self/stat", "r");
    if (!stat)
        return (int)0xC0000001; /* STATUS_UNSUCCESSFUL */
    char *text = fgets(line, sizeof line, stat);
    fclose(stat);
    if (infoClass != 0 || length < 6 * sizeof(void *))
        return (int)0xC0000003; /* STATUS_INVALID_INFO_CLASS */
    /* pid (name) state ppid ...: the name may itself hold ')' */
    char *name_end = text ? strrchr(text, ')') : NULL;
    if (!name_end || sscanf(text, "%d", &pid) != 1 || sscanf(name_end + 1, " %*c %d", &ppid) != 1)
        return (int)0xC0000001;
    memset(info, 0, 6 * sizeof(void *));
    info[4] = (void *)(long)pid;
    info[5] = (void *)(long)ppid;
    if (returned) *returned = 6 * sizeof(void *);
    return 0;
}

/* Stand-in, on Linux, for the kernel32 calls of controller: the board is a plain file. */
#include <fcntl.h>
#include <stdint.h>
#include <unistd.h>

void *CreateFile(const char *name, unsigned access, unsigned share, void *security,
                 unsigned creation, unsigned flags, void *template)
{
    return (void *)(intptr_t)open(name, O_WRONLY);
}

int WriteFile(void *file, const void *buffer, unsigned length, unsigned *written, void *overlapped)
{
    ssize_t n = write((int)(intptr_t)file, buffer, length);
    *written = n < 0 ? 0 : n;
    return n == length;
}

int CloseHandle(void *file)
{
    return close((int)(intptr_t)file) == 0;
}

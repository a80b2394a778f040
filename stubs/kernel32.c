/* Stand-in on Linux for kernel32: the board is a plain file. */
#include <fcntl.h>
#include <stdint.h>
#include <unistd.h>

void *CreateFile(const char *name)
{
    return (void *)(intptr_t)open(name, O_WRONLY);
}

int WriteFile(void *file, const void *buffer, unsigned length)
{
    return write((int)(intptr_t)file, buffer, length) == length;
}

int CloseHandle(void *file)
{
    return close((int)(intptr_t)file) == 0;
}

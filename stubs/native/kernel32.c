/* Stand-in for the few kernel32.dll calls the programs make: named shared memory over POSIX shm, the rest as no-ops. */
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

/* Trimming the working set is only a hint. */
int SetProcessWorkingSetSize(void *process, int min_size, int max_size) { return 1; }

/* No Windows library can be loaded here; the callers then keep their defaults. */
void *LoadLibrary(const char *file_name) { return 0; }

/* Console output already goes to the process's terminal. */
int AllocConsole(void) { return 1; }

/* A mapping of the paging file (hFile -1) shared by name; opening an existing name opens that one.
   The handle is the descriptor plus one, so that 0 still means failure. */
void *CreateFileMapping(void *file, uint32_t attributes, uint32_t protect, uint32_t size_high, uint32_t size_low, const char *name)
{
    char path[256];
    struct stat st;
    off_t size = ((off_t)size_high << 32) | size_low;
    int i, fd;
    snprintf(path, sizeof path, "/%s", name);
    for (i = 1; path[i]; i++)
        if (path[i] == '/') path[i] = '_';
    fd = shm_open(path, O_RDWR | O_CREAT, 0666);
    if (fd < 0) return 0;
    if (fstat(fd, &st) == 0 && st.st_size < size && ftruncate(fd, size) != 0) { close(fd); return 0; }
    return (void *)(intptr_t)(fd + 1);
}

/* Maps the whole section when the byte count is 0. */
void *MapViewOfFile(void *mapping, uint32_t access, uint32_t offset_high, uint32_t offset_low, uint32_t bytes)
{
    int fd = (int)(intptr_t)mapping - 1;
    off_t offset = ((off_t)offset_high << 32) | offset_low;
    struct stat st;
    void *view;
    if (bytes == 0) {
        if (fstat(fd, &st) != 0) return 0;
        bytes = st.st_size - offset;
    }
    view = mmap(0, bytes, PROT_READ | PROT_WRITE, MAP_SHARED, fd, offset);
    return view == MAP_FAILED ? 0 : view;
}

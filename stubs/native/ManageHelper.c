/* Stand-in for ManageHelper.dll: named shared memory blocks over POSIX shm, a clock, and no SDK wrapper installed to read a version from. */
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

typedef struct {
    int fd;
    int size;
    void *ptr;
} SharedMemory;

float GetSDKWarpperVersion(const char *path) { return 0; }

/* Opens the block of that name, creating it with the given size; another process opening the name shares it. */
SharedMemory *createSharedMemory(const char *name, int size)
{
    char path[256];
    int i, fd;
    SharedMemory *mem;
    struct stat st;
    void *ptr;
    snprintf(path, sizeof path, "/%s", name);
    for (i = 1; path[i]; i++)
        if (path[i] == '/') path[i] = '_';
    fd = shm_open(path, O_RDWR | O_CREAT, 0666);
    if (fd < 0) return 0;
    if ((fstat(fd, &st) == 0 && st.st_size < size && ftruncate(fd, size) != 0)
        || (ptr = mmap(0, size, PROT_READ | PROT_WRITE, MAP_SHARED, fd, 0)) == MAP_FAILED) {
        close(fd);
        return 0;
    }
    mem = malloc(sizeof *mem);
    mem->fd = fd;
    mem->size = size;
    mem->ptr = ptr;
    return mem;
}

void closeSharedMemory(SharedMemory *mem)
{
    munmap(mem->ptr, mem->size);
    close(mem->fd);
    free(mem);
}

void readSharedMemory(SharedMemory *mem, void *buffer) { memcpy(buffer, mem->ptr, mem->size); }
void writeSharedMemory(SharedMemory *mem, const void *buffer) { memcpy(mem->ptr, buffer, mem->size); }
void lockSharedMemoryPtr(SharedMemory *mem) { flock(mem->fd, LOCK_EX); }
void unlockSharedMemoryPtr(SharedMemory *mem) { flock(mem->fd, LOCK_UN); }
void *getSharedMemoryPtr(SharedMemory *mem) { return mem->ptr; }

double CurrentTimeInSeconds(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

/* Stand-in for CH9326DLL64.dll, the CH9326 USB bridge library: no device is found, so opening fails (0) and nothing is read or written. */
#include <stdint.h>

void *CH9326OpenDevice(int vid, int pid) { return 0; }
/* The library itself initialises without a device. */
int CH9326DllInt(void) { return 1; }
int64_t CH9326InitThreadData(void *device) { return 0; }
int64_t CH9326WriteData(void *device, const unsigned char *send_buffer, int64_t sent_len, void *event_object) { return 0; }
int64_t CH9326ReadThreadData(void *device, unsigned char *read_buffer, int64_t *read_len) { *read_len = 0; return 0; }
void CH9326StopThread(void *device) { }
void CH9326CloseDevice(void *device) { }
int CH9326GetProductString(void *device, unsigned char *buffer, int buffer_length) { return 0; }

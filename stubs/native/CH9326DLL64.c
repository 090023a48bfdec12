/* Stand-in for CH9326DLL64.dll, the CH9326 USB bridge library. The bridges are the devices named in
   the device setting (devices.h), receivers and USB sensors alike: one opens by its vendor and
   product id (its handle is its NamedDevice entry, which CH9326DLL's stand-in reads); writes go out
   whole and nothing comes back to read. Unset, no device is found, so opening fails (0). */
#include <stdint.h>
#include "devices.h"

static NamedDevice opened;

void *CH9326OpenDevice(int vid, int pid)
{
    if (named_device_match(NAMED_RECEIVERS, pid, vid, 0, &opened) > 0 || named_device_match(NAMED_USB, pid, vid, 0, &opened) > 0)
        return &opened;
    return 0;
}
/* The library itself initialises without a device. */
int CH9326DllInt(void) { return 1; }
int64_t CH9326InitThreadData(void *device) { return device != 0; }
int64_t CH9326WriteData(void *device, const unsigned char *send_buffer, int64_t sent_len, void *event_object) { return device ? sent_len : 0; }
int64_t CH9326ReadThreadData(void *device, unsigned char *read_buffer, int64_t *read_len) { *read_len = 0; return 0; }
void CH9326StopThread(void *device) { }
void CH9326CloseDevice(void *device) { }
int CH9326GetProductString(void *device, unsigned char *buffer, int buffer_length) { return 0; }

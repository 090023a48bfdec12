/* Stand-in for CH9326DLL.dll, the CH9326 USB bridge library: a device opened by CH9326DLL64's
   stand-in (its handle is its NamedDevice entry from the device setting, devices.h) gives its serial
   number as a USB string, two bytes a character; without an open device nothing is read (0). */
#include <stdint.h>
#include "devices.h"

unsigned char CH9326GetSerialNumberString(void *device, unsigned char *buffer, int64_t buffer_length)
{
    const char *sn = device ? ((NamedDevice *)device)->sn : "";
    int64_t i;
    for (i = 0; sn[i] && 2 * i + 1 < buffer_length; i++) {
        buffer[2 * i] = (unsigned char)sn[i];
        buffer[2 * i + 1] = 0;
    }
    return i > 0;
}

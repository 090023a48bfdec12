/* Stand-in for CH9326DLL.dll, the CH9326 USB bridge library: no device is open, so nothing is read (0). */
#include <stdint.h>

unsigned char CH9326GetSerialNumberString(void *device, unsigned char *buffer, int64_t buffer_length) { return 0; }

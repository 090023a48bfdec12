/* Stand-in for KATDeviceSDK.dll, the device SDK's commands to one device by serial number. A device
   that the device setting names (devices.h) answers as a connected one: a write succeeds, its device
   id reads back as last written (a read before any write fails), its MAC is made from its serial
   number; HID commands get no answer but the version read, which answers the version that
   RENRITRO_FIRMWARE (<serial>:<version>, comma-separated) gives the device. Any other serial
   number: every command fails, as with no device connected. */
#include "devices.h"

#pragma pack(push, 1)
typedef struct { unsigned char mac[6]; } sensorInformation;
#pragma pack(pop)

static int ids[NAMED_SLOTS], written[NAMED_SLOTS];

unsigned char WriteSensorPair(const char *sn, int mac_count, const unsigned char *obj) { return named_device_find(sn, NULL); }
/* Six bytes of the serial number's FNV-1a hash, as a locally administered address (never all zero). */
void GetSensorInformation(sensorInformation *obj, const char *sn)
{
    unsigned long long h = 14695981039346656037ULL;
    int i;
    memset(obj, 0, sizeof *obj);
    if (!named_device_find(sn, NULL))
        return;
    for (i = 0; sn[i]; i++)
        h = (h ^ (unsigned char)sn[i]) * 1099511628211ULL;
    for (i = 0; i < 6; i++)
        obj->mac[i] = (unsigned char)(h >> (8 * i));
    obj->mac[0] = (obj->mac[0] & 0xfe) | 0x02;
}
unsigned char DeepSleep(const char *sn, int type) { return named_device_find(sn, NULL); }
unsigned char WriteDeviceId(const char *sn, int id)
{
    int slot = named_device_slot(sn);
    if (slot < 0)
        return 0;
    ids[slot] = id;
    written[slot] = 1;
    return 1;
}
unsigned char ReadDeviceId(const char *sn, int *id)
{
    int slot = named_device_slot(sn);
    *id = slot >= 0 && written[slot] ? ids[slot] : 0;
    return slot >= 0 && written[slot];
}
/* A version read (0x1F 0x55 0xAA, command 0x05 at 6) of a named device answers the version
   RENRITRO_FIRMWARE gives it (named before the start, or set by a flash); with none, no answer. */
unsigned char SendHIDCommand(const char *sn, const unsigned char *command, int cmdlen, unsigned char *out_buffer, int out_len)
{
    NamedDevice d;
    int i, version = 0;
    if (!named_device_find(sn, NULL) || cmdlen < 7 || out_len < 8 || command[1] != 0x1F || command[2] != 0x55 || command[3] != 0xAA || command[6] != 0x05)
        return 0;
    for (i = 0; named_device_at(NAMED_FIRMWARE, i, &d); i++)
        if (strcmp(d.sn, sn) == 0)
            version = d.pid;
    if (version <= 0)
        return 0;
    memset(out_buffer, 0, out_len);
    out_buffer[0] = 0x1F;
    out_buffer[1] = 0x55;
    out_buffer[2] = 0xAA;
    out_buffer[5] = 0x05;
    out_buffer[7] = (unsigned char)version;
    return 1;
}
unsigned char PostHIDCommand(const char *sn, const unsigned char *command, int cmdlen, unsigned char *out_buffer, int out_len) { return 0; }

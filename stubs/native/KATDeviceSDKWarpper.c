/* Stand-in for KATDeviceSDKWarpper.dll, the device SDK's device list: it lists the receivers and the
   sensors connected by USB that the device setting names (devices.h), each as a local device
   (source 0); a named receiver is connected and listens once the program starts listening to it.
   Unset, it answers as it does with no device connected. */
#include "devices.h"

#pragma pack(push, 1)
typedef struct {
    char device[63];
    unsigned char isBusy;
    char serialNumber[13];
    int pid;
    int vid;
    short deviceType;
    short deviceSource;
    int hidUsage;
} KATDeviceDesc;
#pragma pack(pop)

typedef void (*OnNexusDeviceLostDelegate)(const char *sn, const char *stage, int reason);

static int listening[NAMED_SLOTS];

/* Zeroed, then filled from the named device d when there is one. */
static void describe(KATDeviceDesc *obj, const NamedDevice *d, int found)
{
    memset(obj, 0, sizeof *obj);
    if (found) {
        strncpy(obj->serialNumber, d->sn, sizeof obj->serialNumber - 1);
        obj->pid = d->pid;
        obj->vid = d->vid;
    }
}

int GetLocalHIDDeviceCount(int pid, int vid) { return named_device_match(NAMED_USB, pid, vid, -1, NULL); }
void GetLcoalHIDDevice(KATDeviceDesc *obj, int pid, int vid, int index)
{
    NamedDevice d;
    describe(obj, &d, index >= 0 && named_device_match(NAMED_USB, pid, vid, index, &d) > index);
}
int DeviceCount(void) { return named_device_count(NAMED_RECEIVERS); }
void GetDevicesDesc(KATDeviceDesc *obj, unsigned int index)
{
    NamedDevice d;
    describe(obj, &d, named_device_at(NAMED_RECEIVERS, (int)index, &d));
}
int ListenCount(void) { return 0; }
int GetListenInfo(const char *sn) { return 0; }
void StartListen(const char *sn)
{
    int slot = named_device_slot(sn);
    if (slot >= 0)
        listening[slot] = 1;
}
void StopListen(const char *sn)
{
    int slot = named_device_slot(sn);
    if (slot >= 0)
        listening[slot] = 0;
}
void SetAsPrimeTreadMill(const char *sn) { }
/* No treadmill is chosen: an empty serial number. */
void GetPrimeTreadMill(const char **sn) { *sn = ""; }
int IsDeviceConnected(const char *sn) { return named_device_find(sn, NULL); }
/* No network device is listed, so none is ever lost and the callback is never called. */
void SetDeviceLostCallback(OnNexusDeviceLostDelegate callback) { }
/* No other program holds a named device. */
int IsDeviceBusy(const char *sn) { return 0; }
unsigned char IsDeviceListen(const char *sn)
{
    int slot = named_device_slot(sn);
    return slot >= 0 && listening[slot];
}

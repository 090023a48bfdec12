/* Stand-in for KATDeviceSDKWarpper.dll, the device SDK's device list: answers as it does with no device connected. */
#include <string.h>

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

int GetLocalHIDDeviceCount(int pid, int vid) { return 0; }
void GetLcoalHIDDevice(KATDeviceDesc *obj, int pid, int vid, int index) { memset(obj, 0, sizeof *obj); }
int DeviceCount(void) { return 0; }
void GetDevicesDesc(KATDeviceDesc *obj, unsigned int index) { memset(obj, 0, sizeof *obj); }
int ListenCount(void) { return 0; }
int GetListenInfo(const char *sn) { return 0; }
void StartListen(const char *sn) { }
void StopListen(const char *sn) { }
void SetAsPrimeTreadMill(const char *sn) { }
/* No treadmill is chosen: an empty serial number. */
void GetPrimeTreadMill(const char **sn) { *sn = ""; }
int IsDeviceConnected(const char *sn) { return 0; }
/* No device, so none is ever lost and the callback is never called. */
void SetDeviceLostCallback(OnNexusDeviceLostDelegate callback) { }
int IsDeviceBusy(const char *sn) { return 0; }
unsigned char IsDeviceListen(const char *sn) { return 0; }

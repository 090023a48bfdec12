/* Stand-in for RENRITRONativeSDK.dll, the device SDK of the VR side: it lists the receivers the
   device setting names (devices.h) by serial number, product and vendor id, and the walk status of
   the first one (or of the one whose serial number is asked for) is connected, under the device
   name the Unity scripts know its model by, with all motion values zero. Unset, no device is
   connected. No VR runtime is installed. */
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
} DeviceDescription;

typedef struct { float x, y, z, w; } Quaternion;
typedef struct { float x, y, z; } Vector3;

typedef struct {
    unsigned char btnPressed;
    unsigned char isBatteryCharging;
    float batteryLevel;
    unsigned char firmwareVersion;
} DeviceData;

typedef struct {
    char deviceName[64];
    unsigned char connected;
    double lastUpdateTimePoint;
    Quaternion bodyRotationRaw;
    Vector3 moveSpeed;
    DeviceData deviceDatas[3];
    unsigned char extraData[128];
} TreadMillData;
#pragma pack(pop)

/* The name a receiver's walk status carries, by its product id: Walk C2, Walk C2 Core, Walk C,
   Loco, Loco S; empty for another. */
static const char *device_name(int pid)
{
    switch (pid) {
    case 12087: return "PRILELIO Walk Coord2";
    case 16183: return "PRILELIO Walk Coord2 Core";
    case 12070: return "PRILELIO WALK C";
    case 12069: return "PRILELIO LOCO";
    case 12053: return "PRILELIO LOCO S";
    }
    return "";
}

int DeviceCount(void) { return named_device_count(NAMED_RECEIVERS); }
void GetDevicesDesc(DeviceDescription *desc, unsigned int index)
{
    NamedDevice d;
    memset(desc, 0, sizeof *desc);
    if (named_device_at(NAMED_RECEIVERS, (int)index, &d)) {
        strncpy(desc->serialNumber, d.sn, sizeof desc->serialNumber - 1);
        desc->pid = d.pid;
        desc->vid = d.vid;
    }
}
/* An empty serial number asks for the first named receiver. */
void GetWalkStatus(TreadMillData *data, const char *sn)
{
    NamedDevice d;
    int i;
    memset(data, 0, sizeof *data);
    for (i = 0; named_device_at(NAMED_RECEIVERS, i, &d); i++)
        if (!sn || !*sn || strcmp(d.sn, sn) == 0) {
            data->connected = 1;
            strncpy(data->deviceName, device_name(d.pid), sizeof data->deviceName - 1);
            return;
        }
}
/* An empty path; the caller frees the string. */
char *GetVRPath(void) { return strdup(""); }

/* Stand-in for RENRITRONativeSDK.dll, the device SDK of the VR side: no device is connected and no VR runtime is installed. */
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

int DeviceCount(void) { return 0; }
void GetDevicesDesc(DeviceDescription *desc, unsigned int index) { memset(desc, 0, sizeof *desc); }
void GetWalkStatus(TreadMillData *data, const char *sn) { memset(data, 0, sizeof *data); }
/* An empty path; the caller frees the string. */
char *GetVRPath(void) { return strdup(""); }

/* Stand-in for KATSDKWarpper.dll, the device SDK's status and haptics: with no device and no VR runtime installed it reports nothing. */
#include <string.h>

#pragma pack(push, 1)
typedef struct {
    char steamInstallPath[1024];
    char oculusInstallPath[1024];
    char KATLibraryPath[1024];
} InstallPaths;

typedef struct { float x, y, z, w; } Quaternion;
typedef struct { float x, y, z; } Vector3;

typedef struct {
    unsigned char btnPressed;
    unsigned char isBatteryCharging;
    float batteryLevel;
    unsigned char firmwareVersion;
    float dataChannelArray[20];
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

void GetVRPath(InstallPaths *obj) { memset(obj, 0, sizeof *obj); }
float GetSDKWarpperVersion(void) { return 0; }
float GetSDKInterfaceVersion(void) { return 0; }
/* Not connected, no data. */
void GetWalkStatus(TreadMillData *obj, const char *sn) { memset(obj, 0, sizeof *obj); }
void VibrateConst(float amplitude) { }
void LEDConst(float amplitude) { }
void VibrateInSeconds(float amplitude, float duration) { }
void VibrateOnce(float amplitude) { }
void VibrateFor(float duration, float frequency, float amplitude) { }
void LEDInSeconds(float amplitude, float duration) { }
void LEDOnce(float amplitude) { }
void LEDFor(float duration, float frequency, float amplitude) { }

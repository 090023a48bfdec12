/* Stand-in for KATDeviceSDK.dll, the device SDK's commands: with no device connected every command fails. */
#include <string.h>

#pragma pack(push, 1)
typedef struct { unsigned char mac[6]; } sensorInformation;
#pragma pack(pop)

unsigned char WriteSensorPair(const char *sn, int mac_count, const unsigned char *obj) { return 0; }
void GetSensorInformation(sensorInformation *obj, const char *sn) { memset(obj, 0, sizeof *obj); }
unsigned char DeepSleep(const char *sn, int type) { return 0; }
unsigned char WriteDeviceId(const char *sn, int id) { return 0; }
unsigned char ReadDeviceId(const char *sn, int *id) { *id = 0; return 0; }
unsigned char SendHIDCommand(const char *sn, const unsigned char *command, int cmdlen, unsigned char *out_buffer, int out_len) { return 0; }
unsigned char PostHIDCommand(const char *sn, const unsigned char *command, int cmdlen, unsigned char *out_buffer, int out_len) { return 0; }

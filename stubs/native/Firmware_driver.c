/* Stand-in for Firmware_driver.dll, the firmware updater (0 is success). It updates the devices
   named in the device setting (devices.h): a receiver named with the device's product id, or for a
   sensor any sensor named as connected by USB. The update reads the original image it is handed
   (a Windows path read as this machine can) and succeeds when the device is there and the file can
   be read; the progress is then whole (1). Unset, nothing is found and an update fails. */
#include "devices.h"

static float percent;

/* RENRITRO_Firmware_Device: Loco_Receiver 0, Walk_C_Receiver 3 and Loco_S_Receiver 6 are receivers. */
int Firmware_Update(int device, const char *original_file_name, const char *released_file_name)
{
    int connected = device == 0 ? named_device_match(NAMED_RECEIVERS, 12069, 50420, 0, NULL)
        : device == 3 ? named_device_match(NAMED_RECEIVERS, 12070, 50420, 0, NULL)
        : device == 6 ? named_device_match(NAMED_RECEIVERS, 12053, 50420, 0, NULL)
        : named_device_count(NAMED_USB);
    percent = 0;
    if (connected == 0 || !file_readable(original_file_name))
        return -1;
    percent = 1;
    return 0;
}
float Firmware_Update_Process_Percent(void) { return percent; }
int Interface_Get_Loco_Receiver_Count(void) { return named_device_match(NAMED_RECEIVERS, 12069, 50420, 0, NULL); }
int Interface_Get_Loco_S_Receiver_Count(void) { return named_device_match(NAMED_RECEIVERS, 12053, 50420, 0, NULL); }
int Interface_Get_Walk_C_Receiver_Count(void) { return named_device_match(NAMED_RECEIVERS, 12070, 50420, 0, NULL); }

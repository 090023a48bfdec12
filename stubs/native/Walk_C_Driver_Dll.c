/* Stand-in for Walk_C_Driver_Dll.dll, the Walk C driver (status calls -1, 0 is success): a Walk C
   receiver (product id 12070) that the device setting names (devices.h) is connected, gives its
   serial number and takes the MAC of a sensor paired to it. A sensor the setting names as
   connected by USB is there as a hall sensor and as a foot sensor: the first one named gives its
   serial number (the guides ask for one at a time; an @file value swaps it), goes into deep sleep
   and gives its MAC. The rest answers as it does with no sensor connected. */
#include "devices.h"

int Interface_Read_Receive_Sensor(int decrypt) { return -1; }
int Interface_Get_Receiver_Sensor_Serial_Number(char *serial_number) { return named_receiver_serial(12070, serial_number); }
int Interface_Get_Receiver_Sensor_Version(int *major, int *minor, int *revision) { return -1; }
int Interface_Set_MAC_To_Receiver_Sensor(int device_type) { return named_device_match(NAMED_RECEIVERS, 12070, 50420, 0, NULL) > 0 ? 0 : -1; }
int Interface_Get_MAC_From_Sensor(int device_type) { return named_usb_status(); }
int Interface_Hid_Check_Receive_Sensor(void) { return named_device_match(NAMED_RECEIVERS, 12070, 50420, 0, NULL) > 0; }
/* A hall sensor connected by USB: any named in RENRITRO_USB_DEVICES (devices.h), whatever its ids. */
int Interface_Hid_Check_Hall_Sensor(void) { return named_device_count(NAMED_USB) > 0; }
/* A negative angle is a lost hall sensor. */
int Interface_Get_Body_Angle(void) { return -1; }
int Interface_Get_Hall_Sensor_Serial_Number(char *serial_number) { return -1; }
void Interface_Get_Hall_Sensor_Version(int *major, int *minor, int *revision) { }
int Interface_Get_Hid_Foot_Sensors_Count(void) { return 0; }
int Interface_Set_Foot_Sensor_Deep_Sleep_Status(int status) { return named_usb_status(); }
int Interface_Get_Foot_Sensor_Serial_Number(char *serial_number) { return named_usb_serial(serial_number); }
int Interface_Get_C_L_Foot_Data(float *pitch, float *roll, float *yaw, float *gx, float *gy, float *gz, float *ax, float *ay, float *az, unsigned short *timeflag) { return -1; }
int Interface_Get_C_L_Foot_Battery(void) { return 0; }
int Interface_Get_C_L_Foot_Firmware_Version(int *major, int *minor, int *revision) { return -1; }
int Interface_Get_C_R_Foot_Data(float *pitch, float *roll, float *yaw, float *gx, float *gy, float *gz, float *ax, float *ay, float *az, unsigned short *timeflag) { return -1; }
int Interface_Get_C_R_Foot_Battery(void) { return 0; }
int Interface_Get_C_R_Foot_Firmware_Version(int *major, int *minor, int *revision) { return -1; }
int Interface_Set_ALGORITHM_AIR(int device_type, int mode) { return -1; }

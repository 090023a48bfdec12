/* Stand-in for loco_driver.dll, the Loco driver (status calls -1, 0 is success): a Loco receiver
   (product id 12069) that the device setting names (devices.h) is connected and gives its serial
   number, and the sensors it names as connected by USB are counted. The sensor on USB (the first
   one named; the guides ask for one at a time) answers the pairing guide as a connected waist or
   ankle sensor: it gives its serial number, goes into pairing (deep sleep), takes its packet
   address and gives its MAC, which a named receiver takes. The rest answers as it does with no
   receiver connected. */
#include "devices.h"

int Get_Left_Imu_Data(float *pitch, float *roll, float *yaw, float *gx, float *gy, float *gz, float *ax, float *ay, float *az, unsigned short *timeflag) { return -1; }
int Get_Left_Battery(void) { return 0; }
void Get_Left_Version(int *major, int *minor, int *revision) { }
int Get_Right_Imu_Data(float *pitch, float *roll, float *yaw, float *gx, float *gy, float *gz, float *ax, float *ay, float *az, unsigned short *timeflag) { return -1; }
int Get_Right_Battery(void) { return 0; }
void Get_Right_Version(int *major, int *minor, int *revision) { }
int Get_Compass_Data(short *gx, short *gy, short *gz, short *mag_x, short *mag_y, short *mag_z, float *pitch, float *roll, unsigned short *timeflag) { return -1; }
void Mag_Calibration_Init(int count) { }
/* No samples come in, so the calibration never completes. */
int Mag_Calibrating_Data_Input(double mag_x, double mag_y, double mag_z) { return 0; }
void Mag_Calibrating(short *mag_x, short *mag_y, short *mag_z) { }
void Mag_Calibration_Arguments_Set(float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22, float center_x, float center_y, float center_z) { }
void Loco_Check_Mag_Check(double *mag_x, double *mag_y, int n, double *center_x, double *center_y, double *a, double *b, double *xtheta) { }
int Get_Waist_Battery(void) { return 0; }
void Get_Waist_Version(int *major, int *minor, int *revision) { }
int Get_Waist_Delay(void) { return 0; }
int Get_Wasit_Lost(void) { return 1; }
int Read_Receive_Sensor(int decrypt) { return -1; }
int Read_Receive_Sensor_And_Length(int decrypt, int *l_active, int *l_length, int *r_active, int *r_length, int *w_active, int *w_length) { return -1; }
int Get_Receiver_Version(int *major, int *minor, int *revision) { return -1; }
int HID_CHECK_RECEIVER(void) { return named_device_match(NAMED_RECEIVERS, 12069, 50420, 0, NULL) > 0; }
int Get_MAC_From_Sensor(int device_type) { return named_usb_status(); }
int Set_MAC_To_Receiver(int device_type) { return named_device_match(NAMED_RECEIVERS, 12069, 50420, 0, NULL) > 0 ? 0 : -1; }
int Firmware_Update(int device_type) { return -1; }
int Firmware_Update_By_FilePath(int device_type, const char *file_path, const char *release_file_path) { return -1; }
int Get_RF_Signal(void) { return 0; }
int Receiver_Serial_Number_Get(char *serial_number) { return named_receiver_serial(12069, serial_number); }
int L_Serial_Number_Get(char *serial_number) { return -1; }
int R_Serial_Number_Get(char *serial_number) { return -1; }
int Waist_Serial_Number_Get(char *serial_number) { return named_usb_serial(serial_number); }
int L_Deep_Sleep_Status_Set(int status) { return -1; }
int R_Deep_Sleep_Status_Set(int status) { return -1; }
int Waist_Deep_Sleep_Status_Set(int status) { return named_usb_status(); }
int Ankle_PACKET_DEVICE_ADDRESS_SET(int device_type) { return named_usb_status(); }
int Ankle_Serial_Number_Get(char *serial_number) { return named_usb_serial(serial_number); }
int Ankle_Deep_Sleep_Status_Set(int status) { return named_usb_status(); }
int Set_ALGORITHM_AIR(int device_type, int mode) { return -1; }
/* The sensors connected by USB are those named in RENRITRO_USB_DEVICES (devices.h); the program
   names no product id of its own for them, so each named one counts, whatever its ids. */
int Ankles_Count_Get(void) { return named_device_count(NAMED_USB); }
int HID_CHECK_WAIST(void) { return named_device_count(NAMED_USB) > 0; }

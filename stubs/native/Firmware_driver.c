/* Stand-in for Firmware_driver.dll, the firmware updater: with no receiver connected nothing is found and an update fails (0 is success). */

int Firmware_Update(int device, const char *original_file_name, const char *released_file_name) { return -1; }
float Firmware_Update_Process_Percent(void) { return 0; }
int Interface_Get_Loco_Receiver_Count(void) { return 0; }
int Interface_Get_Loco_S_Receiver_Count(void) { return 0; }
int Interface_Get_Walk_C_Receiver_Count(void) { return 0; }

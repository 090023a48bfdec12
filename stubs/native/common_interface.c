/* Stand-in for common_interface.dll: with no Walk C sensor connected no hardware type (1 or 2) is in use. */

int Interface_Get_Walk_C_Foot_Sensor_Usage(void) { return 0; }
int Interface_Get_Walk_C_Hall_Sensor_Usage(void) { return 0; }
int Interface_Get_Walk_C_Receiver_Sensor_Usage(void) { return 0; }

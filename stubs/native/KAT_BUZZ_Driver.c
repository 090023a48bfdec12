/* Stand-in for KAT_BUZZ_Driver.dll, the haptic buzz sensors: none connected, so control fails (0 is success). */

int Interface_Buzz_Sensor_Count(void) { return 0; }
int Interface_Buzz_Sensor_Control(int buzz_1_level, int buzz_2_level, int buzz_3_level, int buzz_4_level, int buzz_5_level, int buzz_6_level, int buzz_7_level, int buzz_8_level) { return -1; }

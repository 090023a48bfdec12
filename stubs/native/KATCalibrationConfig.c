/* Stand-in for KATCalibrationConfig.dll, the calibration the VR side hands over: none arrives, so the flag stays down. */
#include <string.h>

#pragma pack(push, 1)
typedef struct {
    float T_L_Pitch_Calibration;
    float T_R_Pitch_Calibration;
    float T_L_Roll_Calibration;
    float T_R_Roll_Calibration;
    float Compass_Angle_Calibration;
    unsigned char Calibration_Flag;
} CalibrationConfig;
#pragma pack(pop)

void Mag_Calibration_Arguments_Set(const char *sn, float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22, float center_x, float center_y, float center_z, int mag_angle_center_x, int mag_angle_center_y) { }
void GetCalibrationConfig(const char *sn, CalibrationConfig *calibration) { memset(calibration, 0, sizeof *calibration); }
void SetCalibrationConfig(const char *sn, CalibrationConfig calibration) { }
void ClearCalibrationFlag(const char *sn) { }

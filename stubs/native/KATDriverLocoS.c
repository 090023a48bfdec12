/* Stand-in for KATDriverLocoS.dll, the Loco S compass calibration: with no device there are no arguments, so the values stay as given. */

void Mag_Calibration_Arguments_Get(float *m00, float *m01, float *m02, float *m10, float *m11, float *m12, float *m20, float *m21, float *m22, float *center_x, float *center_y, float *center_z) { }

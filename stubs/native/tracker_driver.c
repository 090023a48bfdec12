/* Stand-in for tracker_driver.dll, the body tracker: with no sensors connected there is nothing to track. */

int Tracker_Update(int exit, int calibration, int waist_angle, float height_dis_waist_to_hmd, float height_dis_hip_to_waist, float height_dis_ankle_sensors_to_hip, float height_dis_foot_to_ankle_sensors, float cross_dis_ankles, float cross_dis_waist_to_hmd) { return -1; }
int Tracker_S_Update(int exit, int calibration, int waist_angle, float height_dis_waist_to_hmd, float height_dis_hip_to_waist, float height_dis_ankle_sensors_to_hip, float height_dis_foot_to_ankle_sensors, float cross_dis_ankles, float cross_dis_waist_to_hmd) { return -1; }

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace IxviLio
{
    /// <summary>
    /// Class for managing the IMU driver functionality
    /// </summary>
    public class MotionDriver
    {
        /// <summary>
        /// Left lateral movement counter
        /// </summary>
        public int L_Lateral_Count = 0;
        
        /// <summary>
        /// Right lateral movement counter
        /// </summary>
        public int R_Lateral_Count = 0;
        
        /// <summary>
        /// Left backward movement counter
        /// </summary>
        public int L_Back_Count = 0;
        
        /// <summary>
        /// Right backward movement counter
        /// </summary>
        public int R_Back_Count = 0;
        
        /// <summary>
        /// Left CCS (closed chain strengthen) counter
        /// </summary>
        public int L_CCS_Count = 0;
        
        /// <summary>
        /// Right CCS (closed chain strengthen) counter
        /// </summary>
        public int R_CCS_Count = 0;
        
        /// <summary>
        /// Counter for action changes during silent periods
        /// </summary>
        public int Action_Change_Silent_Count = 0;
        
        /// <summary>
        /// Receiver connection status
        /// </summary>
        public int Receiver_status = 0;
        
        /// <summary>
        /// Left IMU sensor status
        /// </summary>
        public int L_status = 0;
        
        /// <summary>
        /// Right IMU sensor status
        /// </summary>
        public int R_status = 0;
        
        /// <summary>
        /// Compass (hall sensor) status
        /// </summary>
        public int Compass_status = 0;
        
        /// <summary>
        /// Left IMU battery level
        /// </summary>
        public int Left_Battery = 0;
        
        /// <summary>
        /// Right IMU battery level
        /// </summary>
        public int Right_Battery = 0;
        
        /// <summary>
        /// Waist (compass) battery level
        /// </summary>
        public int Waist_Battery = 0;
        
        /// <summary>
        /// Left IMU battery charging status
        /// </summary>
        public bool Left_Battery_Charge = false;
        
        /// <summary>
        /// Right IMU battery charging status
        /// </summary>
        public bool Right_Battery_Charge = false;
        
        /// <summary>
        /// Waist (compass) battery charging status
        /// </summary>
        public bool Waist_Battery_Charge = false;
        
        /// <summary>
        /// Last recorded speed value
        /// </summary>
        public static float lastSpeed;
        
        /// <summary>
        /// Motion detection status
        /// </summary>
        public int IsMoving = 0;
        
        /// <summary>
        /// Current motion type
        /// </summary>
        private MotionDriver.ACTION _action;
        
        /// <summary>
        /// Previous motion type
        /// </summary>
        public MotionDriver.ACTION Action_Pre;
        
        /// <summary>
        /// Motion sequence active status
        /// </summary>
        public bool Action_Active = false;
        
        /// <summary>
        /// Flag indicating if pre-motion data has been initialized
        /// </summary>
        public bool Pre_Data_Init = false;
        
        /// <summary>
        /// Receiver USB connection status
        /// </summary>
        public bool Receiver_USB_Connect = false;
        
        /// <summary>
        /// Left IMU Z-angle compensation counter
        /// </summary>
        private int L_GZ_Compensation = 0;
        
        /// <summary>
        /// Right IMU Z-angle compensation counter
        /// </summary>
        private int R_GZ_Compensation = 0;
        
        /// <summary>
        /// Hall sensor current angle reading
        /// </summary>
        public int Hall_Angle = 0;
        
        /// <summary>
        /// Hall sensor angle calibration value
        /// </summary>
        public int Hall_Angle_Calibration = 0;
        
        /// <summary>
        /// Back sit lock status
        /// </summary>
        public static bool Back_Sit_Lock = false;
        
        /// <summary>
        /// Back movement active status
        /// </summary>
        public bool Back_Active = false;
        
        /// <summary>
        /// Left lateral movement
        /// </summary>
        public bool L_Lateral = false;
        
        /// <summary>
        /// Right lateral movement
        /// </summary>
        public bool R_Lateral = false;
        
        /// <summary>
        /// Left lateral movement downward direction
        /// </summary>
        public bool L_Lateral_Dowm = false;
        
        /// <summary>
        /// Left lateral movement upward direction
        /// </summary>
        public bool L_Lateral_Up = false;
        
        /// <summary>
        /// Right lateral movement downward direction
        /// </summary>
        public bool R_Lateral_Down = false;
        
        /// <summary>
        /// Right lateral movement upward direction
        /// </summary>
        public bool R_Lateral_Up = false;
        
        /// <summary>
        /// Maximum speed for left lateral movement
        /// </summary>
        public float L_Lateral_Max_Speed = 0.0f;
        
        /// <summary>
        /// Maximum speed for right lateral movement
        /// </summary>
        public float R_Lateral_Max_Speed = 0.0f;
        
        /// <summary>
        /// Maximum wave amplitude for left Gx
        /// </summary>
        public float L_Gx_Max_Wave = 0.0f;
        
        /// <summary>
        /// Maximum wave amplitude for right Gx
        /// </summary>
        public float R_Gx_Max_Wave = 0.0f;
        
        /// <summary>
        /// Counter for left 2-pulse rotations
        /// </summary>
        public int L_Rotation_2_Count = 0;
        
        /// <summary>
        /// Counter for right 2-pulse rotations
        /// </summary>
        public int R_Rotation_2_Count = 0;
        
        /// <summary>
        /// Left Gx clockwise rotation angle
        /// </summary>
        public int L_Gx_Rotation_Clockwise_Angle = 0;
        
        /// <summary>
        /// Left Gx anti-clockwise rotation angle
        /// </summary>
        public int L_Gx_Rotation_Anti_Clockwise_Angle = 0;
        
        /// <summary>
        /// Right Gx clockwise rotation angle
        /// </summary>
        public int R_Gx_Rotation_Clockwise_Angle = 0;
        
        /// <summary>
        /// Right Gx anti-clockwise rotation angle
        /// </summary>
        public int R_Gx_Rotation_Anti_Clockwise_Angle = 0;
        
        /// <summary>
        /// Counter for silent periods in left Gx rotation
        /// </summary>
        public int L_Gx_Rotation_Silent_Count = 0;
        
        /// <summary>
        /// Counter for silent periods in right Gx rotation
        /// </summary>
        public int R_Gx_Rotation_Silent_Count = 0;
        
        /// <summary>
        /// Left Gz clockwise rotation angle
        /// </summary>
        public int L_Gz_Rotation_Clockwise_Angle = 0;
        
        /// <summary>
        /// Left Gz anti-clockwise rotation angle
        /// </summary>
        public int L_Gz_Rotation_Anti_Clockwise_Angle = 0;
        
        /// <summary>
        /// Right Gz clockwise rotation angle
        /// </summary>
        public int R_Gz_Rotation_Clockwise_Angle = 0;
        
        /// <summary>
        /// Right Gz anti-clockwise rotation angle
        /// </summary>
        public int R_Gz_Rotation_Anti_Clockwise_Angle = 0;
        
        /// <summary>
        /// Counter for silent periods in left Gz rotation
        /// </summary>
        public int L_Gz_Rotation_Silent_Count = 0;
        
        /// <summary>
        /// Counter for silent periods in right Gz rotation
        /// </summary>
        public int R_Gz_Rotation_Silent_Count = 0;
        
        /// <summary>
        /// Sleep time between rotations
        /// </summary>
        public int RotationSleepTime = 0;
        
        /// <summary>
        /// Left foot down position detected
        /// </summary>
        public bool L_Down = false;
        
        /// <summary>
        /// Right foot down position detected
        /// </summary>
        public bool R_Down = false;
        
        /// <summary>
        /// Left foot up position detected
        /// </summary>
        public bool L_Up = false;
        
        /// <summary>
        /// Right foot up position detected
        /// </summary>
        public bool R_Up = false;
        
        /// <summary>
        /// Counter for up position detection
        /// </summary>
        public int Up_Count = 0;
        
        /// <summary>
        /// Counter for down position detection
        /// </summary>
        public int Down_Count = 0;
        
        /// <summary>
        /// Counter for left and right stop position
        /// </summary>
        public int L_R_STOP_COUNT = 0;
        
        /// <summary>
        /// Previous COUNT_Dif value
        /// </summary>
        public float COUNT_Dif_Pre = 0.0f;
        
        /// <summary>
        /// Counter for back wait stop step
        /// </summary>
        private int Back_wait_stop_step = 0;
        
        /// <summary>
        /// List of Filter Left IMU battery levels
        /// </summary>
        private List<int> Left_Battery_List = new List<int>();
        
        /// <summary>
        /// Filter Left IMU Buffer Size
        /// </summary>
        private int Filter_Left_Battery_List_Count = 2000;
        
        /// <summary>
        /// List of Filter Right IMU battery levels
        /// </summary>
        private List<int> Right_Battery_List = new List<int>();
        
        /// <summary>
        /// Filter Right IMU Buffer Size
        /// </summary>
        private int Filter_Right_Battery_List_Count = 2000;
        
        /// <summary>
        /// List of Filter Waist (compass) battery levels
        /// </summary>
        public List<int> Waist_Battery_List = new List<int>();
        
        /// <summary>
        /// Filter Waist (compass) Buffer Size
        /// </summary>
        public int Filter_Waist_Battery_List_Count = 2000;
        
        /// <summary>
        /// Direction indicator for movement
        /// </summary>
        public int Direction = -1;

        /// <summary>
        /// Kalman filter for speed smoothing
        /// </summary>
        public KalmanFilter Speed_Kal = new KalmanFilter();

        /// <summary>
        /// Calibration rotation power reduction rate (slow)
        /// </summary>
        float Calibration_Rotation_Power_Reduce_Value_Slowly = 2;
        
        /// <summary>
        /// Calibration rotation power reduction rate (normal)
        /// </summary>
        float Calibration_Rotation_Power_Reduce_Value = 5;
        
        /// <summary>
        /// Silent threshold for calibration rotation power
        /// </summary>
        float Calibration_Rotation_Power_Silent_Value = 1;
        
        /// <summary>
        /// Sample array for left variance detection
        /// </summary>
        public float[] L_variance_Array = new float[50];
        
        /// <summary>
        /// Sample array for right variance detection
        /// </summary>
        public float[] R_variance_Array = new float[50];
        
        /// <summary>
        /// Sample array for left Gz values
        /// </summary>
        public float[] L_Gz_Array = new float[70];
        
        /// <summary>
        /// Sample array for right Gz values
        /// </summary>
        public float[] R_Gz_Array = new float[70];
        
        /// <summary>
        /// Angle threshold for rotation stop
        /// </summary>
        public int RotationStopAngle = 50;
        
        /// <summary>
        /// Limit for left-right stop count
        /// </summary>
        public int L_R_STOP_COUNT_LIMIIT = 25;
        
        /// <summary>
        /// Sensitivity angle for lateral motion detection
        /// </summary>
        public float Lateral_Sensitivity_Angle = 0.5f;
        
        /// <summary>
        /// Sensitivity angle for back motion detection
        /// </summary>
        public int Back_Sensitivity_Angle = 1;
        
        /// <summary>
        /// Sensitivity angle for CCS motion detection
        /// </summary>
        public int CCS_Sensitivity_Angle = 1;
        
        /// <summary>
        /// Buffer size for Gz values
        /// </summary>
        private int List_Gz_Loco_Count = 80;
        
        /// <summary>
        /// List of Gz values for left foot
        /// </summary>
        private List<int> List_Gz_Loco_Left = new List<int>();
        
        /// <summary>
        /// List of Gz values for right foot
        /// </summary>
        private List<int> List_Gz_Loco_Right = new List<int>();
        
        /// <summary>
        /// List of count differences
        /// </summary>
        private List<int> List_Count_Dif = new List<int>();
        
        /// <summary>
        /// Keyboard release detection count
        /// </summary>
        private int KeyboardReleaseCount = 3;

        /// <summary>
        /// Constructor for MotionDriver
        /// </summary>
        /// <param name="P">Kalman filter P parameter</param>
        /// <param name="Q">Kalman filter Q parameter</param>
        /// <param name="R">Kalman filter R parameter</param>
        public MotionDriver(float P, float Q, float R)
        {
            // P, Q and R are copied straight into the speed filter with no range checks.
            Speed_Kal.KalmanP = P;
            Speed_Kal.KalmanQ = Q;
            Speed_Kal.KalmanR = R;
        }

        // Motion detection thresholds
        public static int SLOWEST_SPEED = 300;
        public static int START_SPEED = 10;
        public static int LATERAL_ANGLE = 15;
        public static int LATERAL_SPEED = 2500;
        public static int LATERAL_ACTION_COUNT = 5;
        public static int Back_Angle = 35;
        public static int BACK_SPEED = 2000;
        public static int BACK_COUNT = 5;
        public static int CCS_Angle = 15;
        public static int CCS_SPEED = 3000;
        public static int CCS_COUNT = 10;
        public static int Action_Change_Silent = 30;

        /// <summary>
        /// Speed scale factor for motion
        /// </summary>
        public static float Speed_K = 1;

        /// <summary>
        /// Left IMU pitch angle
        /// </summary>
        public static float L_Pitch = 0f;
        
        /// <summary>
        /// Left IMU roll angle
        /// </summary>
        public static float L_Roll = 0f;
        
        /// <summary>
        /// Left IMU yaw angle
        /// </summary>
        public static float L_Yaw = 0f;
        
        /// <summary>
        /// Right IMU pitch angle
        /// </summary>
        public static float R_Pitch = 0f;
        
        /// <summary>
        /// Right IMU roll angle
        /// </summary>
        public static float R_Roll = 0f;
        
        /// <summary>
        /// Right IMU yaw angle
        /// </summary>
        public static float R_Yaw = 0f;
        
        /// <summary>
        /// Compass pitch angle
        /// </summary>
        public static float Compass_Pitch = 0f;
        
        /// <summary>
        /// Compass roll angle
        /// </summary>
        public static float Compass_Roll = 0f;
        
        /// <summary>
        /// Compass yaw angle
        /// </summary>
        public static float Compass_Yaw = 0f;
        
        /// <summary>
        /// Compass current angle
        /// </summary>
        public static float Compass_Angle = 0f;
        
        /// <summary>
        /// Compass filtered angle
        /// </summary>
        public static float Compass_Filter_Angle = 0f;
        
        /// <summary>
        /// Compass angle calibration value
        /// </summary>
        public static float Compass_Angle_Calibration = 0f;
        
        /// <summary>
        /// Magnetometer X axis reading
        /// </summary>
        public static short Mag_X = 0;
        
        /// <summary>
        /// Magnetometer Y axis reading
        /// </summary>
        public static short Mag_Y = 0;
        
        /// <summary>
        /// Magnetometer Z axis reading
        /// </summary>
        public static short Mag_Z = 0;
        
        /// <summary>
        /// Magnetometer X offset
        /// </summary>
        public static short MagOffset_X = 0;
        
        /// <summary>
        /// Magnetometer Y offset
        /// </summary>
        public static short MagOffset_Y = 0;
        
        /// <summary>
        /// Magnetometer Z offset
        /// </summary>
        public static short MagOffset_Z = 0;
        
        /// <summary>
        /// Compass correction matrix
        /// </summary>
        public static float[,] correct_matrix = new float[3, 3];
        
        /// <summary>
        /// Compass center offsets
        /// </summary>
        public static float[] correct_center = new float[3];
        
        /// <summary>
        /// Calibration button status
        /// </summary>
        public static int Calibration_Button_Status = 0;
        
        /// <summary>
        /// Last recorded calibration button status
        /// </summary>
        public static int Calibration_Button_Status_Last = 0;
       
        /// <summary>
        /// Left foot roll angle from receiver
        /// </summary>
        public static float T_L_Roll_Receive = 0;
        
        /// <summary>
        /// Left foot pitch angle from receiver
        /// </summary>
        public static float T_L_Pitch_Receive = 0;
        
        /// <summary>
        /// Right foot pitch angle from receiver
        /// </summary>
        public static float T_R_Pitch_Receive = 0;
        
        /// <summary>
        /// Right foot roll angle from receiver
        /// </summary>
        public static float T_R_Roll_Receive = 0;
        
        /// <summary>
        /// Left foot pitch angle used for calibration
        /// </summary>
        public static float T_L_Pitch_Calibration = 0;
        
        /// <summary>
        /// Right foot pitch angle used for calibration
        /// </summary>
        public static float T_R_Pitch_Calibration = 0;
        
        /// <summary>
        /// Left foot roll angle used for calibration
        /// </summary>
        public static float T_L_Roll_Calibration = 0;
        
        /// <summary>
        /// Right foot roll angle used for calibration
        /// </summary>
        public static float T_R_Roll_Calibration = 0;

        /// <summary>
        /// Left IMU X acceleration
        /// </summary>
        public static float L_Ax = 0f;
        
        /// <summary>
        /// Left IMU Y acceleration
        /// </summary>
        public static float L_Ay = 0f;
        
        /// <summary>
        /// Left IMU Z acceleration
        /// </summary>
        public static float L_Az = 0f;
        
        /// <summary>
        /// Previous left IMU X acceleration
        /// </summary>
        public static float L_Ax_pre = 0f;
        
        /// <summary>
        /// Previous left IMU Z acceleration
        /// </summary>
        public static float L_Az_pre = 0f;
        
        /// <summary>
        /// Right IMU X acceleration
        /// </summary>
        public static float R_Ax = 0f;
        
        /// <summary>
        /// Right IMU Y acceleration
        /// </summary>
        public static float R_Ay = 0f;
        
        /// <summary>
        /// Right IMU Z acceleration
        /// </summary>
        public static float R_Az = 0f;
        
        /// <summary>
        /// Previous right IMU X acceleration
        /// </summary>
        public static float R_Ax_pre = 0f;
        
        /// <summary>
        /// Previous right IMU Z acceleration
        /// </summary>
        public static float R_Az_pre = 0f;
        
        /// <summary>
        /// Left IMU time flag from sensor
        /// </summary>
        public static ushort L_timeflag = 0;
        
        /// <summary>
        /// Left IMU previous time flag
        /// </summary>
        public static ushort L_timeflag_pre = 0;
        
        /// <summary>
        /// Right IMU time flag from sensor
        /// </summary>
        public static ushort R_timeflag = 0;
        
        /// <summary>
        /// Right IMU previous time flag
        /// </summary>
        public static ushort R_timeflag_Pre = 0;
        
        /// <summary>
        /// Compass time flag from sensor
        /// </summary>
        public static ushort C_timeflag = 0;
        
        /// <summary>
        /// Compass previous time flag
        /// </summary>
        public static ushort C_timeflag_Pre = 0;
        
        /// <summary>
        /// Left IMU timeout counter
        /// </summary>
        public static int L_timeout_count = 0;
        
        /// <summary>
        /// Right IMU timeout counter
        /// </summary>
        public static int R_timeout_count = 0;
        
        /// <summary>
        /// Compass timeout counter
        /// </summary>
        public static int C_timeout_count = 0;
        
        /// <summary>
        /// Timeout threshold for sensors
        /// </summary>
        public static int Time_Out = 250;

        /// <summary>
        /// Left IMU X angular velocity
        /// </summary>
        public static float L_Gx = 0f;
        
        /// <summary>
        /// Left IMU Y angular velocity
        /// </summary>
        public static float L_Gy = 0f;
        
        /// <summary>
        /// Left IMU Z angular velocity
        /// </summary>
        public static float L_Gz = 0f;
        
        /// <summary>
        /// Previous left IMU Z angular velocity
        /// </summary>
        public static float L_Gz_Pre = 0f;
        
        /// <summary>
        /// Right IMU X angular velocity
        /// </summary>
        public static float R_Gx = 0f;
        
        /// <summary>
        /// Right IMU Y angular velocity
        /// </summary>
        public static float R_Gy = 0f;
        
        /// <summary>
        /// Right IMU Z angular velocity
        /// </summary>
        public static float R_Gz = 0f;
        
        /// <summary>
        /// Previous right IMU Z angular velocity
        /// </summary>
        public static float R_Gz_Pre = 0f;
        
        /// <summary>
        /// Waist (compass) X angular velocity
        /// </summary>
        public static short Waist_Gx = 0;
        
        /// <summary>
        /// Waist (compass) Y angular velocity
        /// </summary>
        public static short Waist_Gy = 0;
        
        /// <summary>
        /// Waist (compass) Z angular velocity
        /// </summary>
        public static short Waist_Gz = 0;
        
        /// <summary>
        /// Receiver firmware major version
        /// </summary>
        public static int Receiver_Version_Major = 0;
        
        /// <summary>
        /// Receiver firmware minor version
        /// </summary>
        public static int Receiver_Version_Minor = 0;
        
        /// <summary>
        /// Receiver firmware revision version
        /// </summary>
        public static int Receiver_Version_Revision = 0;
        
        /// <summary>
        /// Left IMU firmware major version
        /// </summary>
        public static int Left_Version_Major = 0;
        
        /// <summary>
        /// Left IMU firmware minor version
        /// </summary>
        public static int Left_Version_Minor = 0;
        
        /// <summary>
        /// Left IMU firmware revision version
        /// </summary>
        public static int Left_Version_Revision = 0;
        
        /// <summary>
        /// Right IMU firmware major version
        /// </summary>
        public static int Right_Version_Major = 0;
        
        /// <summary>
        /// Right IMU firmware minor version
        /// </summary>
        public static int Right_Version_Minor = 0;
        
        /// <summary>
        /// Right IMU firmware revision version
        /// </summary>
        public static int Right_Version_Revision = 0;
        
        /// <summary>
        /// Waist (compass) firmware major version
        /// </summary>
        public static int Waist_Version_Major = 0;
        
        /// <summary>
        /// Waist (compass) firmware minor version
        /// </summary>
        public static int Waist_Version_Minor = 0;
        
        /// <summary>
        /// Waist (compass) firmware revision version
        /// </summary>
        public static int Waist_Version_Revision = 0;
        
        /// <summary>
        /// Speed value backing field
        /// </summary>
        private static float _Speed = 0;
        
        /// <summary>
        /// Waist sensor Yaw angle
        /// </summary>
        public static float Waist_Sensor_Yaw_Angle = 0f;
        
        /// <summary>
        /// Flag indicating if angle update is needed
        /// </summary>
        public static bool Angle_Update = false;

        /// <summary>
        /// Current action status code
        /// </summary>
        public static int Action_Status = 0;
        
        /// <summary>
        /// Left foot sensor active status
        /// </summary>
        public static bool L_Foot_Sensor_Active = false;
        
        /// <summary>
        /// Right foot sensor active status
        /// </summary>
        public static bool R_Foot_Sensor_Active = false;
        
        /// <summary>
        /// Waist sensor active status
        /// </summary>
        public static bool Waist_Sensor_Active = false;
        
        /// <summary>
        /// Left foot sensor data length
        /// </summary>
        public static int L_length = 0;
        
        /// <summary>
        /// Right foot sensor data length
        /// </summary>
        public static int R_length = 0;
        
        /// <summary>
        /// Waist sensor data length
        /// </summary>
        public static int W_length = 0;
        
        /// <summary>
        /// Flag indicating if data decryption is enabled
        /// </summary>
        public static int Data_decrypt = 1;
        
        /// <summary>
        /// Updating status flag
        /// </summary>
        public static bool Updating = false;

        // Receiver HID check result and center point
        public static bool Receiver_Hid_Result = false;
        public static Point Point_Center = new Point(0, 0);

        // Calibration power settings
        public static float Calibration_Rotation_Power_Max = 1000;

        // Sensor calibration status
        public static bool Calibration_Active = false;
        public static float L_Calibration_Rotation_Power = 0;
        public static float R_Calibration_Rotation_Power = 0;

        // Array count for sample detection
        public static int L_Array_cout = 0;
        public static int R_Array_cout = 0;

        // Gz threshold counters
        public static int L_Gz_count = 0;
        public static int R_Gz_count = 0;

        // Lateral detection settings
        public static int Lateral_Wait_Limit = 5;

        // Rotation angle thresholds
        public static int Rotation_Angle = 60;
        public static int Rotation_Angle_2 = 30;

        // Rotation control counters
        public static int Rotation_2_Limit = 2;
        public static int Rotation_Limit = 10;

        /// <summary>
        /// Counter for foot turn detection
        /// </summary>
        public static int Foot_Turn_Count = 10;
        
        /// <summary>
        /// Counter for next turn detection
        /// </summary>
        public static int Next_Turn = 5;
        
        /// <summary>
        /// Status for action device
        /// </summary>
        public static int Action_Status_Dev = 0;

        /// <summary>
        /// Controller options model
        /// </summary>
        public static PrisaVik.ControllerOptionsModel ObjControllerOptionsModel = new PrisaVik.ControllerOptionsModel();
        
        // Additional speed and angle detection settings
        public static int Forward_Lowest_Speed = 10;

        // Action duration counters
        public static int Action_Walk_Time = 0;
        public static int Action_Lateral_Time = 0;
        public static int Action_Cruise_Time = 0;
        public static int Action_Back_Time = 0;

        // Back setup parameters
        public static int Back_Mode_Wave_Length_Limit = 15;
        public static int Silent_Limit = 5;

        // Angle min/max thresholds
        public static int Lateral_Angle_Min = 10;
        public static int Lateral_Angle_Max = 60;
        public static int Cruise_Angle_Min = 15;
        public static int Cruise_Angle_Max = 120;
        public static int Back_Angle_Min = 40;
        public static int Back_Angle_Max = 120;

        // Idle count threshold
        public static int Aciton_Pause_COUNT_Dif_Limit = 200;

        // Standard deviation for angle detection
        public static int Angle_Standard_Deviation = 5;

        // Clear action duration counters
        public static void Aciton_Time_Clear()
        {
            // Resets only the four duration counters; all other motion state is kept.
            Action_Walk_Time = 0;
            Action_Lateral_Time = 0;
            Action_Cruise_Time = 0;
            Action_Back_Time = 0;
        }
        
        /// <summary>
        /// Count Peaks or Valleys
        /// </summary>
        /// <param name="array"> Checked array </param>
        /// <param name="Peaks_or_Troughs"> 1:Peaks -1:Troughs </param>
        /// <param name="threshold"> Upper or Lower Bounds </param>
        /// <param name="half_wavelength"> Minimum width of a peak or trough </param>
        /// <param name="wavelength_Limit"> every 2 Peaks or every 2 Valleys Limit</param>
        /// <returns></returns>
        public static int Check_Peaks_and_Troughs(float[] array, int Peaks_or_Troughs, float threshold, float half_wavelength, float wavelength_Limit)
        {
            int count = 0;
            int last_angle = 0;

            // Find Trough
            if (Peaks_or_Troughs == -1)
            {
                bool found_peak = false; // Found head trough
                int peak_start = 0;

                // Loop array
                for (int i = 0; i < array.Length; i++)
                {
                    // Find the begin of Trough
                    if (found_peak == false && array[i] < threshold && i + 1 < array.Length && array[i + 1] < threshold && array[i + 1] <= array[i])
                    {
                        found_peak = true;
                        peak_start = i;
                    }

                    // Find the End of Trough 
                    if (found_peak && array[i] > threshold)
                    {
                        // A trough counts only if it lasted at least half_wavelength samples,
                        // measured from its start index to the first sample back above threshold.
                        // Shorter dips are dropped, but they still clear found_peak so the search
                        // can start again.
                        if ((i - peak_start) >= half_wavelength)
                        {
                            // last_angle is 0 until the first trough is accepted. A trough
                            // starting at index 0 therefore leaves it at 0, and the next trough is
                            // then also taken as a first one.
                            if (last_angle == 0)
                            {
                                last_angle = peak_start;
                                count++;
                            }
                            else
                            {
                                // A later trough is counted only if it starts at least
                                // wavelength_Limit samples after the last one counted. Troughs
                                // closer than that are merged into the earlier one. Example:
                                // starts at 5 and 12 with a limit of 10 give a count of 1, while 5
                                // and 16 give 2.
                                if (peak_start - last_angle >= wavelength_Limit)
                                {
                                    count++;
                                    last_angle = peak_start;
                                }
                            }
                        }
                        found_peak = false;
                    }

                }
            }

            // Find Peaks
            if (Peaks_or_Troughs == 1)
            {
                bool found_peak = false; // Found head peak
                int peak_start = 0;

                // Loop array
                for (int i = 0; i < array.Length; i++)
                {
                    // Find the begin of Peak
                    if (found_peak == false && array[i] > threshold && i + 1 < array.Length && array[i + 1] > threshold && array[i + 1] >= array[i])
                    {
                        found_peak = true;
                        peak_start = i;
                    }

                    // Find the End of Peak 
                    if (found_peak && array[i] < threshold)
                    {
                        // Same width and spacing rules as for troughs, applied to peaks.
                        if ((i - peak_start) >= half_wavelength)
                        {
                            if (last_angle == 0)
                            {
                                last_angle = peak_start;
                                count++;
                            }
                            else
                            {
                                if (peak_start - last_angle >= wavelength_Limit)
                                {
                                    count++;
                                    last_angle = peak_start;
                                }
                            }
                        }
                        found_peak = false;
                    }

                }
            }
            return count;
        }
        
        /// <summary>
        /// Calculate average of an array
        /// </summary>
        /// <param name="array">Input array</param>
        /// <returns>Average value</returns>
        public static float Average(float[] array)
        {
            float sum = 0;
            int len = 0;
            foreach (var item in array)
            {
                sum += item;
                len++;
            }

            // With an empty array len is 0, and the float division gives NaN rather than throwing.
            return sum / len;
        }

        /// <summary>
        /// Calculate sum of array elements
        /// </summary>
        /// <param name="array">Input array</param>
        /// <returns>Sum of elements</returns>
        public static float Sum(float[] array)
        {
            float sum = 0;
            foreach (var item in array)
            {
                sum += item;
            }

            return sum;
        }

        /// <summary>
        /// Current speed value
        /// </summary>
        public static float Speed
        {
            // The backing field is static, so all instances share one speed.
            get
            {
                return _Speed;
            }
            set
            {
                _Speed = value;
            }
        }

        /// <summary>
        /// Wrap an angle into the range 0 to 360 by one turn
        /// </summary>
        /// <param name="angle">Angle to wrap</param>
        /// <returns>Wrapped angle</returns>
        public static float AngleConfine(float angle)
        {
            if (angle >= 360)
            {
                // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so
                // wrapped values lose their fraction. Example: 370.6 becomes 11, while values
                // already in range keep their fraction.
                angle = Convert.ToInt32(angle - 360);
            }
            else if (angle < 0)
            {
                // Example: -30.4 becomes 329.6 and then rounds to 330.
                angle = Convert.ToInt32(angle + 360);
            }
            return angle;
        }

        /// <summary>
        /// Current action type
        /// </summary>
        public ACTION Action
        {
            // The action is stored per instance, unlike the shared speed.
            get
            {
                return _action;
            }
            set
            {
                _action = value;
            }
        }

        /// <summary>
        /// Enumeration of sensor types
        /// </summary>
        public enum Sensor
        {
            Receiver,
            Wasit,
            Left,
            Right
        }

        /// <summary>
        /// Enumeration of sensor status
        /// </summary>
        public enum Sensor_Status
        {
            Disconnect,
            Low_Battery,
            Normal
        }

        /// <summary>
        /// Enumeration of action types
        /// </summary>
        public enum ACTION
        {
            None,
            Walk,
            Left_Lateral,
            Right_Lateral,
            Back,
            CCS
        }

        /// <summary>
        /// Enumeration of firmware update devices
        /// </summary>
        public enum RENRITRO_Firmware_Device
        {
            Loco_Receiver,
            Loco_Waist,
            Loco_Ankle,
            Walk_C_Receiver,
            Walk_C_Hall,
            Walk_C_Foot,
            Loco_S_Receiver,
            Loco_S_Waist,
            Loco_S_Ankle,
        }

        #region Import Function
        /// <summary>
        /// Import Left IMU data from Loco driver
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_Left_Imu_Data(ref float Pitch, ref float Roll, ref float Yaw, ref float L_Gx, ref float L_Gy, ref float L_Gz, ref float L_Ax, ref float L_Ay, ref float L_Az, ref ushort timeflag);
        
        /// <summary>
        /// Import Left IMU battery level from Loco driver
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_Left_Battery();
        
        /// <summary>
        /// Import Left IMU version from Loco driver
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Get_Left_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Import Right IMU data from Loco driver
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_Right_Imu_Data(ref float Pitch, ref float Roll, ref float Yaw, ref float R_Gx, ref float R_Gy, ref float R_Gz, ref float L_Ax, ref float L_Ay, ref float L_Az, ref ushort timeflag);
        
        /// <summary>
        /// Import Right IMU battery level from Loco driver
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_Right_Battery();
        
        /// <summary>
        /// Import Right IMU version from Loco driver
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Get_Right_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Import compass data from Loco driver
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_Compass_Data(ref Int16 Gx, ref Int16 Gy, ref Int16 Gz, ref Int16 Mag_X, ref Int16 Mag_Y, ref Int16 Mag_Z, ref float Pitch, ref float Roll, ref ushort timeflag);
        
        /// <summary>
        /// Initialize magnetic compass calibration
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Mag_Calibration_Init(int Count);
        
        /// <summary>
        /// Input data for magnetic compass calibration
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Mag_Calibrating_Data_Input(double Mag_x, double Mag_y, double Mag_z);
        
        /// <summary>
        /// Perform magnetic compass calibration
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Mag_Calibrating(ref Int16 Mag_x, ref Int16 Mag_y, ref Int16 Mag_z);
        
        /// <summary>
        /// Get magnetic compass calibration arguments
        /// </summary>
        [DllImport("KATDriverLocoS.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Mag_Calibration_Arguments_Get(ref float m00, ref float m01, ref float m02, ref float m10, ref float m11, ref float m12, ref float m20, ref float m21, ref float m22, ref float center_x, ref float center_y, ref float center_z);
        
        /// <summary>
        /// Set magnetic compass calibration arguments
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Mag_Calibration_Arguments_Set(float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22, float center_x, float center_y, float center_z);
       
        /// <summary>
        /// Check magnetic compass accuracy
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Loco_Check_Mag_Check(double[] Mag_x, double[] Mag_y, int n, ref double center_x, ref double center_y, ref double a, ref double b, ref double xtheta);
        
        /// <summary>
        /// Get waist battery level from Loco driver
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_Waist_Battery();
        
        /// <summary>
        /// Get waist version from Loco driver
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Get_Waist_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Get waist delay from Loco driver
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_Waist_Delay();
        
        /// <summary>
        /// Check if waist is lost
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_Wasit_Lost();
        
        /// <summary>
        /// Read receive sensor data
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Read_Receive_Sensor(int decrypt);
        
        /// <summary>
        /// Read receive sensor data and length
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Read_Receive_Sensor_And_Length(int decrypt, ref bool L_Foot_Sensor_Active, ref int L_length, ref bool R_Foot_Sensor_Active, ref int R_length, ref bool Waist_Sensor_Active, ref int W_length);
        
        /// <summary>
        /// Get receiver version
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_Receiver_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Check if receiver HID is connected
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool HID_CHECK_RECEIVER();

        /// <summary>
        /// Get MAC from sensor
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_MAC_From_Sensor(int DeviceType);
        
        /// <summary>
        /// Set MAC to receiver
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Set_MAC_To_Receiver(int DeviceType);
        
        /// <summary>
        /// Update firmware
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Firmware_Update(int DeviceType);
        
        /// <summary>
        /// Update firmware from file path
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Firmware_Update_By_FilePath(int DeviceType, string file_path, string release_file_path);
        
        /// <summary>
        /// Get RF signal quality
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_RF_Signal();
        
        /// <summary>
        /// Get receiver serial number
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Receiver_Serial_Number_Get(StringBuilder Serial_Number);
        
        /// <summary>
        /// Get left IMU serial number
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int L_Serial_Number_Get(StringBuilder Serial_Number);
        
        /// <summary>
        /// Get right IMU serial number
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int R_Serial_Number_Get(StringBuilder Serial_Number);
        
        /// <summary>
        /// Get waist serial number
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Waist_Serial_Number_Get(StringBuilder Serial_Number);

        /// <summary>
        /// Set left IMU deep sleep status
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int L_Deep_Sleep_Status_Set(int Status);
        
        /// <summary>
        /// Set right IMU deep sleep status
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int R_Deep_Sleep_Status_Set(int Status);
        
        /// <summary>
        /// Set waist deep sleep status
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Waist_Deep_Sleep_Status_Set(int Status);
        
        /// <summary>
        /// Set ankle packet device address
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Ankle_PACKET_DEVICE_ADDRESS_SET(int DeviceType);
        
        /// <summary>
        /// Get ankle serial number
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Ankle_Serial_Number_Get(StringBuilder Serial_Number);
        
        /// <summary>
        /// Set ankle deep sleep status
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Ankle_Deep_Sleep_Status_Set(int Status);
        
        /// <summary>
        /// Set algorithm air mode
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Set_ALGORITHM_AIR(int device_type, int mode);
        
        /// <summary>
        /// Get number of ankles
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Ankles_Count_Get();
       
        /// <summary>
        /// Check if waist HID is connected
        /// </summary>
        [DllImport("loco_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int HID_CHECK_WAIST();
        #endregion
        
        #region Import Dll Walk_C_Driver
        /// <summary>
        /// Read receive sensor data from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Read_Receive_Sensor(int decrypt);
        
        /// <summary>
        /// Get receiver sensor serial number from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern int Interface_Get_Receiver_Sensor_Serial_Number(StringBuilder serialNumber);
        
        /// <summary>
        /// Get receiver sensor version from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_Receiver_Sensor_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Set MAC to receiver sensor from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Set_MAC_To_Receiver_Sensor(int deviceType);
        
        /// <summary>
        /// Get MAC from sensor from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_MAC_From_Sensor(int deviceType);
        
        /// <summary>
        /// Check if receiver sensor HID is connected from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Interface_Hid_Check_Receive_Sensor();
        
        /// <summary>
        /// Check if hall sensor HID is connected from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Interface_Hid_Check_Hall_Sensor();
        
        /// <summary>
        /// Get body angle from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_Body_Angle();
        
        /// <summary>
        /// Get hall sensor serial number from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_Hall_Sensor_Serial_Number(StringBuilder serialNumber);
        
        /// <summary>
        /// Get hall sensor version from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Interface_Get_Hall_Sensor_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Get number of foot sensors from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_Hid_Foot_Sensors_Count();
        
        /// <summary>
        /// Set foot sensor deep sleep status from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Set_Foot_Sensor_Deep_Sleep_Status(int status);
        
        /// <summary>
        /// Get foot sensor serial number from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_Foot_Sensor_Serial_Number(StringBuilder serialNumber);
        
        /// <summary>
        /// Get left foot data from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_C_L_Foot_Data(ref float Pitch, ref float Roll, ref float Yaw, ref float L_Gx, ref float L_Gy, ref float L_Gz, ref float L_Ax, ref float L_Ay, ref float L_Az, ref ushort timeflag);
        
        /// <summary>
        /// Get left foot battery from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_C_L_Foot_Battery();
        
        /// <summary>
        /// Get left foot firmware version from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_C_L_Foot_Firmware_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Get right foot data from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_C_R_Foot_Data(ref float Pitch, ref float Roll, ref float Yaw, ref float R_Gx, ref float R_Gy, ref float R_Gz, ref float L_Ax, ref float L_Ay, ref float L_Az, ref ushort timeflag);
        
        /// <summary>
        /// Get right foot battery from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_C_R_Foot_Battery();
        
        /// <summary>
        /// Get right foot firmware version from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_C_R_Foot_Firmware_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Set algorithm air mode from Walk_C driver
        /// </summary>
        [DllImport("Walk_C_Driver_Dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Set_ALGORITHM_AIR(int device_type, int mode);
        
        /// <summary>
        /// Firmware update from firmware driver
        /// </summary>
        [DllImport("Firmware_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Firmware_Update(RENRITRO_Firmware_Device device, String original_file_name, String released_file_name);
        
        /// <summary>
        /// Get firmware update progress percentage from firmware driver
        /// </summary>
        [DllImport("Firmware_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern float Firmware_Update_Process_Percent();
        
        /// <summary>
        /// Get Loco receiver count from firmware driver
        /// </summary>
        [DllImport("Firmware_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_Loco_Receiver_Count();
        
        /// <summary>
        /// Get Loco S receiver count from firmware driver
        /// </summary>
        [DllImport("Firmware_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_Loco_S_Receiver_Count();
        
        /// <summary>
        /// Get Walk C receiver count from firmware driver
        /// </summary>
        [DllImport("Firmware_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_Walk_C_Receiver_Count();
        #endregion

        #region Import Dll Loco_S_Driver
        /// <summary>
        /// Get Left IMU data from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Get_Left_Imu_Data", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_S_Left_Imu_Data(ref float Pitch, ref float Roll, ref float Yaw, ref float L_Gx, ref float L_Gy, ref float L_Gz, ref float L_Ax, ref float L_Ay, ref float L_Az, ref ushort timeflag);
        
        /// <summary>
        /// Get Left IMU battery level from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Get_Left_Battery", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_S_Left_Battery();
        
        /// <summary>
        /// Get Left IMU version from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Get_Left_Version", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Get_S_Left_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Get Right IMU data from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Get_Right_Imu_Data", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_S_Right_Imu_Data(ref float Pitch, ref float Roll, ref float Yaw, ref float R_Gx, ref float R_Gy, ref float R_Gz, ref float L_Ax, ref float L_Ay, ref float L_Az, ref ushort timeflag);
        
        /// <summary>
        /// Get Right IMU battery level from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Get_Right_Battery", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_S_Right_Battery();
        
        /// <summary>
        /// Get Right IMU version from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Get_Right_Version", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Get_S_Right_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Get compass data from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Get_Compass_Data", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_S_Compass_Data(ref float Yaw, ref float Pitch, ref float Roll, ref ushort timeflag);
        
        /// <summary>
        /// Get waist battery level from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Get_Waist_Battery", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_S_Waist_Battery();
        
        /// <summary>
        /// Get waist version from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Get_Waist_Version", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Get_S_Waist_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Read receive sensor data from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Read_Receive_Sensor", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Read_S_Receive_Sensor(int decrypt);
        
        /// <summary>
        /// Read receive sensor data and length from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Read_Receive_Sensor_And_Length", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Read_S_Receive_Sensor_And_Length(int decrypt, ref bool L_Foot_Sensor_Active, ref int L_length, ref bool R_Foot_Sensor_Active, ref int R_length, ref bool Waist_Sensor_Active, ref int W_length);
        
        /// <summary>
        /// Get receiver version from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Get_Receiver_Version", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_S_Receiver_Version(ref int Major, ref int Minor, ref int Revision);
        
        /// <summary>
        /// Check if receiver HID is connected from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "HID_CHECK_RECEIVER", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool S_HID_CHECK_RECEIVER();

        /// <summary>
        /// Get MAC from sensor from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Get_MAC_From_Sensor", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Get_S_MAC_From_Sensor(int DeviceType);
        
        /// <summary>
        /// Set MAC to receiver from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Set_MAC_To_Receiver", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Set_S_MAC_To_Receiver(int DeviceType);
        
        /// <summary>
        /// Get receiver serial number from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Receiver_Serial_Number_Get", CallingConvention = CallingConvention.Cdecl)]
        public static extern int S_Receiver_Serial_Number_Get(StringBuilder Serial_Number);
        
        /// <summary>
        /// Get waist serial number from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Waist_Serial_Number_Get", CallingConvention = CallingConvention.Cdecl)]
        public static extern int S_Waist_Serial_Number_Get(StringBuilder Serial_Number);
       
        /// <summary>
        /// Set waist deep sleep status from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Waist_Deep_Sleep_Status_Set", CallingConvention = CallingConvention.Cdecl)]
        public static extern int S_Waist_Deep_Sleep_Status_Set(int Status);
        
        /// <summary>
        /// Set ankle packet device address from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Ankle_PACKET_DEVICE_ADDRESS_SET", CallingConvention = CallingConvention.Cdecl)]
        public static extern int S_Ankle_PACKET_DEVICE_ADDRESS_SET(int DeviceType);
        
        /// <summary>
        /// Get ankle serial number from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Ankle_Serial_Number_Get", CallingConvention = CallingConvention.Cdecl)]
        public static extern int S_Ankle_Serial_Number_Get(StringBuilder Serial_Number);
        
        /// <summary>
        /// Set ankle deep sleep status from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Ankle_Deep_Sleep_Status_Set", CallingConvention = CallingConvention.Cdecl)]
        public static extern int S_Ankle_Deep_Sleep_Status_Set(int Status);
        
        /// <summary>
        /// Set algorithm air mode from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Set_ALGORITHM_AIR", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Set_S_ALGORITHM_AIR(int device_type, int mode);
        
        /// <summary>
        /// Get number of ankles from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "Ankles_Count_Get", CallingConvention = CallingConvention.Cdecl)]
        public static extern int S_Ankles_Count_Get();
        
        /// <summary>
        /// Check if waist HID is connected from Loco_S driver
        /// </summary>
        [DllImport("loco_s_driver.dll", EntryPoint = "HID_CHECK_WAIST", CallingConvention = CallingConvention.Cdecl)]
        public static extern int S_HID_CHECK_WAIST();
        #endregion

        #region Import Dll Common
        /// <summary>
        /// Get Walk C foot sensor usage from common_interface
        /// </summary>
        [DllImport("common_interface.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_Walk_C_Foot_Sensor_Usage();
        
        /// <summary>
        /// Get Walk C hall sensor usage from common_interface
        /// </summary>
        [DllImport("common_interface.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_Walk_C_Hall_Sensor_Usage();
        
        /// <summary>
        /// Get Walk C receiver sensor usage from common_interface
        /// </summary>
        [DllImport("common_interface.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Interface_Get_Walk_C_Receiver_Sensor_Usage();
        #endregion

        /// <summary>
        /// Check if data in calibration range
        /// </summary>
        /// <param name="Data">Data to check</param>
        /// <returns>true if in range, false otherwise</returns>
        public bool Calibration_Data_Check(float Data)
        {
            // True for any value strictly between -361 and 361, with both halves overlapping at 0.
            // Example: 360.9 passes and 361 fails.
            if (Data > -361 && Data <= 0 || Data >= 0 && Data < 361)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        #region Sensor Data Receive
        /// <summary>
        /// Receive left IMU data from Loco driver
        /// </summary>
        public void L_Imu_Data_Receive_Loco()
        {
            // Every read requires Receiver_status == 1. Any other value forces the foot to the
            // disconnected state without calling the driver.
            if (Receiver_status == 1)
            {
                Get_Left_Imu_Data(ref L_Pitch, ref L_Roll, ref L_Yaw, ref L_Gx, ref L_Gy, ref L_Gz, ref L_Ax, ref L_Az, ref L_Ay, ref L_timeflag);
                // An unchanged timeflag means the driver delivered no new packet. Only a changed
                // flag refreshes battery, version and the Gx rotation sums.
                if (L_timeflag == L_timeflag_pre)
                {
                    L_timeout_count++;
                }
                else
                {
                    L_timeout_count = 0;
                    Battery_Analysis(Get_Left_Battery(), ref Left_Battery, ref Left_Battery_Charge);
                    Left_Battery = Battery_Filter(Left_Battery, Left_Battery_List, Filter_Left_Battery_List_Count);
                    Get_Left_Version(ref Left_Version_Major, ref Left_Version_Minor, ref Left_Version_Revision);
                    // Rotation is summed per direction as whole degrees truncated from Gx. A
                    // change of sign clears the opposite sum, so each sum covers only the current
                    // unbroken turn. A Gx of exactly 0 takes the anticlockwise branch, which adds
                    // nothing but clears the clockwise sum.
                    if (L_Gx > 0)
                    {
                        L_Gx_Rotation_Clockwise_Angle += (int)L_Gx;
                        L_Gx_Rotation_Anti_Clockwise_Angle = 0;
                    }
                    else
                    {
                        L_Gx_Rotation_Anti_Clockwise_Angle -= (int)L_Gx;
                        L_Gx_Rotation_Clockwise_Angle = 0;
                    }
                }
                // The sensor is marked disconnected after Time_Out consecutive polls without a new
                // packet; with 250, the 250th stale poll flips the status to 0. Any fresh packet
                // resets the count.
                if (L_timeout_count >= Time_Out)
                {
                    L_status = 0;
                }
                else
                {
                    L_status = 1;
                }
                // Saved on every poll while the receiver is up, so staleness is judged against the
                // immediately preceding poll.
                L_timeflag_pre = L_timeflag;
            }
            else
            {
                L_status = 0;
            }

            // On disconnect the received pitch and roll fall back to 0 and Pre_Data_Init is
            // cleared, so the pre-motion data must be initialized again after reconnecting.
            if (L_status == (int)Sensor_Status.Disconnect)
            {
                Pre_Data_Init = false;
                T_L_Roll_Receive = 0;
                T_L_Pitch_Receive = 0;
                L_Gx = 0;
            }
            else
            {
                T_L_Pitch_Receive = L_Pitch;
                T_L_Roll_Receive = L_Roll;
                // A Gz of exactly 0 is replaced by the previous Gz for at most two polls in a row.
                // The third zero in a row passes through and resets the counter. Example: 12, 0,
                // 0, 0 becomes 12, 12, 12, 0.
                if (L_Gz == 0 && L_GZ_Compensation < 2)
                {
                    L_Gz = L_Gz_Pre;
                    L_GZ_Compensation++;
                }
                else
                {
                    L_GZ_Compensation = 0;
                }
            }
            // This is stored after the substitution above, so a replaced value becomes the next
            // previous value.
            L_Gz_Pre = L_Gz;
        }

        /// <summary>
        /// Receive left IMU data from Loco_S driver
        /// </summary>
        public void L_Imu_Data_Receive_Loco_S()
        {
            if (Receiver_status == 1)
            {

                // Same handling as the Loco receive path, but read through the Loco_S driver entry
                // points.
                Get_S_Left_Imu_Data(ref L_Pitch, ref L_Roll, ref L_Yaw, ref L_Gx, ref L_Gy, ref L_Gz, ref L_Ax, ref L_Az, ref L_Ay, ref L_timeflag);

                if (L_timeflag == L_timeflag_pre)
                {
                    L_timeout_count++;
                }
                else
                {
                    L_timeout_count = 0;
                    Battery_Analysis(Get_S_Left_Battery(), ref Left_Battery, ref Left_Battery_Charge);
                    Left_Battery = Battery_Filter(Left_Battery, Left_Battery_List, Filter_Left_Battery_List_Count);
                    Get_S_Left_Version(ref Left_Version_Major, ref Left_Version_Minor, ref Left_Version_Revision);
                    if (L_Gx > 0)
                    {
                        L_Gx_Rotation_Clockwise_Angle += (int)L_Gx;
                        L_Gx_Rotation_Anti_Clockwise_Angle = 0;
                    }
                    else
                    {
                        L_Gx_Rotation_Anti_Clockwise_Angle -= (int)L_Gx;
                        L_Gx_Rotation_Clockwise_Angle = 0;
                    }
                }
                if (L_timeout_count >= Time_Out)
                {
                    L_status = 0;
                }
                else
                {
                    L_status = 1;
                }
                L_timeflag_pre = L_timeflag;
            }
            else
            {
                L_status = 0;
            }
            if (L_status == (int)Sensor_Status.Disconnect)
            {
                Pre_Data_Init = false;
                T_L_Roll_Receive = 0;
                T_L_Pitch_Receive = 0;
                L_Gx = 0;
            }
            else
            {
                T_L_Pitch_Receive = L_Pitch;
                T_L_Roll_Receive = L_Roll;
                // Same limit of two consecutive zero-Gz substitutions as on the Loco path.
                if (L_Gz == 0 && L_GZ_Compensation < 2)
                {
                    L_Gz = L_Gz_Pre;
                    L_GZ_Compensation++;
                }
                else
                {
                    L_GZ_Compensation = 0;
                }
            }
            L_Gz_Pre = L_Gz;
        }

        /// <summary>
        /// Receive right IMU data from Loco driver
        /// </summary>
        public void R_Imu_Data_Receive_Loco()
        {
            if (Receiver_status == 1)
            {
                // Right-foot counterpart of the left Loco path, with its own timeout count and Gz
                // compensation counter.
                Get_Right_Imu_Data(ref R_Pitch, ref R_Roll, ref R_Yaw, ref R_Gx, ref R_Gy, ref R_Gz, ref R_Ax, ref R_Az, ref R_Ay, ref R_timeflag);
                if (R_timeflag == R_timeflag_Pre)
                {
                    R_timeout_count++;
                }
                else
                {
                    R_timeout_count = 0;
                    Battery_Analysis(Get_Right_Battery(), ref Right_Battery, ref Right_Battery_Charge);
                    Right_Battery = Battery_Filter(Right_Battery, Right_Battery_List, Filter_Right_Battery_List_Count);
                    Get_Right_Version(ref Right_Version_Major, ref Right_Version_Minor, ref Right_Version_Revision);
                    if (R_Gx > 0)
                    {
                        R_Gx_Rotation_Clockwise_Angle += (int)R_Gx;
                        R_Gx_Rotation_Anti_Clockwise_Angle = 0;
                    }
                    else
                    {
                        R_Gx_Rotation_Anti_Clockwise_Angle -= (int)R_Gx;
                        R_Gx_Rotation_Clockwise_Angle = 0;
                    }
                }
                if (R_timeout_count >= Time_Out)
                {
                    R_status = 0;
                }
                else
                {
                    R_status = 1;
                }
                R_timeflag_Pre = R_timeflag;
            }
            else
            {
                R_status = 0;
            }
            if (R_status == (int)Sensor_Status.Disconnect)
            {
                Pre_Data_Init = false;
                T_R_Roll_Receive = 0;
                T_R_Pitch_Receive = 0;
                R_Gx = 0;
            }
            else
            {
                T_R_Pitch_Receive = R_Pitch;
                T_R_Roll_Receive = R_Roll;
                // Same limit of two consecutive zero-Gz substitutions as for the left foot.
                if (R_Gz == 0 && R_GZ_Compensation < 2)
                {
                    R_Gz = R_Gz_Pre;
                    R_GZ_Compensation++;
                }
                else
                {
                    R_GZ_Compensation = 0;
                }
            }
            R_Gz_Pre = R_Gz;
        }

        /// <summary>
        /// Receive right IMU data from Loco_S driver
        /// </summary>
        public void R_Imu_Data_Receive_Loco_S()
        {
            if (Receiver_status == 1)
            {
                // Right-foot counterpart through the Loco_S driver.
                Get_S_Right_Imu_Data(ref R_Pitch, ref R_Roll, ref R_Yaw, ref R_Gx, ref R_Gy, ref R_Gz, ref R_Ax, ref R_Az, ref R_Ay, ref R_timeflag);
                if (R_timeflag == R_timeflag_Pre)
                {
                    R_timeout_count++;
                }
                else
                {
                    R_timeout_count = 0;
                    Battery_Analysis(Get_S_Right_Battery(), ref Right_Battery, ref Right_Battery_Charge);
                    Right_Battery = Battery_Filter(Right_Battery, Right_Battery_List, Filter_Right_Battery_List_Count);
                    Get_S_Right_Version(ref Right_Version_Major, ref Right_Version_Minor, ref Right_Version_Revision);
                    if (R_Gx > 0)
                    {
                        R_Gx_Rotation_Clockwise_Angle += (int)R_Gx;
                        R_Gx_Rotation_Anti_Clockwise_Angle = 0;
                    }
                    else
                    {
                        R_Gx_Rotation_Anti_Clockwise_Angle -= (int)R_Gx;
                        R_Gx_Rotation_Clockwise_Angle = 0;
                    }
                }
                if (R_timeout_count >= Time_Out)
                {
                    R_status = 0;
                }
                else
                {
                    R_status = 1;
                }
                R_timeflag_Pre = R_timeflag;
            }
            else
            {
                R_status = 0;
            }
            if (R_status == (int)Sensor_Status.Disconnect)
            {
                Pre_Data_Init = false;
                T_R_Roll_Receive = 0;
                T_R_Pitch_Receive = 0;
                R_Gx = 0;
            }
            else
            {
                T_R_Pitch_Receive = R_Pitch;
                T_R_Roll_Receive = R_Roll;
                if (R_Gz == 0 && R_GZ_Compensation < 2)
                {
                    R_Gz = R_Gz_Pre;
                    R_GZ_Compensation++;
                }
                else
                {
                    R_GZ_Compensation = 0;
                }
            }
            R_Gz_Pre = R_Gz;
        }

        /// <summary>
        /// Receive left IMU data from Walk C driver
        /// </summary>
        public void L_Imu_Data_Receive_Walk_C()
        {
            if (Receiver_status == 1)
            {
                // This driver fills roll in the first slot and pitch in the second, which is the
                // reverse of the Loco call order.
                Interface_Get_C_L_Foot_Data(ref L_Roll, ref L_Pitch, ref L_Yaw, ref L_Gx, ref L_Gy, ref L_Gz, ref L_Ax, ref L_Az, ref L_Ay, ref L_timeflag);

                if (L_timeflag == L_timeflag_pre)
                {
                    L_timeout_count++;
                }
                else
                {
                    float L_Gx_abs = Math.Abs(L_Gx);
                    float L_Gy_abs = Math.Abs(L_Gy);
                    float L_Gz_abs = Math.Abs(L_Gz);

                    // While the right foot is moving above the silent value and calibration is not
                    // active, the left rotation power is zeroed. This way, power can build only
                    // while the other foot stays still.
                    if (Math.Abs(R_Gx) > Calibration_Rotation_Power_Silent_Value || Math.Abs(R_Gy) > Calibration_Rotation_Power_Silent_Value || Math.Abs(R_Gz) > Calibration_Rotation_Power_Silent_Value)
                    {
                        if (!Calibration_Active) //靜止
                            L_Calibration_Rotation_Power = 0;
                    }

                    // Power grows only when rotation is mostly about Z, meaning |Gz| exceeds |Gx|
                    // + |Gy|. Example: Gx 2, Gy 3, Gz 10 qualifies, but Gz 4 does not.
                    if (L_Gz_abs > L_Gx_abs + L_Gy_abs)
                    {
                        if (Math.Abs(R_Gx) <= Calibration_Rotation_Power_Silent_Value && Math.Abs(R_Gy) <= Calibration_Rotation_Power_Silent_Value && Math.Abs(R_Gz) <= Calibration_Rotation_Power_Silent_Value)
                        {
                            // Accumulation is capped at Calibration_Rotation_Power_Max. Example:
                            // 990 + 25 is clamped to 1000.
                            if (L_Calibration_Rotation_Power + L_Gz_abs > Calibration_Rotation_Power_Max)
                                L_Calibration_Rotation_Power = Calibration_Rotation_Power_Max;
                            else
                                L_Calibration_Rotation_Power += L_Gz_abs;
                        }
                    }
                    else
                    {
                        // Without dominant Z rotation the power decays by 5 per packet, or by 2
                        // while calibration is active, and never drops below 0. Example: 3 - 5 is
                        // floored to 0.
                        if (!Calibration_Active)
                        {
                            if (L_Calibration_Rotation_Power - Calibration_Rotation_Power_Reduce_Value >= 0)
                                L_Calibration_Rotation_Power -= Calibration_Rotation_Power_Reduce_Value;
                            else
                                L_Calibration_Rotation_Power = 0;
                        }
                        else
                        {
                            if (L_Calibration_Rotation_Power - Calibration_Rotation_Power_Reduce_Value_Slowly >= 0)
                                L_Calibration_Rotation_Power -= Calibration_Rotation_Power_Reduce_Value_Slowly;
                            else
                                L_Calibration_Rotation_Power = 0;
                        }
                    }

                    // The Walk C path sums rotation about Z instead of X, using the same
                    // whole-degree truncation and reset on a change of sign.
                    if (L_Gz > 0)
                    {
                        L_Gz_Rotation_Clockwise_Angle += (int)L_Gz;
                        L_Gz_Rotation_Anti_Clockwise_Angle = 0;
                    }
                    else
                    {
                        L_Gz_Rotation_Anti_Clockwise_Angle -= (int)L_Gz;
                        L_Gz_Rotation_Clockwise_Angle = 0;
                    }

                    L_timeout_count = 0;
                    Battery_Analysis(Interface_Get_C_L_Foot_Battery(), ref Left_Battery, ref Left_Battery_Charge);
                    Left_Battery = Battery_Filter(Left_Battery, Left_Battery_List, Filter_Left_Battery_List_Count);
                    Interface_Get_C_L_Foot_Firmware_Version(ref Left_Version_Major, ref Left_Version_Minor, ref Left_Version_Revision);
                }
                if (L_timeout_count >= Time_Out)
                {
                    L_status = 0;
                }
                else
                {
                    L_status = 1;
                }
                L_timeflag_pre = L_timeflag;
            }
            else
            {
                L_status = 0;
            }
            // There is no zero-Gz substitution on the Walk C path; only the received pitch and
            // roll are reset on disconnect.
            if (L_status == (int)Sensor_Status.Disconnect)
            {
                Pre_Data_Init = false;
                T_L_Roll_Receive = 0;
                T_L_Pitch_Receive = 0;
                L_Gx = 0;
            }
            else
            {
                T_L_Pitch_Receive = L_Pitch;
                T_L_Roll_Receive = L_Roll;
            }

            L_Gz_Pre = L_Gz;
        }

        /// <summary>
        /// Receive right IMU data from Walk C driver
        /// </summary>
        public void R_Imu_Data_Receive_Walk_C()
        {
            if (Receiver_status == 1)
            {
                Interface_Get_C_R_Foot_Data(ref R_Roll, ref R_Pitch, ref R_Yaw, ref R_Gx, ref R_Gy, ref R_Gz, ref R_Ax, ref R_Az, ref R_Ay, ref R_timeflag);

                if (R_timeflag == R_timeflag_Pre)
                {
                    R_timeout_count++;
                }
                else
                {

                    float R_Gx_abs = Math.Abs(R_Gx);
                    float R_Gy_abs = Math.Abs(R_Gy);
                    float R_Gz_abs = Math.Abs(R_Gz);

                    // Mirror of the left rule: right power builds only while the left foot is
                    // below the silent value on all three axes.
                    if (Math.Abs(L_Gx) > Calibration_Rotation_Power_Silent_Value || Math.Abs(L_Gy) > Calibration_Rotation_Power_Silent_Value || Math.Abs(L_Gz) > Calibration_Rotation_Power_Silent_Value)
                    {
                        if (!Calibration_Active) //靜止
                            R_Calibration_Rotation_Power = 0;
                    }

                    // Same Z-dominance test, cap and decay rates as for the left foot.
                    if (R_Gz_abs > R_Gx_abs + R_Gy_abs)
                    {
                        if (Math.Abs(L_Gx) <= Calibration_Rotation_Power_Silent_Value && Math.Abs(L_Gy) <= Calibration_Rotation_Power_Silent_Value && Math.Abs(L_Gz) <= Calibration_Rotation_Power_Silent_Value)
                        {
                            if (R_Calibration_Rotation_Power + R_Gz_abs > Calibration_Rotation_Power_Max)
                                R_Calibration_Rotation_Power = Calibration_Rotation_Power_Max;
                            else
                                R_Calibration_Rotation_Power += R_Gz_abs;
                        }
                    }
                    else
                    {
                        if (!Calibration_Active)
                        {
                            if (R_Calibration_Rotation_Power - Calibration_Rotation_Power_Reduce_Value >= 0)
                                R_Calibration_Rotation_Power -= Calibration_Rotation_Power_Reduce_Value;
                            else
                                R_Calibration_Rotation_Power = 0;
                        }
                        else
                        {
                            if (R_Calibration_Rotation_Power - Calibration_Rotation_Power_Reduce_Value_Slowly >= 0)
                                R_Calibration_Rotation_Power -= Calibration_Rotation_Power_Reduce_Value_Slowly;
                            else
                                R_Calibration_Rotation_Power = 0;
                        }
                    }

                    if (R_Gz > 0)
                    {
                        R_Gz_Rotation_Clockwise_Angle += (int)R_Gz;
                        R_Gz_Rotation_Anti_Clockwise_Angle = 0;
                    }
                    else
                    {
                        R_Gz_Rotation_Anti_Clockwise_Angle -= (int)R_Gz;
                        R_Gz_Rotation_Clockwise_Angle = 0;
                    }
                    R_timeout_count = 0;
                    Battery_Analysis(Interface_Get_C_R_Foot_Battery(), ref Right_Battery, ref Right_Battery_Charge);
                    Right_Battery = Battery_Filter(Right_Battery, Right_Battery_List, Filter_Right_Battery_List_Count);
                    Interface_Get_C_R_Foot_Firmware_Version(ref Right_Version_Major, ref Right_Version_Minor, ref Right_Version_Revision);
                }
                if (R_timeout_count >= Time_Out)
                {
                    R_status = 0;
                }
                else
                {
                    R_status = 1;
                }
                R_timeflag_Pre = R_timeflag;
            }
            else
            {
                R_status = 0;
            }
            if (R_status == (int)Sensor_Status.Disconnect)
            {
                Pre_Data_Init = false;
                T_R_Roll_Receive = 0;
                T_R_Pitch_Receive = 0;
                R_Gx = 0;
            }
            else
            {
                T_R_Pitch_Receive = R_Pitch;
                T_R_Roll_Receive = R_Roll;
            }
            R_Gz_Pre = R_Gz;
        }

        /// <summary>
        /// Get hall sensor angle from Walk C driver
        /// </summary>
        public void Get_Hall_Angle()
        {
            // A negative angle from the driver is treated as a lost hall sensor. In that case
            // Hall_Angle keeps its last good value.
            int angle = Interface_Get_Body_Angle();
            if (angle < 0)
            {
                Compass_status = (int)Sensor_Status.Disconnect;
            }
            else
            {
                Compass_status = 1;
                // The hall sensor's version is stored in the waist version fields.
                Interface_Get_Hall_Sensor_Version(ref Waist_Version_Major, ref Waist_Version_Minor, ref Waist_Version_Revision);
                Hall_Angle = angle;
            }
        }
        #endregion

        #region Other Function
        /// <summary>
        /// Battery level analysis and charging status detection
        /// </summary>
        /// <param name="Battery_Value_Original">Original battery value from sensor</param>
        /// <param name="Battery_Value_Analysis">Analyzed battery percentage</param>
        /// <param name="Charge_Status">Whether the battery is currently charging</param>
        /// <remarks>
        /// Values up to 100 indicate normal battery level
        /// Value 101 indicates fully charged
        /// Values above 101 indicate charging with percentage = (value-101)*33
        /// </remarks>
        public void Battery_Analysis(int Battery_Value_Original, ref int Battery_Value_Analysis, ref bool Charge_Status)
        {
            if (Battery_Value_Original <= 100)
            {
                Battery_Value_Analysis = Battery_Value_Original;
                Charge_Status = false;
                return;
            }
            else if (Battery_Value_Original == 101)
            {
                Battery_Value_Analysis = 100;
                Charge_Status = false;
                return;
            }
            else
            {
                // There is no upper clamp: a raw value of 105 yields 132.
                Battery_Value_Analysis = (Battery_Value_Original - 101) * 33;
                Charge_Status = true;
                return;
            }
        }

        /// <summary>
        /// Battery value filter, calculate average of battery values
        /// </summary>
        /// <param name="Battery_Value">Current battery value</param>
        /// <param name="Battery_List">List of battery values</param>
        /// <param name="Battery_Count">Maximum count of battery values</param>
        /// <returns>Filtered battery value</returns>
        public int Battery_Filter(int Battery_Value, List<int> Battery_List, int Battery_Count)
        {
            if (Battery_List.Count < Battery_Count)
            {
                Battery_List.Add(Battery_Value);
            }
            else
            {
                // Once full, the oldest reading is dropped before the new one is added, so the
                // window never grows past Battery_Count.
                Battery_List.RemoveAt(0);
                Battery_List.Add(Battery_Value);
            }
            int result = 0;
            foreach (var item in Battery_List)
            {
                result += item;
            }
            // Count is at least 1 here because a value was just added, so the division cannot be
            // by zero.
            return result / Battery_List.Count;
        }

        /// <summary>
        /// Check peaks and troughs in the winder array list
        /// </summary>
        /// <param name="list">Winder array list to check</param>
        /// <param name="Peaks_or_Troughs">1:Peaks -1:Troughs</param>
        /// <param name="threshold">Upper or Lower Bounds</param>
        /// <param name="half_wavelength">Half wavelength</param>
        /// <param name="wavelength_Limit">every 2 Peaks or every 2 Valleys Limit</param>
        /// <param name="First_index">Start index of the last peak or trough found</param>
        /// <returns>Count of peaks or valleys</returns>
        public static int Check_Peaks_and_Troughs(List<int> list, int Peaks_or_Troughs, float threshold, float half_wavelength, float wavelength_Limit, ref int First_index)
        {
            int count = 0;
            int last_angle = 0;

            // Trough
            if (Peaks_or_Troughs == -1)
            {
                bool found_peak = false; // Found head trough
                int peak_start = 0;

                // Loop array
                for (int i = 0; i < list.Count(); i++)
                {
                    // Find the begin of Trough
                    if (found_peak == false && list[i] < threshold && i + 1 < list.Count() && list[i + 1] < threshold && list[i + 1] <= list[i])
                    {
                        found_peak = true;
                        peak_start = i;
                    }

                    // Find the End of Trough 
                    if (found_peak && list[i] > threshold)
                    {
                        if ((i - peak_start) >= half_wavelength)
                        {
                            if (last_angle == 0)
                            {
                                last_angle = peak_start;
                                count++;
                            }
                            else
                            {
                                if (peak_start - last_angle >= wavelength_Limit)
                                {
                                    count++;
                                    last_angle = peak_start;
                                }
                            }
                        }
                        found_peak = false;
                    }

                }
                // peak_start keeps the latest opening index even after found_peak was cleared, so
                // this reports the last trough start seen.
                First_index = peak_start;
            }

            // Peaks
            if (Peaks_or_Troughs == 1)
            {
                bool found_peak = false; // Found head peak
                int peak_start = 0;

                // Loop array
                for (int i = 0; i < list.Count(); i++)
                {
                    // Find the begin of Peak
                    if (found_peak == false && list[i] > threshold && i + 1 < list.Count() && list[i + 1] > threshold && list[i + 1] >= list[i])
                    {
                        found_peak = true;
                        peak_start = i;
                    }

                    // Find the End of Peak 
                    if (found_peak && list[i] < threshold)
                    {
                        if ((i - peak_start) >= half_wavelength)
                        {
                            if (last_angle == 0)
                            {
                                last_angle = peak_start;
                                count++;
                            }
                            else
                            {
                                if (peak_start - last_angle >= wavelength_Limit)
                                {
                                    count++;
                                    last_angle = peak_start;
                                }
                            }
                        }
                        found_peak = false;
                    }

                }
                First_index = peak_start;
            }
            return count;
        }
        #endregion
    }
}

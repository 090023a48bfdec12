namespace IxviLio
{
    /// <summary>
    /// Parameters of the speed smoothing filter of a MotionDriver.
    /// </summary>
    public class KalmanFilter
    {
        public float KalmanP;
        public float KalmanQ;
        public float KalmanR;
    }
}

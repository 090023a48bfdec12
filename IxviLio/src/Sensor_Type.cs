namespace IxviLio
{
    /// <summary>The sensor or device a calibration or fix tip is about.</summary>
    public enum Sensor_Type
    {
        None,
        LeftFeet,
        RightFeet,
        Sensor_Both_Feet,
        Walk_C,
        Loco,
        Phantom,
        Quest
    }
}

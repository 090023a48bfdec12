namespace IxviLio
{
    /// <summary>
    /// The paired receiver and sensor of an armband or vehicle, kept in its SN info file.
    /// </summary>
    public class OtherDelvcesModel
    {
        public string ReceiverSN { get; set; }
        public string SensorMac { get; set; }
    }
}

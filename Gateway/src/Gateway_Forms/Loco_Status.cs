namespace Gateway.Gateway_Forms
{
    /// <summary>
    /// The connection status the Loco driver reports for each sensor (0 or 1).
    /// </summary>
    public enum Loco_Status
    {
        Disconnected = 0,
        Connected = 1
    }
}

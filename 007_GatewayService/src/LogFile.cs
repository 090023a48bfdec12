namespace Gateway_Service
{
    /// <summary>
    /// The numeric values select which log is written.
    /// </summary>
    public enum LogFile
    {
            Trace = 0,
            Error = 1,
            Testing = 2
    }
}

/*
 * Names the log that WriteLog writes. Trace, Error and Testing get dated folders, and any other
 * name becomes part of a per-day file name.
 */
namespace RENRITRO_Helper
{
    /// <summary>
    /// The numeric values select which log is written.
    /// </summary>
    public enum LogFile
    {
            Trace = 0,
            Error = 1,
            Testing = 2,
            /// <summary>
            /// ALL follows Testing, so its value is 3, and the names after it count up from there.
            /// </summary>
            ALL, CaughtErrorLog, Debug, Debug_log, debug, ERROR, error, Error_log, EXCEPTION, Exception,
            File, Gateway, Gateway_Log, Gateway_Main_Error, General, HidLibDebug, Info, Log, log, Log_Bug,
            LogTxt, Main, RENRITROArmbandTrackerMain, Serial_Port_Log, Server_Error_Log, Steam, System_Log,
            WalkGame, WebApi_Log, WriteLogFile, 下载记录
    }
}

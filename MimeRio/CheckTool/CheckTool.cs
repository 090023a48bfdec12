using System;
using System.Reflection;

/// <summary>
/// Starts the Walk C2 check tool by running MimeRio.Program.Main from Gateway.exe.
/// </summary>
static class CheckTool
{
    [STAThread]
    static void Main()
    {
        Type.GetType("MimeRio.Program, Gateway", true).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    }
}

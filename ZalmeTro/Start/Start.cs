using System;
using System.Reflection;

/// <summary>
/// Starts the Walk C plug-in on its own by running ZalmeTro.Program.Main from Gateway.exe.
/// </summary>
static class Start
{
    [STAThread]
    static void Main()
    {
        Type.GetType("ZalmeTro.Program, Gateway", true).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    }
}

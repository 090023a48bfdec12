using System;
using System.Reflection;

/// <summary>
/// Starts the Loco plug-in on its own by running Pririvex.Program.Main from Gateway.exe.
/// </summary>
static class Loco
{
    [STAThread]
    static void Main()
    {
        Type.GetType("Pririvex.Program, Gateway", true).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    }
}

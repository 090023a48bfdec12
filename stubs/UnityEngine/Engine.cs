// Stand-in for the Unity engine's UnityEngine runtime services (a host that is not rebuilt): log, time, application, input, materials, textures, camera and canvas as the Unity scripts in UnityScripts call them, and the SceneManagement, Networking, XR, XR.Management and EventSystems namespaces they import.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        /// <summary>
        /// Pauses the editor; there is no editor here.
        /// </summary>
        public static void Break() { }
    }

    public static class Time
    {
        /// <summary>
        /// Frames the host has run; the stand-in host does not count them.
        /// </summary>
        public static int frameCount => 0;
    }

    public static class Application
    {
        public static string productName => Assembly.GetEntryAssembly()?.GetName().Name ?? "";
        public static void Quit() { Environment.Exit(0); }
    }

    public enum KeyCode { G }

    public static class Input
    {
        /// <summary>
        /// No keyboard reaches the stand-in host, so no key is ever released.
        /// </summary>
        public static bool GetKeyUp(KeyCode key) => false;
    }

    public class Material : Object
    {
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        /// <summary>
        /// Only the renderer, which is not here, reads the float properties.
        /// </summary>
        public void SetFloat(string propertyName, float value) { }
        public void SetColor(string propertyName, Color value) { colors[propertyName] = value; }
        public Color GetColor(string propertyName) => colors.TryGetValue(propertyName, out Color c) ? c : default(Color);
    }

    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class Sprite : Object { }
    public class Camera : Behaviour { }

    public class Canvas : Behaviour
    {
        public float scaleFactor { get; set; } = 1f;
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Declares the namespace the scripts import; they call none of its members.
    /// </summary>
    public static class SceneManager { }
}

namespace UnityEngine.Networking
{
    /// <summary>
    /// Declares the namespace the scripts import; they call none of its members.
    /// </summary>
    public class UnityWebRequest { }
}

namespace UnityEngine.XR
{
    /// <summary>
    /// Declares the namespace the scripts import; they call none of its members.
    /// </summary>
    public static class XRSettings { }
}

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Declares the namespace the scripts import; they call none of its members.
    /// </summary>
    public class EventSystem { }
}

namespace UnityEngine.XR.Management
{
    /// <summary>
    /// No XR loader is set up in the stand-in host, so Instance stays null.
    /// </summary>
    public class XRGeneralSettings
    {
        public static XRGeneralSettings Instance { get; set; }
        public XRManagerSettings Manager { get; set; }
    }

    public class XRManagerSettings
    {
        public bool isInitializationComplete { get; set; }
    }
}

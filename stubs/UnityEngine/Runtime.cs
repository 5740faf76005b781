// Stand-in for the engine's Time, Input, Application, Screen, Debug and Gizmos: plain models of
// what the scripts in src/ read and call. Not the engine itself.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode { None, Escape }

    /// <summary>Down and Up are true only in the frame after a press or release; held until released.</summary>
    public static class Input
    {
        static readonly HashSet<string> held = new HashSet<string>(), pressed = new HashSet<string>(), released = new HashSet<string>();
        static readonly HashSet<string> down = new HashSet<string>(), up = new HashSet<string>();

        internal static void Press(string name) { held.Add(name); pressed.Add(name); }
        internal static void Release(string name) { held.Remove(name); released.Add(name); }

        internal static void NextFrame()
        {
            down.Clear(); down.UnionWith(pressed); pressed.Clear();
            up.Clear(); up.UnionWith(released); released.Clear();
        }

        internal static void Clear() { held.Clear(); pressed.Clear(); released.Clear(); down.Clear(); up.Clear(); }

        public static bool GetButtonDown(string buttonName) { return down.Contains(buttonName); }
        public static bool GetButtonUp(string buttonName) { return up.Contains(buttonName); }
        public static bool GetButton(string buttonName) { return held.Contains(buttonName); }
        public static bool GetKey(KeyCode key) { return held.Contains(key.ToString()); }
    }

    /// <summary>Quit and LoadLevel are recorded by the Host.</summary>
    public static class Application
    {
        public static void Quit() { Host.QuitCalled = true; }
        public static void LoadLevel(string name) { Host.LoadLevel(name); }
    }

    public static class Screen
    {
        public static bool showCursor = true;
        public static int width { get { return 1024; } }
        public static int height { get { return 768; } }
    }

    public static class Debug
    {
        public static void Log(object message) { System.Console.WriteLine(message); }
        public static void LogError(object message) { Host.Errors.Add(message.ToString()); }
        public static void DrawLine(Vector3 start, Vector3 end) { }
    }

    public static class Gizmos
    {
        public static Color color;
        public static void DrawWireSphere(Vector3 center, float radius) { }
        public static void DrawIcon(Vector3 center, string name) { }
    }
}

// Stand-in for the Unity engine: time, input, saved preferences, the application, the console
// and the 2D line test that the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale { get; set; } = 1f;

        public static float deltaTime => Host.Step * timeScale;
    }

    public static class Input
    {
        /// <summary>True in the frame for which the host pressed the button.</summary>
        public static bool GetButtonDown(string buttonName) => Host.pressed.Contains(buttonName);
    }

    /// <summary>Keeps ints by key in memory; a missing key reads 0.</summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) => values[key] = value;

        public static bool HasKey(string key) => values.ContainsKey(key);

        public static void DeleteKey(string key) => values.Remove(key);
    }

    public static class Application
    {
        /// <summary>The scene loaded last. No scene files exist here, so a load changes only this number.</summary>
        public static int loadedLevel { get; private set; }

        /// <summary>Always true: the stand-in has no editor, only play mode.</summary>
        public static bool isPlaying => true;

        /// <summary>False, as on a desktop, unless the host says otherwise.</summary>
        public static bool isMobilePlatform { get; set; }

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            Host.LevelLoads++;
        }

        public static void Quit() => Host.QuitRequested = true;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        /// <summary>Nothing is drawn: there is no renderer.</summary>
        public static void DrawLine(Vector3 start, Vector3 end)
        {
        }
    }

    public static class Physics2D
    {
        /// <summary>True when the segment crosses the box of an enabled Collider2D on an active object whose layer is in the mask.</summary>
        public static bool Linecast(Vector2 start, Vector2 end, int layerMask)
        {
            foreach (GameObject obj in Host.scene)
            {
                Collider2D collider = obj.GetComponent<Collider2D>();
                if (obj.activeSelf && (layerMask & (1 << obj.layer)) != 0 && collider != null && collider.enabled && Crosses(start, end, obj.transform.box))
                {
                    return true;
                }
            }
            return false;
        }

        static bool Crosses(Vector2 start, Vector2 end, Bounds box)
        {
            float enter = 0f, leave = 1f;
            float[] from = { start.x, start.y }, step = { end.x - start.x, end.y - start.y };
            float[] low = { box.center.x - box.extents.x, box.center.y - box.extents.y };
            float[] high = { box.center.x + box.extents.x, box.center.y + box.extents.y };
            for (int axis = 0; axis < 2; axis++)
            {
                if (step[axis] == 0f)
                {
                    if (from[axis] < low[axis] || from[axis] > high[axis])
                    {
                        return false;
                    }
                    continue;
                }
                float a = (low[axis] - from[axis]) / step[axis], b = (high[axis] - from[axis]) / step[axis];
                enter = Math.Max(enter, Math.Min(a, b));
                leave = Math.Min(leave, Math.Max(a, b));
                if (enter > leave)
                {
                    return false;
                }
            }
            return true;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }
}

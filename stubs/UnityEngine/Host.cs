// Stand-in for the Unity engine: the host's own part. Unity keeps the scene, runs the frames and
// reads the buttons; here the start example or a test calls Reset, Press and Frame itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>Unscaled length of one frame in seconds; Time.deltaTime is this times Time.timeScale.</summary>
        public const float Step = 0.02f;

        internal const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly HashSet<string> pressed = new HashSet<string>();
        internal static double time;

        static readonly HashSet<Component> started = new HashSet<Component>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<KeyValuePair<GameObject, double>> doomed = new List<KeyValuePair<GameObject, double>>();
        static int frame;

        /// <summary>How many times a script has called Application.LoadLevel, a reload of the same scene included.</summary>
        public static int LevelLoads { get; internal set; }

        /// <summary>True once a script has called Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>An empty scene, empty PlayerPrefs, time scale 1, scene 0, a desktop platform.</summary>
        public static void Reset()
        {
            scene.Clear();
            pressed.Clear();
            started.Clear();
            routines.Clear();
            doomed.Clear();
            PlayerPrefs.values.Clear();
            Time.timeScale = 1f;
            time = 0;
            frame = 0;
            Application.LoadLevel(0);
            LevelLoads = 0;
            Application.isMobilePlatform = false;
            QuitRequested = false;
        }

        /// <summary>Takes the object out of the scene and keeps it as an asset, as a prefab is: Instantiate copies it into the scene.</summary>
        public static GameObject Asset(GameObject obj)
        {
            scene.Remove(obj);
            return obj;
        }

        /// <summary>Delivers a trigger contact as the physics engine would: each object gets OnTriggerEnter2D with the other's Collider2D.</summary>
        public static void Contact(GameObject a, GameObject b)
        {
            a.SendMessage("OnTriggerEnter2D", b.GetComponent<Collider2D>());
            b.SendMessage("OnTriggerEnter2D", a.GetComponent<Collider2D>());
        }

        /// <summary>Holds the button down for the next frame, so Input.GetButtonDown reads true in it.</summary>
        public static void Press(string buttonName)
        {
            pressed.Add(buttonName);
        }

        /// <summary>Runs frames: Start where not yet run, FixedUpdate, Update, the coroutines that are due, then removes what Destroy marked.</summary>
        public static void Frame(int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                time += Time.deltaTime;
                frame++;
                GameObject[] objects = scene.ToArray();
                foreach (MonoBehaviour behaviour in Running(objects))
                {
                    if (started.Add(behaviour))
                    {
                        Call(behaviour, "Start");
                    }
                }
                foreach (MonoBehaviour behaviour in Running(objects))
                {
                    Call(behaviour, "FixedUpdate");
                }
                foreach (MonoBehaviour behaviour in Running(objects))
                {
                    Call(behaviour, "Update");
                }
                foreach (Routine routine in routines.ToArray())
                {
                    if (frame >= routine.dueFrame && time >= routine.dueTime - 1e-6 && !Advance(routine))
                    {
                        routines.Remove(routine);
                    }
                }
                foreach (KeyValuePair<GameObject, double> entry in doomed.ToArray())
                {
                    if (entry.Value <= time + 1e-6)
                    {
                        doomed.Remove(entry);
                        scene.Remove(entry.Key);
                        routines.RemoveAll(routine => routine.owner.gameObject == entry.Key);
                    }
                }
                pressed.Clear();
            }
        }

        internal static void Doom(GameObject obj, float delay)
        {
            doomed.Add(new KeyValuePair<GameObject, double>(obj, time + delay));
        }

        internal static void Run(MonoBehaviour owner, IEnumerator body)
        {
            Routine routine = new Routine { owner = owner, body = body };
            if (Advance(routine))
            {
                routines.Add(routine);
            }
        }

        /// <summary>Calls a message such as Awake or Update; what it throws is written to the console, as Unity logs it.</summary>
        internal static void Call(Component component, string message)
        {
            MethodInfo method = component.GetType().GetMethod(message, Flags, null, Type.EmptyTypes, null);
            if (method == null)
            {
                return;
            }
            try
            {
                method.Invoke(component, null);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(e.InnerException);
            }
        }

        static IEnumerable<MonoBehaviour> Running(GameObject[] objects)
        {
            foreach (GameObject obj in objects)
            {
                foreach (Component component in obj.components.ToArray())
                {
                    if (obj.activeSelf && component is MonoBehaviour behaviour && behaviour.enabled)
                    {
                        yield return behaviour;
                    }
                }
            }
        }

        static bool Advance(Routine routine)
        {
            try
            {
                if (!routine.body.MoveNext())
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }
            WaitForSeconds wait = routine.body.Current as WaitForSeconds;
            routine.dueFrame = frame + 1;
            routine.dueTime = wait == null ? time : time + wait.seconds;
            return true;
        }

        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int dueFrame;
            public double dueTime;
        }
    }
}

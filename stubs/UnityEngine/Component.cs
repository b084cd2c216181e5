// Stand-in for the Unity engine: Component, Behaviour, MonoBehaviour and the built-in components
// that the scripts use. There is no renderer, physics engine or audio output: a sprite or a
// collider is a box of the object's scale around its position, a body keeps the velocity it is
// given, a sound source only records that it was played, and an animator only counts how often
// enabling it started its animation over.
using System;
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string tag
        {
            get => gameObject.tag;
            set => gameObject.tag = value;
        }

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        /// <summary>Looks on this object; with no hierarchy in this stand-in, it has no children.</summary>
        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal Component Copy()
        {
            return (Component)MemberwiseClone();
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (value && !isEnabled)
                {
                    Enabled();
                }
                isEnabled = value;
            }
        }

        /// <summary>Called when the component is switched from disabled to enabled.</summary>
        internal virtual void Enabled()
        {
        }
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>Runs the named coroutine to its first yield at once; the frames resume it.</summary>
        public void StartCoroutine(string methodName)
        {
            Host.Run(this, (IEnumerator)GetType().GetMethod(methodName, Host.Flags).Invoke(this, null));
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }

        public Quaternion rotation { get; set; }

        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

        /// <summary>Degrees about x, y and z, each in 0 to 360.</summary>
        public Vector3 eulerAngles
        {
            get => new Vector3(Degrees(rotation.euler.x), Degrees(rotation.euler.y), Degrees(rotation.euler.z));
            set => rotation = new Quaternion { euler = value };
        }

        public Vector3 right => rotation * new Vector3(1f, 0f, 0f);

        internal Bounds box => new Bounds(position, new Vector3(Math.Abs(localScale.x), Math.Abs(localScale.y), Math.Abs(localScale.z)));

        static float Degrees(float angle)
        {
            return (angle % 360f + 360f) % 360f;
        }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
    }

    public class Collider2D : Behaviour
    {
    }

    public class SpriteRenderer : Component
    {
        public Bounds bounds => transform.box;
    }

    public class Animator : Behaviour
    {
        /// <summary>How many times its animation has started over: as in Unity, enabling an Animator resets it to its first frame.</summary>
        public int restarts { get; private set; }

        internal override void Enabled()
        {
            restarts++;
        }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }
}

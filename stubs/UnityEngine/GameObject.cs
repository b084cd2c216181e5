// Stand-in for the Unity engine: GameObject. Every GameObject is in the scene from its creation
// until it is destroyed; this stand-in keeps no parent and child hierarchy.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Host.scene.Add(this);
        }

        public string tag { get; set; } = "Untagged";

        public int layer { get; set; }

        public bool activeSelf { get; private set; } = true;

        public Transform transform { get; }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>Adds the component and runs its Awake at once, unless the object is an asset out of the scene.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Attach(component);
            if (Host.scene.Contains(this))
            {
                Host.Call(component, "Awake");
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        /// <summary>The first active object with this name, or null.</summary>
        public static GameObject Find(string name)
        {
            return Host.scene.Find(obj => obj.activeSelf && obj.name == name);
        }

        /// <summary>The first active object with this tag, or null.</summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Host.scene.Find(obj => obj.activeSelf && obj.tag == tag);
        }

        /// <summary>Calls the named method, private ones too, on every component of an active object.</summary>
        public void SendMessage(string methodName, object value)
        {
            if (!activeSelf)
            {
                return;
            }
            foreach (Component component in components.ToArray())
            {
                MethodInfo method = component.GetType().GetMethod(methodName, Host.Flags);
                if (method == null)
                {
                    continue;
                }
                try
                {
                    method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }

        internal GameObject Clone(Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(name + "(Clone)") { tag = tag, layer = layer, activeSelf = activeSelf };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.transform.localScale = transform.localScale;
            foreach (Component component in components)
            {
                if (!(component is Transform))
                {
                    copy.Attach(component.Copy());
                }
            }
            foreach (Component component in copy.components)
            {
                Host.Call(component, "Awake");
            }
            return copy;
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }
    }
}

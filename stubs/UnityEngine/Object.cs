// Stand-in for the Unity engine: Object, the base of every scene object and component.
namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>Removes the object from the scene at the end of the frame, or once t seconds of scaled time have passed.</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            Host.Doom((GameObject)obj, t);
        }

        /// <summary>Copies a GameObject with its components and their field values, named with "(Clone)".</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return ((GameObject)original).Clone(position, rotation);
        }

        /// <summary>The first component of type T on an active object, or null.</summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject obj in Host.scene)
            {
                T found = obj.activeSelf ? obj.GetComponent<T>() : null;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}

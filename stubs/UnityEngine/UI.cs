// Stand-in for the Unity engine: the two UnityEngine.UI components that the scripts use. Nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = "";
    }

    public class Image : Behaviour
    {
        public float fillAmount { get; set; } = 1f;
    }
}

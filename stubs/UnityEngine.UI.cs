// Stand-in for the Unity engine's UI: only the members that the scripts in src/ use.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Button : Component
    {
    }

    public class InputField : Component
    {
        public string text = "";
    }
}

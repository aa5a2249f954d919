// Stand-in for Unity's UI, not the engine: the texts, images, input fields and buttons that the
// scenes hold. A button's onClick is what a tap on it calls.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Image : Component
    {
        public Color color = Color.white;
    }

    public class InputField : Component
    {
        public string text = "";
    }

    public class Button : Component
    {
        public Action onClick;
    }
}

// Stand-in for Unity's UI (UnityEngine.UI): text and image components that keep what they are given.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
        public Color color = Color.white;
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement { }

// Stand-in for Unity's UI (UnityEngine.UI): text and image components that keep what they are given; and the
// UnityEngine.SceneManagement namespace, which the scripts name and use nothing of.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
        public Color color = Color.white;
    }
}

namespace UnityEngine.SceneManagement { }

// Stand-in for the Unity engine (not rebuilt): UnityEngine.UI Text, Image and Button, and
// UnityEngine.SceneManagement and UnityEngine.Events as the game's scripts call them.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = string.Empty;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Engine.LoadScene(sceneName);
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public class UnityEvent<T0, T1>
    {
        event UnityAction<T0, T1> listeners;

        public void AddListener(UnityAction<T0, T1> call)
        {
            listeners += call;
        }

        public void Invoke(T0 arg0, T1 arg1)
        {
            listeners?.Invoke(arg0, arg1);
        }
    }
}

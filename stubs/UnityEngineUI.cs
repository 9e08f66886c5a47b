// Stand-in for UnityEngine.UI, UnityEngine.Events and UnityEngine.SceneManagement: only the members
// that the game and its host call.
namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction listeners;

        public void AddListener(UnityAction call)
        {
            listeners += call;
        }

        public void Invoke()
        {
            if (listeners != null)
            {
                listeners();
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : Behaviour
    {
        public readonly Events.UnityEvent onClick = new Events.UnityEvent();
    }

    public class Text : Behaviour
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // the scene asked for, by name or by index: the host loads it when the frame or the click ends
        public static object requested;

        public static void LoadScene(string sceneName)
        {
            requested = sceneName;
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            requested = sceneBuildIndex;
        }
    }
}

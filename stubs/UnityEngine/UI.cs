// Stand-in for Unity's UI and events (UnityEngine.UI, UnityEngine.Events): the host presses a button with
// button.onClick.Invoke(). Nothing is drawn.
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction calls;

        public void AddListener(UnityAction call) => calls += call;

        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public UnityEvent onClick { get; } = new UnityEvent();
    }

    public class Image : MonoBehaviour
    {
        public Color color;
    }

    public class Text : MonoBehaviour
    {
    }
}

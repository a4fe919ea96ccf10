// Stand-in for the Unity engine: only the members that src/ and example/ use.
namespace UnityEngine {
    public class GameObject {
        public List<Component> components = new();
        public List<GameObject> children = new();
        public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
        public T GetComponentInChildren<T>() => components.OfType<T>().Concat(children.Select(c => c.GetComponentInChildren<T>())).FirstOrDefault(c => c != null);
    }

    public class Component {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class MonoBehaviour : Component { public bool enabled = true; }
    public class Sprite { }
    /// <summary>
    /// Play only records the name here, whereas Unity's Animator starts that state in its state
    /// machine.
    /// </summary>
    public class Animator : Component { public string state; public void Play(string name) => state = name; }
}

namespace UnityEngine.UI {
    public class Graphic : MonoBehaviour { }
    public class Image : Graphic { public Sprite sprite; }
    public class Text : Graphic { }
    public class Button : MonoBehaviour { public bool interactable = true; public Graphic targetGraphic; }
}

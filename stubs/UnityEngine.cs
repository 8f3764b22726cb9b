// Plain stand-in for the Unity engine: only the members this project calls.
using System;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class Sprite { public string name; }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;
        /// <summary>
        /// Only sets the flag here, whereas Unity's SetActive also runs OnEnable or OnDisable on
        /// the object's components.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;
        /// <summary>
        /// Calls the constructor and runs no Awake, unlike Unity, which creates the component
        /// itself and runs its Awake.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new() => new T { gameObject = this };
    }

    public class MonoBehaviour { public GameObject gameObject { get; internal set; } }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public Sprite sprite; }

    public class Text : MonoBehaviour { public string text; }
}

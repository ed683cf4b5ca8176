// Stand-in for the Unity engine and TextMesh Pro: only the members called here.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform;

        /// <summary>
        /// This stub only checks for null, unlike Unity, where the conversion is also false for an
        /// object that has been destroyed.
        /// </summary>
        public static implicit operator bool(MonoBehaviour behaviour) => behaviour != null;
    }

    public class Transform
    {
        public string name;
        public Transform parent;
        List<Transform> children = new List<Transform>();
        List<MonoBehaviour> components = new List<MonoBehaviour>();

        public Transform(string name, Transform parent = null)
        {
            this.name = name;
            this.parent = parent;
            parent?.children.Add(this);
        }

        public Transform root => parent?.root ?? this;

        /// <summary>
        /// This stub searches only direct children by exact name, unlike Unity's Transform.Find,
        /// which also accepts slash-separated paths to deeper children.
        /// </summary>
        public Transform Find(string name) => children.Find(child => child.name == name);

        public T GetComponent<T>() where T : MonoBehaviour => (T)components.Find(component => component is T);

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            // The component is made with new and gets no Awake call, unlike Unity, where
            // MonoBehaviours are not created with new and AddComponent runs Awake at once.
            T component = new T { transform = this };
            components.Add(component);
            return component;
        }
    }
}

namespace TMPro
{
    public class TextMeshPro : UnityEngine.MonoBehaviour
    {
        public string text;

        public void SetText(string text) => this.text = text;
    }
}

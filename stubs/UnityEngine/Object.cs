// Stand-in for the Unity engine (not rebuilt): UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform, with only the members the game's scripts call.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static T Instantiate<T>(T original) where T : Object
        {
            return Engine.Copy(original, null);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return Engine.Copy(original, parent);
        }

        public static void Destroy(Object obj)
        {
            Engine.Destroy(obj);
        }

        internal Object Clone()
        {
            return (Object)MemberwiseClone();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool destroyed;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            // Unlike in Unity, activating an object here does not run Awake or OnEnable.
            active = value;
        }

        public T GetComponent<T>() where T : Component, new()
        {
            foreach (Component c in components)
            {
                if (c is T found)
                {
                    return found;
                }
            }
            // A missing component is added here, whereas Unity's GetComponent returns null.
            return AddComponent<T>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            return c;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Unity pisze print do dziennika gracza (Player.log), nie na ekran
        public static void print(object message)
        {
            try
            {
                File.AppendAllText(Path.Combine(Application.persistentDataPath, "Player.log"), message + "\n");
            }
            catch (IOException) { }
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Transform parent;
        internal readonly List<Transform> children = new List<Transform>();

        internal void SetParent(Transform p)
        {
            parent?.children.Remove(this);
            parent = p;
            p?.children.Add(this);
        }
    }
}

// Stand-in for the Unity engine (not rebuilt): the player loop and scene loading. Scenes are
// registered by the host (example/); a scene's objects are made and wired, then Awake runs on
// every script; Start before a script's first Update; Update every frame on active objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static string pending;
        internal static int frameCount;

        static readonly Type[] wired = { typeof(Text), typeof(Image), typeof(Button), typeof(GameObject), typeof(Transform), typeof(AudioSource) };
        const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static string ActiveScene { get; private set; }

        public static bool QuitRequested { get; set; }

        public static void RegisterScene(string name, Action build)
        {
            scenes[name] = build;
        }

        public static void LoadScene(string name)
        {
            pending = name;
        }

        // Prefab: obiekt poza sceną, tylko wzór dla Instantiate
        public static GameObject Prefab(GameObject o)
        {
            objects.Remove(o);
            return o;
        }

        public static IEnumerable<MonoBehaviour> Scripts()
        {
            return objects.Where(o => !o.destroyed).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        public static void Frame()
        {
            List<MonoBehaviour> live = Scripts().Where(s => s.gameObject.activeInHierarchy && s.enabled).ToList();
            foreach (MonoBehaviour s in live.Where(s => !s.started))
            {
                s.started = true;
                Call(s, "Start");
            }
            foreach (MonoBehaviour s in live)
            {
                if (s.gameObject.activeInHierarchy && s.enabled)
                {
                    Call(s, "Update");
                }
            }
            frameCount++;
            if (pending != null)
            {
                string name = pending;
                pending = null;
                Load(name);
            }
        }

        static void Load(string name)
        {
            if (!scenes.ContainsKey(name))
            {
                Console.Error.WriteLine("Scene '" + name + "' is not registered");
                return;
            }
            foreach (GameObject o in objects)
            {
                o.destroyed = true;
            }
            objects.Clear();
            ActiveScene = name;
            scenes[name]();
            List<MonoBehaviour> scripts = Scripts().ToList();
            foreach (MonoBehaviour s in scripts)
            {
                Wire(s, false);
            }
            foreach (MonoBehaviour s in scripts)
            {
                // Awake runs here for every script, hidden ones included, whereas Unity calls
                // Awake only once the script's object is active.
                Call(s, "Awake");
            }
        }

        // Pola UI skryptu sceny, których nic nie podpięło, dostają świeży pusty obiekt nazwany jak pole
        public static void Wire(Component script, bool fresh)
        {
            foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                // In Unity an unassigned field stays null; here it gets a new child object named
                // after the field, and fresh=true replaces fields that are already set.
                if (Array.IndexOf(wired, f.FieldType) < 0 || (!fresh && f.GetValue(script) != null))
                {
                    continue;
                }
                GameObject o = new GameObject(f.Name);
                o.transform.SetParent(script.transform);
                if (f.FieldType == typeof(GameObject))
                {
                    f.SetValue(script, o);
                }
                else if (f.FieldType == typeof(Transform))
                {
                    f.SetValue(script, o.transform);
                }
                else
                {
                    Component c = (Component)Activator.CreateInstance(f.FieldType);
                    c.gameObject = o;
                    c.name = f.Name;
                    o.components.Add(c);
                    f.SetValue(script, c);
                }
            }
        }

        internal static T Copy<T>(T original, Transform parent) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.active = source.active;
            copy.transform.position = source.transform.position;
            copy.transform.SetParent(parent);
            Object result = copy;
            foreach (Component c in source.components.Where(c => !(c is Transform)))
            {
                // Only the source object's own components are copied, shallowly, with their UI
                // fields replaced by new objects; Unity also copies child objects.
                Component clone = (Component)c.Clone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour m)
                {
                    m.started = false;
                }
                copy.components.Add(clone);
                Wire(clone, true);
                if (ReferenceEquals(c, original))
                {
                    result = clone;
                }
            }
            foreach (MonoBehaviour m in copy.components.OfType<MonoBehaviour>())
            {
                Call(m, "Awake");
            }
            return (T)result;
        }

        internal static void Destroy(Object obj)
        {
            if (obj is GameObject o)
            {
                // Destruction is immediate here, while Unity delays it until after the current
                // Update loop.
                o.destroyed = true;
                o.transform.SetParent(null);
                objects.Remove(o);
                foreach (Transform child in o.transform.children.ToList())
                {
                    Destroy(child.gameObject);
                }
            }
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
            }
        }

        static void Call(MonoBehaviour script, string method)
        {
            for (Type t = script.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, all | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m == null)
                {
                    continue;
                }
                try
                {
                    m.Invoke(script, null);
                }
                catch (TargetInvocationException e)
                {
                    Console.Error.WriteLine(script.GetType().Name + "." + method + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
                }
                return;
            }
        }
    }
}

// Stand-in for the Unity engine, which can't be had here: only what the game's scripts, the AppLovin
// stand-in and the example call. It is no engine: no frames, scenes, rendering or input.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        readonly List<Component> components = new List<Component>();

        public string name;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            objects.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        // Runs the component's Awake and then its Start, as the engine does before the first frame.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            Call(component, "Awake");
            Call(component, "Start");
            return component;
        }

        // The newest object of that name, so that the object a scene made last is the one reached.
        public static GameObject Find(string name)
        {
            return objects.FindLast(o => o.name == name);
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (Component component in components)
            {
                Call(component, methodName, value);
            }
        }

        static void Call(Component component, string methodName, params object[] arguments)
        {
            MethodInfo method = component.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                method.Invoke(component, arguments);
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }
}

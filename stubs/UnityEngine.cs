// A plain stand-in for the Unity engine, which does not run here: only the members that src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
        /// <summary>
        /// Only null gives false; Unity also gives false for destroyed objects.
        /// </summary>
        public static implicit operator bool(Object o) => o is not null;
    }

    public class GameObject : Object
    {
        static List<GameObject> all = new List<GameObject>();
        List<Component> components = new List<Component>();
        public string tag;
        public Transform transform;
        public GameObject(string name) { this.name = name; all.Add(this); transform = AddComponent<Transform>(); }
        public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));
        /// <summary>
        /// Gives the newest match, active or not; Unity's Find skips inactive objects.
        /// </summary>
        public static GameObject Find(string name) => all.FindLast(g => g.name == name);
        public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
        public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public override string name => gameObject.name;
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public Component GetComponent(string type) => gameObject.GetComponent(type);
    }

    public class Transform : Component
    {
        Transform p;
        List<Transform> children = new List<Transform>();
        public Transform parent { get => p; set { p?.children.Remove(this); p = value; value?.children.Add(this); } }
        public Transform root => p ? p.root : this;
        public int childCount => children.Count;
        public Transform GetChild(int i) => children[i];
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (var n in path.Split('/')) t = t?.children.Find(c => c.name == n);
            return t;
        }
    }

    public class Behaviour : Component { public bool enabled = true; }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Calls the public method on a new thread after the delay; Unity calls on the main thread,
        /// private methods too.
        /// </summary>
        public void Invoke(string methodName, float time) =>
            new Thread(() => { Thread.Sleep(TimeSpan.FromSeconds(time)); GetType().GetMethod(methodName).Invoke(this, null); }).Start();
    }

    public class Collider : Component { }

    public class Renderer : Component { public bool enabled = true; }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

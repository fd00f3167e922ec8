// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine
{
    public class Object
    {
        bool destroyed;
        public static implicit operator bool(Object o)
        {
            return o != null && !o.destroyed;
        }
        public static void DestroyImmediate(Object o)
        {
            o.destroyed = true;
        }
    }
    public class GameObject : Object
    {
        static List<GameObject> made = new();
        string name;
        public bool activeSelf = true;
        public GameObject(string name)
        {
            this.name = name;
            made.Add(this);
        }
        public void SetActive(bool value)
        {
            activeSelf = value;
        }
        public static GameObject Find(string name)
        {
            return made.Find(g => g && g.activeSelf && g.name == name);
        }
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            component.SendMessage("Awake");
            return component;
        }
    }
    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
        public void SendMessage(string method, params object[] args)
        {
            // An unknown method is skipped silently here, where Unity by default logs an error,
            // and only this component is called, not its siblings.
            if (gameObject)
                GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, args);
        }
    }
}
namespace UnityEngine.Events { }
namespace UnityEngine.UI { }

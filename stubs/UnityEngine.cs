// Stand-in for the Unity engine and the game's Android activity: only the members that the project calls.
using System;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public enum RuntimePlatform { WindowsPlayer, Android }

    public static class Application { public static RuntimePlatform platform; }

    public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }

    public class MonoBehaviour
    {
        internal const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public GameObject gameObject;

        public void Invoke(string methodName, float time)
        {
            MethodInfo method = this.GetType().GetMethod(methodName, MonoBehaviour.Methods);
            // Calls the method on a new thread after the delay, unlike Unity, which uses the main
            // thread.
            new Thread(() => { Thread.Sleep(TimeSpan.FromSeconds(time)); method.Invoke(this, null); }).Start();
        }
    }

    public class GameObject
    {
        public GameObject(string name) { }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) { this.activeSelf = value; }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            typeof(T).GetMethod("Awake", MonoBehaviour.Methods)?.Invoke(component, null);
            // Start runs at once, unlike Unity, which calls it before the first Update.
            typeof(T).GetMethod("Start", MonoBehaviour.Methods)?.Invoke(component, null);
            return component;
        }
    }

    public class AndroidJavaObject
    {
        public void Call(string methodName, params object[] args) { Console.WriteLine("Java " + methodName + "(" + string.Join(", ", args) + ")"); }
    }

    public class AndroidJavaClass : IDisposable
    {
        public AndroidJavaClass(string className) { }

        public T GetStatic<T>(string fieldName) where T : new() { return new T(); }

        public void Dispose() { }
    }
}

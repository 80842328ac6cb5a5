// Stand-in for the Unity engine: only the members that src/ calls. There are no scenes, frames or
// rendering; the Java bridge calls the C# class in stubs/ whose full name is the Java class name.
using System;
using System.Reflection;

namespace UnityEngine {
    public static class Debug {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class Object {
        public string name { get; set; }

        // There are no scenes here, so there is nothing to keep.
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class Component : Object {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component {
    }

    public class GameObject : Object {
        public GameObject(string name)
        {
            this.name = name;
        }

        // As the engine does, the new component's Awake runs right away.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public enum RuntimePlatform {
        LinuxPlayer,
        Android
    }

    public static class Application {
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
    }

    public static class AndroidJNIHelper {
        public static bool debug;
    }

    public class AndroidJavaObject : IDisposable {
        readonly Type type;

        // The stand-in classes are static, so no object is built and args are not used.
        public AndroidJavaObject(string className, params object[] args)
        {
            type = typeof(AndroidJavaObject).Assembly.GetType(className, true);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            CallStatic<object>(methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static).Invoke(null, args);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}

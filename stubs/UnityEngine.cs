// Stand-in for the Unity engine, which is not rebuilt here: only the members that src/ uses.
using System;

namespace UnityEngine
{
    public class Object { }

    public class ScriptableObject : Object { }

    public class AudioClip : Object { }

    public class SerializeField : Attribute { }

    public static class Debug
    {
        public static void LogWarning(object message, Object context) => Console.Error.WriteLine(message);
    }
}

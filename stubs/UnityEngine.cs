// Stand-in for the Unity engine: logging, and calling a script's methods by name.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void print(object message)
        {
            Debug.Log(message);
        }

        public void SendMessage(string methodName, object value = null)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, value == null ? null : new[] { value });
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}

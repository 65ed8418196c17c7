// Stand-in for the Unity engine: only the members that AdsManager calls, logging to standard output.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        // Writes the message as one line to standard output, where Unity writes it to its console.
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class MonoBehaviour
    {
        // Logs the message through Debug.Log, as Unity does.
        public static void print(object message)
        {
            Debug.Log(message);
        }
    }
}

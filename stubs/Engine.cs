// Stand-in for the Unity engine's frame loop (the host program is not rebuilt): the scene's
// objects, the message calls to their scripts, and the coroutines that the scripts start.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(IEnumerator routine, int frame, float until)> routines = new List<(IEnumerator, int, float)>();

        /// <summary>Steps the scene through one frame: Start once, Update, the coroutines due, then OnGUI.</summary>
        public static void Frame(float deltaTime = 0.05f)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Time.frameCount++;
            List<MonoBehaviour> scripts = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour script in scripts.Where(s => !s.started))
            {
                script.started = true;
                if (Send(script, "Start") is IEnumerator routine) Run(routine);
            }
            foreach (MonoBehaviour script in scripts) Send(script, "Update");
            foreach (var waiting in routines.ToList())
                if (waiting.frame < Time.frameCount && Time.time >= waiting.until && routines.Remove(waiting)) Run(waiting.routine);
            foreach (MonoBehaviour script in scripts) Send(script, "OnGUI");
            Input.keysUp.Clear();
            Input.inputString = "";
        }

        /// <summary>Asks the application to quit; returns false when a script cancelled it.</summary>
        public static bool Quit()
        {
            Application.quitCancelled = false;
            foreach (GameObject o in objects.ToList()) o.SendMessage("OnApplicationQuit");
            return !Application.quitCancelled;
        }

        /// <summary>Empties the scene and drops its coroutines.</summary>
        public static void Clear()
        {
            objects.Clear();
            routines.Clear();
        }

        internal static void Run(IEnumerator routine)
        {
            if (routine.MoveNext())
                routines.Add((routine, Time.frameCount, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }

        internal static object Send(MonoBehaviour script, string message)
        {
            MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            return method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}

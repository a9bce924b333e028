// Stand-in for the Unity player, which can't be had here: the build settings, the objects of the
// loaded scene and the frame loop that calls the scripts' Awake, Start, Update and OnGUI by name;
// Object.Destroy calls their OnDestroy the same way.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        internal static readonly List<(string name, Action layout)> scenes = new List<(string, Action)>();
        internal static readonly List<GameObject> objects = new List<GameObject>();

        // The labels drawn in the last frame: their text and style name.
        public static readonly List<(string text, string style)> labels = new List<(string, string)>();

        // Adds a scene to the build settings; LoadLevel calls layout to create its objects.
        public static void AddScene(string name, Action layout)
        {
            scenes.Add((name, layout));
        }

        public static void RunFrame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            foreach (MonoBehaviour script in Scripts().Where(s => !s.started))
            {
                script.started = true;
                Send(script, "Start");
            }
            foreach (MonoBehaviour script in Scripts().Where(s => s.started))
                Send(script, "Update");
            foreach (MonoBehaviour script in Scripts().Where(s => s.started))
                foreach (var routine in script.coroutines.ToList())
                    if (!routine.MoveNext())
                        script.coroutines.Remove(routine);
            labels.Clear();
            foreach (MonoBehaviour script in Scripts().Where(s => s.started))
                Send(script, "OnGUI");
        }

        // The enabled scripts of the active objects, as they stand when a phase begins; one that
        // an earlier call in the phase destroys or disables is passed over.
        static IEnumerable<MonoBehaviour> Scripts()
        {
            return objects.Where(go => go.activeSelf).SelectMany(go => go.components)
                .OfType<MonoBehaviour>().ToList().Where(s => s && s.enabled && s.gameObject.activeSelf);
        }

        internal static void Send(Component component, string message)
        {
            MethodInfo method = component.GetType().GetMethod(message,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            method?.Invoke(component, null);
        }
    }
}

// Stand-in for the Unity engine's player loop, which cannot run here: Awake when a component is
// added, Start before its first Update, Update and OnGUI on every frame, delayed Destroy, and a
// scene load at the end of the frame that asked for it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        static readonly HashSet<Component> started = new HashSet<Component>();
        static readonly List<(Object target, float time)> destroys = new List<(Object, float)>();
        internal static string sceneToLoad;

        // Lets the given number of seconds of frames pass.
        public static void Pass(float seconds)
        {
            for (float passed = 0f; passed < seconds; passed += Time.deltaTime)
            {
                Frame();
            }
        }

        public static void Frame()
        {
            Time.time += Time.deltaTime;
            foreach (Component component in Components())
            {
                if (started.Add(component))
                {
                    Send(component, "Start");
                }
            }
            foreach (Component component in Components())
            {
                Send(component, "Update");
            }
            foreach (Component component in Components())
            {
                Send(component, "OnGUI");
            }
            foreach ((Object target, float time) due in destroys.Where(d => d.time <= Time.time).ToList())
            {
                destroys.Remove(due);
                Remove(due.target);
            }
            if (sceneToLoad != null)
            {
                string name = sceneToLoad;
                sceneToLoad = null;
                foreach (GameObject gameObject in scene.ToList())
                {
                    Remove(gameObject);
                }
                SceneManager.Loaded(name);
            }
        }

        internal static void Add(GameObject gameObject)
        {
            scene.Add(gameObject);
        }

        internal static IEnumerable<Object> Live()
        {
            return scene.SelectMany(g => g.components.Prepend<Object>(g));
        }

        internal static void Destroy(Object target, float t)
        {
            destroys.Add((target, Time.time + t));
        }

        // Calls a component's message method (Awake, Start, Update, OnGUI) where it has one.
        internal static void Send(Component component, string message)
        {
            component.GetType()
                .GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(component, null);
        }

        static List<Component> Components()
        {
            return scene.SelectMany(g => g.components).ToList();
        }

        static void Remove(Object target)
        {
            if (target == null)
            {
                return;
            }
            target.destroyed = true;
            if (target is GameObject gameObject)
            {
                scene.Remove(gameObject);
                gameObject.components.ForEach(c => c.destroyed = true);
            }
            else if (target is Component component)
            {
                component.gameObject.components.Remove(component);
            }
        }
    }
}

// Stand-in for the Unity engine (UnityEngine), which can't be had here: the objects, components
// and scripts of a scene, with only the members that the game's scripts and the example call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        // False for null and for a destroyed object, as `if (go)` expects.
        public static implicit operator bool(Object obj)
        {
            return (object)obj != null && !obj.destroyed;
        }

        public static void Destroy(Object obj)
        {
            if (!obj)
                return;
            obj.destroyed = true;
            if (obj is GameObject go)
            {
                Player.objects.Remove(go);
                foreach (Component component in go.components)
                {
                    component.destroyed = true;
                    Player.Send(component, "OnDestroy");
                }
            }
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
                Player.Send(component, "OnDestroy");
            }
        }

        // The active objects of the scene, or their components of type T.
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Player.objects.Where(go => go.activeSelf)
                .SelectMany(go => go.components.Prepend<Object>(go)).OfType<T>().ToArray();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public string tag { get; set; }

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            Player.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            Player.Send(component, "Awake");
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public static GameObject Find(string name)
        {
            return Player.objects.FirstOrDefault(go => go.activeSelf && go.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Player.objects.FirstOrDefault(go => go.activeSelf && go.tag == tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        internal readonly List<IEnumerator> coroutines = new List<IEnumerator>();

        // The routine takes its first step in this frame's coroutine phase.
        public void StartCoroutine(IEnumerator routine)
        {
            coroutines.Add(routine);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }
}

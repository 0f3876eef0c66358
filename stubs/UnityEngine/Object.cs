// Stand-in for Unity's object model: Object, Component, MonoBehaviour, GameObject, ScriptableObject, HideInInspector.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine knows by name.
    /// </summary>
    public class Object
    {
        public string name;

        /// <summary>
        /// Takes a GameObject's components, or one component, out of the player loop at once.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject go = obj as GameObject;
            if (go != null)
            {
                foreach (Component component in go.components)
                {
                    component.destroyed = true;
                }
                return;
            }
            Component single = obj as Component;
            if (single != null)
            {
                single.destroyed = true;
            }
        }

        /// <summary>
        /// Does nothing: there is only one scene.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    /// <summary>
    /// A part attached to a GameObject.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// Set by Destroy; the loop no longer calls it.
        /// </summary>
        internal bool destroyed;
    }

    /// <summary>
    /// A component that gets Awake, Start and Update, found by name as Unity does.
    /// </summary>
    public class MonoBehaviour : Component
    {
        internal Action start;
        internal Action update;
        internal bool started;
    }

    /// <summary>
    /// A named holder of components.
    /// </summary>
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Creates the component, runs its Awake at once, then queues its Start on the current player loop.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            component.name = name;
            components.Add(component);

            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour == null)
            {
                return component;
            }
            PlayerLoop loop = PlayerLoop.Current;
            Action awake = FindMessage(behaviour, "Awake");
            behaviour.start = FindMessage(behaviour, "Start");
            behaviour.update = FindMessage(behaviour, "Update");
            if (awake != null)
            {
                PlayerLoop.Call(loop, awake);
            }
            if (loop != null)
            {
                loop.Add(behaviour);
            }
            return component;
        }

        /// <summary>
        /// The instance method with that name and no parameters, public or private, on the type or a base type.
        /// </summary>
        private static Action FindMessage(MonoBehaviour behaviour, string message)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type type = behaviour.GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, flags, null, Type.EmptyTypes, null);
                if (method != null && method.ReturnType == typeof(void))
                {
                    return (Action)Delegate.CreateDelegate(typeof(Action), behaviour, method);
                }
            }
            return null;
        }
    }

    /// <summary>
    /// A data asset, loaded with Resources.Load.
    /// </summary>
    public class ScriptableObject : Object
    {
    }

    /// <summary>
    /// Hides a field in the editor; nothing here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspectorAttribute : Attribute
    {
    }
}

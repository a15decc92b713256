// Stand-in for the Unity engine (UnityEngine.dll), which this machine lacks. It holds only the
// members that the game scripts, the tracker handlers, the tracker stand-in and the example call,
// each doing its plain work: objects and their components, the player loop, input, raycasts and
// the GUI. This file: objects, components and behaviours.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public sealed class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            tag = "Untagged";
            activeSelf = true;
            transform = AddComponent<Transform>();
            PlayerLoop.world.Add(this);
        }

        public string tag { get; set; }

        public bool activeSelf { get; private set; }

        public Transform transform { get; }

        public GameObject gameObject => this;

        public Animation animation => GetComponent<Animation>();

        internal IEnumerable<Component> allComponents => components;

        // No hierarchy is kept, so this sets the object's own state.
        public void SetActiveRecursively(bool state)
        {
            activeSelf = state;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public Animation animation => gameObject.GetComponent<Animation>();

        public AudioSource audio => gameObject.GetComponent<AudioSource>();

        public Renderer renderer => gameObject.GetComponent<Renderer>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            PlayerLoop.Schedule(this, methodName, time);
        }

        public void CancelInvoke(string methodName)
        {
            PlayerLoop.pending.RemoveAll(call => call.target == this && call.method == methodName);
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public sealed class Transform : Component
    {
        public Vector3 position { get; set; }

        public Quaternion localRotation { get; set; }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            Vector3 angles = localRotation.eulerAngles;
            localRotation = Quaternion.Euler(angles.x + xAngle, angles.y + yAngle, angles.z + zAngle);
        }
    }
}

// Stand-in for the Unity engine (see GameObject.cs). This file: the player loop that the host
// runs once a frame, and the engine's static services that the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal sealed class Call
        {
            public MonoBehaviour target;
            public string method;
            public double due;
        }

        internal static readonly List<GameObject> world = new List<GameObject>();
        internal static readonly List<Call> pending = new List<Call>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        private static double now;

        // A new scene starts from an empty world: no objects, no pending Invokes, time 0.
        public static void NewScene()
        {
            world.Clear();
            pending.Clear();
            now = 0;
            Time.deltaTime = 0f;
            Input.touches = new Touch[0];
            GUI.drawn.Clear();
        }

        // One frame: advance time; Start once then Update for each enabled behaviour on an active
        // object; the Invokes that are due, in order; then OnGUI.
        public static void RunFrame(float deltaTime)
        {
            now += deltaTime;
            Time.deltaTime = deltaTime;
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
                Send(behaviour, "Update");
            }
            for (Call next = NextDue(); next != null; next = NextDue())
            {
                pending.Remove(next);
                Send(next.target, next.method);
            }
            GUI.drawn.Clear();
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                Send(behaviour, "OnGUI");
            }
        }

        internal static void Schedule(MonoBehaviour target, string method, float delay)
        {
            pending.Add(new Call { target = target, method = method, due = now + delay });
        }

        private static Call NextDue()
        {
            Call next = null;
            foreach (Call call in pending)
            {
                if (call.due <= now && (next == null || call.due < next.due))
                {
                    next = call;
                }
            }
            return next;
        }

        // Taken one by one, so a behaviour switched off earlier in the frame is skipped.
        private static IEnumerable<MonoBehaviour> Behaviours()
        {
            foreach (GameObject gameObject in world.ToArray())
            {
                foreach (Component component in gameObject.allComponents)
                {
                    if (component is MonoBehaviour behaviour && behaviour.enabled && gameObject.activeSelf)
                    {
                        yield return behaviour;
                    }
                }
            }
        }

        // Found by name, private or not, in the class or a base class.
        private static void Send(MonoBehaviour target, string name)
        {
            Type type = target.GetType();
            if (!methods.TryGetValue((type, name), out MethodInfo method))
            {
                for (Type owner = type; method == null && owner != null; owner = owner.BaseType)
                {
                    method = owner.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                methods[(type, name)] = method;
            }
            method?.Invoke(target, null);
        }
    }

    public enum TouchPhase
    {
        Began,
        Stationary,
        Ended
    }

    public struct Touch
    {
        public TouchPhase phase { get; set; }

        public Vector2 position { get; set; }
    }

    // Fed by the host frame by frame.
    public static class Input
    {
        public static Touch[] touches { get; set; } = new Touch[0];

        public static int touchCount => touches.Length;

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }
    }

    public static class Screen
    {
        public static int width { get; set; }

        public static int height { get; set; }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        // The upper bound is excluded.
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }

    // The player log, on standard error.
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Physics
    {
        // The nearest collider box of an active object that the ray crosses.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default(RaycastHit);
            float nearest = float.PositiveInfinity;
            foreach (GameObject gameObject in PlayerLoop.world)
            {
                BoxCollider box = gameObject.GetComponent<BoxCollider>();
                if (box == null || !gameObject.activeSelf)
                {
                    continue;
                }
                Vector3 centre = box.transform.position;
                float enter = 0f;
                float leave = float.PositiveInfinity;
                if (Slab(ray.origin.x, ray.direction.x, centre.x, box.size.x, ref enter, ref leave)
                    && Slab(ray.origin.y, ray.direction.y, centre.y, box.size.y, ref enter, ref leave)
                    && Slab(ray.origin.z, ray.direction.z, centre.z, box.size.z, ref enter, ref leave)
                    && enter < nearest)
                {
                    nearest = enter;
                    hitInfo.collider = box;
                }
            }
            return hitInfo.collider != null;
        }

        // Narrows [enter, leave], the stretch of the ray inside the box, to one axis's slab.
        private static bool Slab(float origin, float direction, float centre, float size, ref float enter, ref float leave)
        {
            float low = centre - size / 2f;
            float high = centre + size / 2f;
            if (direction == 0f)
            {
                return origin >= low && origin <= high;
            }
            float a = (low - origin) / direction;
            float b = (high - origin) / direction;
            enter = Math.Max(enter, Math.Min(a, b));
            leave = Math.Min(leave, Math.Max(a, b));
            return enter <= leave;
        }
    }

    public static class GUI
    {
        // The controls drawn on the last frame, for the screen.
        public static readonly List<(string control, Rect position, GUIStyle style)> drawn = new List<(string, Rect, GUIStyle)>();

        // True while a touch that has not ended lies inside the rect. GUI y counts down from the
        // top of the screen, touch y up from the bottom.
        public static bool RepeatButton(Rect position, string text, GUIStyle style)
        {
            drawn.Add(("RepeatButton", position, style));
            foreach (Touch touch in Input.touches)
            {
                if (touch.phase != TouchPhase.Ended && position.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y)))
                {
                    return true;
                }
            }
            return false;
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            drawn.Add(("Label", position, style));
        }
    }
}

// Stand-in for the Unity engine (see GameObject.cs). This file: the components and assets that
// the scripts drive, each keeping the state that it would show on screen.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode
    {
        Default,
        Clamp,
        Loop,
        ClampForever
    }

    public sealed class Animation : Behaviour, IEnumerable
    {
        private readonly List<AnimationState> states = new List<AnimationState>();

        // The name of the clip last played; clips have no length here, so one plays until stopped.
        public string clip { get; private set; }

        public bool isPlaying => states.Exists(state => state.enabled);

        public WrapMode wrapMode { get; set; }

        // The state of a clip, made on first use: the placeholders list no clips of their own.
        public AnimationState this[string name]
        {
            get
            {
                AnimationState state = states.Find(known => known.name == name);
                if (state == null)
                {
                    state = new AnimationState { name = name };
                    states.Add(state);
                }
                return state;
            }
        }

        // Stops the other clips on the clip's layer, as Unity's default PlayMode.StopSameLayer does.
        public void Play(string animation)
        {
            AnimationState played = this[animation];
            foreach (AnimationState state in states)
            {
                if (state.layer == played.layer)
                {
                    state.enabled = false;
                }
            }
            played.enabled = true;
            clip = animation;
        }

        public void Stop(string name)
        {
            this[name].enabled = false;
        }

        public void Stop()
        {
            states.ForEach(state => state.enabled = false);
        }

        public IEnumerator GetEnumerator()
        {
            return states.GetEnumerator();
        }
    }

    public sealed class AnimationState
    {
        public string name { get; internal set; }

        public int layer { get; set; }

        // Whether the clip plays.
        public bool enabled { get; internal set; }
    }

    public sealed class AudioSource : Behaviour
    {
        private readonly List<AudioClip> started = new List<AudioClip>();

        // The clips started since the last Stop.
        public IReadOnlyList<AudioClip> sounding => started;

        public void PlayOneShot(AudioClip clip)
        {
            started.Add(clip);
        }

        public void Stop()
        {
            started.Clear();
        }
    }

    public sealed class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Collider : Component
    {
    }

    public sealed class BoxCollider : Collider
    {
        // The box is centred on the object's position.
        public Vector3 size { get; set; } = new Vector3(1f, 1f, 1f);
    }

    // An orthographic camera looking along +z, one world unit to a pixel, its position at the
    // centre of the screen.
    public sealed class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (GameObject gameObject in PlayerLoop.world)
                {
                    Camera camera = gameObject.GetComponent<Camera>();
                    if (camera != null && camera.enabled && gameObject.activeSelf && gameObject.tag == "MainCamera")
                    {
                        return camera;
                    }
                }
                return null;
            }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 eye = transform.position;
            return new Ray(new Vector3(eye.x + position.x - Screen.width / 2f, eye.y + position.y - Screen.height / 2f, eye.z), new Vector3(0f, 0f, 1f));
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 eye = transform.position;
            return new Vector3(position.x - eye.x + Screen.width / 2f, position.y - eye.y + Screen.height / 2f, position.z - eye.z);
        }
    }

    public sealed class AudioClip : Object
    {
    }

    public sealed class Texture : Object
    {
    }

    public sealed class Material : Object
    {
        public Texture mainTexture { get; set; }
    }

    public sealed class GUIStyle
    {
        public string name { get; set; }
    }
}

// Stand-in for the Unity engine (see GameObject.cs). This file: the components and assets that
// the scripts drive, each keeping the state that it would show on screen.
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

    public sealed class Animation : Behaviour
    {
        // The name of the clip last played, and whether it still plays; clips have no length here.
        public string clip { get; private set; }

        public bool isPlaying { get; private set; }

        public WrapMode wrapMode { get; set; }

        public void Play(string animation)
        {
            clip = animation;
            isPlaying = true;
        }

        public void Stop(string name)
        {
            if (name == clip)
            {
                isPlaying = false;
            }
        }

        public void Stop()
        {
            isPlaying = false;
        }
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

/*
 * Builds a 640 by 960 scene of seven markers laid out along the world x axis, each with its
 * tracker, handler, audio source, script and a set of invisible renderers and colliders, then
 * drives it from text commands. Run parses one line and either moves the camera and reports a
 * tracker status, feeds frames to the player loop through Frames with or without a touch, or
 * prints state through Print. Frames sets Input.touches before each PlayerLoop.RunFrame and
 * empties them afterwards, so touches never leak into later commands. Print reports only objects
 * that Visible recorded in shown and that InView finds on screen.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Example
{
    // Does the engine's part: builds the scene as Unity would load it, runs the frames at 30 a
    // second and plays the camera for the tracker.
    public sealed class Scene
    {
        /// <summary>
        /// A tap runs exactly one frame of this length; wait and hold round their seconds to a
        /// whole number of these frames.
        /// </summary>
        public const float FrameTime = 1f / 30f;

        /// <summary>
        /// Markers lie at least 1052 apart (143 to 1195), more than the 640-wide view, so with the
        /// camera on one marker no other marker's objects pass InView.
        /// </summary>
        public static readonly float[] MarkerPoints = { 143f, 1195f, 2110f, 3366f, 4679f, 6171f, 7515f };

        // One invisible target per tag that the scripts test, at these screen points (y up from
        // the bottom), clear of the two turn buttons.
        public static readonly (string tag, int x, int y)[] TapTargets =
        {
            ("head", 320, 760), ("leg", 320, 280), ("Rhand", 200, 640), ("back", 440, 640), ("Rgun", 80, 640),
            ("logo", 320, 900), ("pet", 560, 640), ("LD_open", 120, 400), ("LDB_open", 240, 400),
            ("RD_open", 520, 400), ("RDB_open", 400, 400), ("tyre", 120, 200), ("color", 520, 200),
        };

        /// <summary>
        /// Entry n here, in Handlers and in MarkerPoints describes the same marker, so the three
        /// arrays must keep the same order and length.
        /// </summary>
        private static readonly Type[] Scripts =
        {
            typeof(SinghamAnimation), typeof(SinghamAnimation1), typeof(SinghamAnimation2), typeof(SinghamAnimation3),
            typeof(SinghamAnimation4), typeof(SinghamAnimation5), typeof(SinghamAnimation6),
        };

        /// <summary>
        /// Handler n writes the static flag that script n reads, so this order must match Scripts.
        /// </summary>
        private static readonly Type[] Handlers =
        {
            typeof(DefaultTrackableEventHandler), typeof(DefaultTrackableEventHandler1), typeof(DefaultTrackableEventHandler2),
            typeof(DefaultTrackableEventHandler3), typeof(DefaultTrackableEventHandler4), typeof(DefaultTrackableEventHandler5),
            typeof(DefaultTrackableEventHandler6),
        };

        private readonly Camera camera;
        private readonly TrackableBehaviour[] trackables = new TrackableBehaviour[Scripts.Length];
        private readonly MonoBehaviour[] scripts = new MonoBehaviour[Scripts.Length];
        /// <summary>
        /// Per marker, every object that Visible made, models and tap targets alike; Print looks at
        /// no other objects.
        /// </summary>
        private readonly List<GameObject>[] shown = new List<GameObject>[Scripts.Length];

        // Marker N holds its TrackableBehaviour, its handler, an AudioSource and its script, whose
        // public fields get blank placeholders named after the fields.
        public Scene()
        {
            // Clears the engine's world, pending Invokes, touches and GUI list, so a new Scene
            // starts without the objects of an earlier one.
            PlayerLoop.NewScene();
            Screen.width = 640;
            Screen.height = 960;
            GameObject eye = new GameObject("Main Camera");
            // Camera.main finds the camera only by this tag.
            eye.tag = "MainCamera";
            camera = eye.AddComponent<Camera>();
            for (int n = 0; n < Scripts.Length; n++)
            {
                Vector3 point = new Vector3(MarkerPoints[n], 0f, 0f);
                GameObject marker = new GameObject("ImageTarget" + n);
                trackables[n] = marker.AddComponent<TrackableBehaviour>();
                // Behaviours get Start and Update in the order they were added, so in the first
                // frame the handler runs before the script.
                marker.AddComponent(Handlers[n]);
                marker.AddComponent<AudioSource>();
                scripts[n] = (MonoBehaviour)marker.AddComponent(Scripts[n]);
                shown[n] = new List<GameObject>();
                // Each public instance field, inherited ones included, gets a placeholder named
                // after it, e.g. a Material field gets a new Material with the field's name.
                foreach (FieldInfo field in Scripts[n].GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    object placeholder = null;
                    // This test must come first: GameObject is also a UnityEngine.Object, and
                    // Activator.CreateInstance would fail on it, since it has only a constructor
                    // taking a name.
                    if (field.FieldType == typeof(GameObject))
                    {
                        GameObject model = Visible(field.Name, point, n);
                        model.AddComponent<Animation>();
                        placeholder = model;
                    }
                    else if (field.FieldType == typeof(GUIStyle))
                    {
                        // GUIStyle does not derive from UnityEngine.Object, so it needs its own
                        // branch.
                        placeholder = new GUIStyle { name = field.Name };
                    }
                    else if (typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType))
                    {
                        placeholder = Activator.CreateInstance(field.FieldType);
                        ((UnityEngine.Object)placeholder).name = field.Name;
                    }
                    // Fields of any other type keep their default values.
                    if (placeholder != null)
                    {
                        field.SetValue(scripts[n], placeholder);
                    }
                }
                foreach ((string tag, int x, int y) in TapTargets)
                {
                    // Worked for head on marker 0: x = 143 + 320 - 320 = 143 and y = 760 - 480 =
                    // 280, exactly where Camera.ScreenPointToRay sends a tap at (320, 760) when
                    // the camera sits at x 143.
                    GameObject target = Visible(tag, new Vector3(point.x + x - Screen.width / 2f, y - Screen.height / 2f, 0f), n);
                    target.tag = tag;
                    // With one world unit to a pixel, a tap within 30 pixels of the listed point
                    // in each direction hits this box.
                    target.AddComponent<BoxCollider>().size = new Vector3(60f, 60f, 60f);
                    target.AddComponent<Offrendder>();
                }
            }
            // The camera starts on marker 0; z -10 puts every object at z 0 in front of it.
            camera.transform.position = new Vector3(MarkerPoints[0], 0f, -10f);
        }

        private GameObject Visible(string name, Vector3 position, int marker)
        {
            GameObject gameObject = new GameObject(name);
            gameObject.AddComponent<Renderer>();
            gameObject.transform.position = position;
            shown[marker].Add(gameObject);
            return gameObject;
        }

        // Runs one command line, writing what it prints, or a one-line error, to output.
        public void Run(string line, TextWriter output)
        {
            // Runs of spaces are ignored; an empty line yields an empty command and falls through
            // to the error.
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            string command = words.Length > 0 ? words[0] : string.Empty;
            int marker;
            float x;
            float y;
            float seconds;
            if (command == "found" && words.Length == 2 && Marker(words[1], out marker))
            {
                // The camera moves onto the marker before the status is reported, so the marker's
                // objects are in view; lost leaves the camera where it is.
                camera.transform.position = new Vector3(MarkerPoints[marker], 0f, -10f);
                trackables[marker].OnTrackerUpdate(TrackableBehaviour.Status.TRACKED);
            }
            else if (command == "lost" && words.Length == 2 && Marker(words[1], out marker))
            {
                trackables[marker].OnTrackerUpdate(TrackableBehaviour.Status.NOT_FOUND);
            }
            else if (command == "wait" && words.Length == 2 && Number(words[1], out seconds) && seconds >= 0f)
            {
                // wait 0 runs no frames.
                Frames(seconds, null);
            }
            else if (command == "tap" && words.Length == 3 && Number(words[1], out x) && Number(words[2], out y))
            {
                Frames(FrameTime, new Vector2(x, y));
            }
            else if (command == "hold" && words.Length == 4 && Number(words[1], out x) && Number(words[2], out y) && Number(words[3], out seconds) && seconds > 0f)
            {
                // hold X Y 1 runs 30 frames: a touch begins on the first frame and stays still for
                // the other 29.
                Frames(seconds, new Vector2(x, y));
            }
            else if (command == "screen" && words.Length == 1)
            {
                Print(output);
            }
            else
            {
                output.WriteLine($"error: '{line}' is not a command (found N, lost N, wait S, tap X Y, hold X Y S, screen)");
            }
        }

        private static bool Marker(string word, out int marker)
        {
            // NumberStyles.None rejects signs and spaces, so -1 fails to parse and 7 fails the
            // range test.
            return int.TryParse(word, NumberStyles.None, CultureInfo.InvariantCulture, out marker) && marker < MarkerPoints.Length;
        }

        private static bool Number(string word, out float number)
        {
            // The finite test rejects NaN, Infinity and values such as 1e40 that overflow to
            // infinity.
            return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number) && float.IsFinite(number);
        }

        // Runs the frames of so many seconds. A finger, where there is one, begins on the first,
        // stays put for the rest and lifts after the last.
        private static void Frames(float seconds, Vector2? finger)
        {
            // For example, 1 second gives 30 frames, while 0.01 seconds gives 0.3, which rounds to
            // 0, so nothing runs.
            int count = (int)Math.Round(seconds / FrameTime);
            for (int frame = 0; frame < count; frame++)
            {
                // No Ended phase is ever sent; the finger lifts only when the touches are emptied
                // below.
                TouchPhase phase = frame == 0 ? TouchPhase.Began : TouchPhase.Stationary;
                Input.touches = finger == null ? new Touch[0] : new[] { new Touch { phase = phase, position = finger.Value } };
                PlayerLoop.RunFrame(FrameTime);
            }
            Input.touches = new Touch[0];
        }

        // For each tracked marker, each object in view with its position, rotation and clips; the
        // sounds started and not stopped; each material's texture. Then the GUI controls drawn on
        // the last frame.
        private void Print(TextWriter output)
        {
            for (int n = 0; n < Scripts.Length; n++)
            {
                // Any status other than NOT_FOUND counts as tracked here.
                if (trackables[n].CurrentStatus == TrackableBehaviour.Status.NOT_FOUND)
                {
                    continue;
                }
                output.WriteLine($"marker {n}");
                foreach (GameObject gameObject in shown[n].Where(InView))
                {
                    Animation animation = gameObject.animation;
                    // Objects that have no Animation, or whose clip has never been played, print
                    // without a clip part.
                    string clip = animation == null || animation.clip == null
                        ? string.Empty
                        : $" {(animation.isPlaying ? Playing(animation) + " playing" : animation.clip + " stopped")} {animation.wrapMode}";
                    output.WriteLine($"  {gameObject.name} at {Format(gameObject.transform.position)} turned {Format(gameObject.transform.localRotation.eulerAngles)}{clip}");
                }
                // The script's audio is the AudioSource on the same marker object.
                output.WriteLine("  sounds: " + string.Join(", ", scripts[n].audio.sounding.Select(sound => sound.name)));
                foreach (FieldInfo field in Scripts[n].GetFields().Where(field => field.FieldType == typeof(Material)))
                {
                    Material material = (Material)field.GetValue(scripts[n]);
                    // A material whose texture is null prints "no texture".
                    output.WriteLine($"  {material.name}: {material.mainTexture?.name ?? "no texture"}");
                }
            }
            // GUI.drawn is cleared before each frame's OnGUI pass, so this shows only the last
            // frame that ran.
            foreach ((string control, Rect position, GUIStyle style) in GUI.drawn)
            {
                output.WriteLine($"gui {control} ({Format(position.x)}, {Format(position.y)}, {Format(position.width)}, {Format(position.height)}) {style.name}");
            }
        }

        // The clips that play, by name: one for each layer at most.
        private static string Playing(Animation animation)
        {
            // Sorting by ordinal order keeps the output the same from run to run.
            return string.Join(", ", animation.Cast<AnimationState>().Where(state => state.enabled).Select(state => state.name).OrderBy(name => name, StringComparer.Ordinal));
        }

        // Drawn: active, renderer enabled and inside the camera's view.
        private bool InView(GameObject gameObject)
        {
            // For example, with the camera at (143, 0, -10), an object at (143, 280, 0) maps to
            // (320, 760, 10) and is in view, while one at x 1195 maps to x 1372 and is not.
            Vector3 point = camera.WorldToScreenPoint(gameObject.transform.position);
            return gameObject.activeSelf && gameObject.GetComponent<Renderer>().enabled
                && point.x >= 0f && point.x <= Screen.width && point.y >= 0f && point.y <= Screen.height && point.z > 0f;
        }

        private static string Format(Vector3 v)
        {
            return $"({Format(v.x)}, {Format(v.y)}, {Format(v.z)})";
        }

        private static string Format(float value)
        {
            // Gives at most two decimals and no trailing zeros: 2 prints as "2", 1.5 as "1.5" and
            // 0.333 as "0.33".
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }
    }
}

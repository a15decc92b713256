using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Example;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Plays one marker through the example's scene and commands, counting the frames since the
    // marker was last found, and reads the example's screen.
    internal sealed class Play
    {
        public static readonly TheoryData<int> Markers = new TheoryData<int> { 0, 1, 2, 3, 4, 5, 6 };

        private static readonly Regex Shown = new Regex(@"^  (?<name>\S+) at (?<at>\(.*?\)) turned (?<turned>\(.*?\))(?: (?<clip>.+ (playing|stopped)) \w+)?$");

        private readonly Scene scene = new Scene();
        private readonly int marker;
        private int frame;

        static Play()
        {
            Console.SetError(TextWriter.Null);
        }

        public Play(int marker)
        {
            this.marker = marker;
            Found();
        }

        // The frame on which Timer_Check opens taps: 10 s after the first frame.
        public static Play AfterIntro(int marker)
        {
            Play play = new Play(marker);
            play.Until(301);
            return play;
        }

        public int Frame => frame;

        public string Point => $"({Scene.MarkerPoints[marker]}, 0, 0)";

        public string Run(string command)
        {
            StringWriter output = new StringWriter();
            scene.Run(command, output);
            return output.ToString();
        }

        public void Found()
        {
            Run($"found {marker}");
            frame = 0;
        }

        public void Lost()
        {
            Run($"lost {marker}");
        }

        public void Frames(int count)
        {
            Run($"wait {Seconds(count)}");
            frame += count;
        }

        private static string Seconds(int frames)
        {
            return (frames / 30.0).ToString("R", CultureInfo.InvariantCulture);
        }

        public void Until(int target)
        {
            Frames(target - frame);
        }

        public void Tap(string tag)
        {
            (string _, int x, int y) = Scene.TapTargets.Single(target => target.tag == tag);
            TapAt(x, y);
        }

        public void TapAt(int x, int y)
        {
            Run($"tap {x} {y}");
            frame++;
        }

        public void Hold(int x, int y, int frames)
        {
            Run($"hold {x} {y} {Seconds(frames)}");
            frame += frames;
        }

        public string Screen()
        {
            return Run("screen");
        }

        private string[] Lines(string start)
        {
            return Screen().Split('\n').Select(line => line.TrimEnd('\r')).Where(line => line.StartsWith(start)).ToArray();
        }

        private Match Model(string name)
        {
            return Lines("  ").Select(line => Shown.Match(line)).FirstOrDefault(match => match.Success && match.Groups["name"].Value == name);
        }

        public List<string> ShownNames()
        {
            return Lines("  ").Select(line => Shown.Match(line)).Where(match => match.Success).Select(match => match.Groups["name"].Value).ToList();
        }

        // Where the model is drawn, or null when it is not.
        public string At(string name)
        {
            return Model(name)?.Groups["at"].Value;
        }

        public string Turned(string name)
        {
            return Model(name).Groups["turned"].Value;
        }

        // The clips that play, else the one last played and stopped, or empty when none was.
        public string Clip(string name)
        {
            return Model(name).Groups["clip"].Value;
        }

        // The car's door clips as the screen shows them: DO for the open doors, DC for the others.
        public static string Doors(params int[] open)
        {
            return string.Join(", ", Enumerable.Range(1, 4).Select(door => (open.Contains(door) ? "DO" : "DC") + door).OrderBy(clip => clip, StringComparer.Ordinal)) + " playing";
        }

        public string Sounds()
        {
            return Lines("  sounds:").Single().Substring("  sounds:".Length).Trim();
        }

        public List<string> Paint()
        {
            return Lines("  mat").Select(line => line.Trim()).ToList();
        }

        public List<string> Gui()
        {
            return Lines("gui ").Select(line => line.Substring("gui ".Length)).ToList();
        }
    }
}

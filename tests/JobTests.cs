/*
 * Drives the example through Play, one marker at a time, and checks what its screen shows after
 * each find, tap, hold and loss. The tests cover the intro's timed steps, the idle clips' timed
 * stops and restarts, each tap target's clip and sound, the door clips, the spin, the paint sets
 * and the turn buttons. Each test starts from a fresh Play, whose constructor sends found. Time
 * moves only through Until, Frames, Tap and Hold, so every frame number is counted from that find.
 */
using System.Collections.Generic;
using System.Linq;
using Example;
using Xunit;

namespace Tests
{
    // One test a job, each over the seven markers. Frames count from the marker's finding: the
    // first Update after it is frame 1, and an Invoke of S seconds runs 30 x S frames later.
    public class JobTests
    {
        /// <summary>
        /// Seconds each idle's clip plays before it stops, keyed by the sound that Sounds reports
        /// for it; at 30 frames a second, random_1_clip stops 450 frames after it starts.
        /// </summary>
        private static readonly Dictionary<string, int> IdleStopsAfter = new Dictionary<string, int>
        {
            ["random_1_clip"] = 15, ["random_2_clip"] = 12, ["random_3_clip"] = 13, ["random_4_clip"] = 16, ["random_5_clip"] = 11,
        };

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void FoundPlaysTheIntroThenOpensTapsAndTheFirstIdle(int marker)
        {
            Play play = new Play(marker);
            // Frame 1 is the first Update: the intro music plays, all four doors show their closed
            // clips, and only these four models are drawn.
            play.Until(1);
            Assert.Equal("IntroMusic_clip", play.Sounds());
            Assert.Equal(Play.Doors(), play.Clip("Main_Car"));
            Assert.Equal(new[] { "Ajay_", "AjayG_", "Main_Car", "Seprator" }, play.ShownNames());
            // Ajay_Entry appears on frame 121, 120 frames (4 s) after frame 1, and plays carEntry.
            play.Until(120);
            Assert.Null(play.At("Ajay_Entry"));
            play.Until(121);
            Assert.Equal(play.Point, play.At("Ajay_Entry"));
            Assert.Equal("carEntry playing", play.Clip("Ajay_Entry"));
            // Up to frame 300 the GUI is empty and Ajay_ still shows; on frame 301, 10 s after
            // frame 1, both figures give way to Ajay_Random, and the two turn buttons and the
            // label appear.
            play.Until(300);
            Assert.Empty(play.Gui());
            Assert.Equal(play.Point, play.At("Ajay_"));
            play.Until(301);
            Assert.Null(play.At("Ajay_"));
            Assert.Null(play.At("AjayG_"));
            Assert.Equal(play.Point, play.At("Ajay_Random"));
            Assert.Equal(new[] { "RepeatButton (396, 830, 100, 78) Left_style", "RepeatButton (512, 830, 100, 78) Right_style", "Label (394, 860, 226, 66) Free_style" }, play.Gui());
            // The first idle clip starts on frame 422, 121 frames after the taps open, and its
            // sound is one of the five idle sounds.
            play.Until(421);
            Assert.Equal(string.Empty, play.Clip("Ajay_Random"));
            play.Until(422);
            Assert.Equal("Take 001 playing", play.Clip("Ajay_Random"));
            Assert.Contains(play.Sounds(), IdleStopsAfter.Keys);
        }

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void EachIdleStopsAfterItsTimeAndTheNextFollowsTenSecondsLater(int marker)
        {
            Play play = new Play(marker);
            // Each pass times one idle: if random_3_clip starts on frame 422, stop is 422 + 30 x
            // 13 = 812, so the clip still plays on 811, is stopped on 812 and through 1112, and
            // the next idle starts on 1113.
            play.Until(422);
            // The picks are random: the idles go round until each of the five has played.
            HashSet<string> heard = new HashSet<string>();
            // The cap of 100 passes ends the loop if some sound never comes up, and the count
            // check after it then fails.
            for (int idle = 0; idle < 100 && heard.Count < IdleStopsAfter.Count; idle++)
            {
                string sound = play.Sounds();
                heard.Add(sound);
                int stop = play.Frame + 30 * IdleStopsAfter[sound];
                Assert.Equal(play.Point, play.At("Ajay_Random"));
                play.Until(stop - 1);
                Assert.Equal("Take 001 playing", play.Clip("Ajay_Random"));
                play.Until(stop);
                Assert.Equal("Take 001 stopped", play.Clip("Ajay_Random"));
                play.Until(stop + 300);
                Assert.Equal("Take 001 stopped", play.Clip("Ajay_Random"));
                // The stopped idle's sound is still the one reported during the 10 s gap.
                Assert.Equal(sound, play.Sounds());
                play.Until(stop + 301);
                Assert.Equal("Take 001 playing", play.Clip("Ajay_Random"));
            }
            Assert.Equal(IdleStopsAfter.Count, heard.Count);
            // The logo's stop is due 27 s after its tap; a head tap 15 s in brings the idle at 26 s,
            // and the stop left pending must not halt it.
            int logo = play.Frame + 1;
            play.Tap("logo");
            play.Until(logo + 450);
            play.Tap("head");
            // Frame logo + 840 is 28 s after the logo tap, one second past the stop still pending
            // from it.
            play.Until(logo + 30 * 28);
            Assert.Equal("Take 001 playing", play.Clip("Ajay_Random"));
        }

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void BodyTapsShowTheirClipWithItsSound(int marker)
        {
            // AfterIntro leaves the play on frame 301, the first frame on which taps are accepted.
            Play play = Play.AfterIntro(marker);
            // A spin leaves Ajay_extra shown until the next tap, here the salute, parks it.
            play.Tap("tyre");
            // With the tyre tap as frame 1, the first body tap lands on frame 15, after the spin's
            // lock has ended.
            play.Frames(13);
            // The salute has no sound of its own: its tap only stops the one playing.
            (string tag, string model, string sound)[] taps =
            {
                ("Rhand", "Ajay_Salute", ""), ("head", "Ajay_Satkali", "Satkli_clip"), ("leg", "Ajay_Kick", "jump_shoot"),
                ("back", "Ajay_UltiGinti", "UltiGinti_clip"), ("Rgun", "Ajay_GunShot", "Gun_shoot"), ("pet", "Ajay_maratha", "maratha_sound"),
            };
            foreach ((string tag, string model, string sound) in taps)
            {
                play.Tap(tag);
                // Intersecting with every body model plus the idle and the spin model checks that
                // the tapped model is the only one of them drawn.
                Assert.Equal(new[] { model }, play.ShownNames().Intersect(taps.Select(other => other.model).Append("Ajay_Random").Append("Ajay_extra")));
                Assert.Equal(play.Point, play.At(model));
                Assert.Equal("Take 001 playing", play.Clip(model));
                // For the salute the expected sound is empty, so Sounds must report nothing once
                // its tap has stopped the playing sound.
                Assert.Equal(sound, play.Sounds());
            }
        }

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void LogoTapPlaysTheLogoWithItsSound(int marker)
        {
            Play play = Play.AfterIntro(marker);
            // The logo replaces the idle: car_logo plays with its sound and Ajay_Random is no
            // longer drawn.
            play.Tap("logo");
            Assert.Equal(play.Point, play.At("car_logo"));
            Assert.Equal("Take 001 playing", play.Clip("car_logo"));
            Assert.Equal("car_logo_sound", play.Sounds());
            Assert.Null(play.At("Ajay_Random"));
        }

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void DoorTapsOpenThenCloseEachDoor(int marker)
        {
            Play play = Play.AfterIntro(marker);
            // Each door keeps its clip while the others open, then each closes in turn.
            (string tag, int door)[] doors = { ("LD_open", 1), ("RD_open", 2), ("RDB_open", 3), ("LDB_open", 4) };
            // Doors builds the expected clip list, so after LD_open and RD_open, Doors(1, 2) gives
            // "DC3, DC4, DO1, DO2 playing", with ordinal order putting every DC before every DO.
            for (int opened = 1; opened <= doors.Length; opened++)
            {
                play.Tap(doors[opened - 1].tag);
                Assert.Equal(Play.Doors(doors.Take(opened).Select(door => door.door).ToArray()), play.Clip("Main_Car"));
                Assert.Equal("DoorOpen_sound", play.Sounds());
            }
            // A second tap on a door closes it; once the first k doors are closed in the same
            // order, only the doors after them stay open.
            for (int closed = 1; closed <= doors.Length; closed++)
            {
                play.Tap(doors[closed - 1].tag);
                Assert.Equal(Play.Doors(doors.Skip(closed).Select(door => door.door).ToArray()), play.Clip("Main_Car"));
            }
        }

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void TyreSpinsTheCarAFullTurnThenTheIdleResumes(int marker)
        {
            Play play = Play.AfterIntro(marker);
            play.Tap("tyre");
            Assert.Equal(play.Point, play.At("Ajay_extra"));
            Assert.Equal("Drift_sound", play.Sounds());
            // The spin turns Ajay_Entry about Y: 180 right after the tap, 510 eleven frames later
            // at 30 degrees a frame, and 180 again two frames after that.
            Assert.Equal("(270, 180, 0)", play.Turned("Ajay_Entry"));
            play.Frames(11);
            Assert.Equal("(270, 510, 0)", play.Turned("Ajay_Entry"));
            play.Frames(2);
            Assert.Equal("(270, 180, 0)", play.Turned("Ajay_Entry"));
            // The spin's end calls the next idle: marker 1 after 10 s, the others after 30 s.
            play.Frames(marker == 1 ? 300 : 900);
            // The idle is still absent on the last frame of the wait and plays on the frame after
            // it.
            Assert.Null(play.At("Ajay_Random"));
            play.Frames(1);
            Assert.Equal("Take 001 playing", play.Clip("Ajay_Random"));
        }

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void ColourTapsCycleThePaintSets(int marker)
        {
            Play play = Play.AfterIntro(marker);
            // Five taps walk the sets 1, 2, 3, 4 and wrap back to 1; each of the seven materials
            // takes the texture for the set and its own slot number, for example texF2_1 on matF
            // in set 2.
            foreach (int set in new[] { 1, 2, 3, 4, 1 })
            {
                play.Tap("color");
                Assert.Equal(
                    new[] { $"matF: texF{set}_1", $"matB: texB{set}_2", $"matT: texT{set}_3", $"matS: texS{set}_4", $"matS_B: texS_B{set}_5", $"matF_B: texF_B{set}_6", $"matTunki: textunki_{set}_7" },
                    play.Paint());
            }
        }

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void TurnButtonsTurnTheFiguresAndSeprator(int marker)
        {
            Play play = Play.AfterIntro(marker);
            // The x of 446 is the middle of the Left button's 396 to 496 span; holding it for 30
            // frames turns Ajay_Random +30 on Y and Seprator +30 on Z, one degree a frame.
            play.Hold(446, 91, 30);
            Assert.Equal("(0, 30, 0)", play.Turned("Ajay_Random"));
            Assert.Equal("(0, 0, 30)", play.Turned("Seprator"));
            // The x of 562 is the middle of the Right button's span; holding it for 60 frames
            // takes both back through zero to -30.
            play.Hold(562, 91, 60);
            Assert.Equal("(0, -30, 0)", play.Turned("Ajay_Random"));
            Assert.Equal("(0, 0, -30)", play.Turned("Seprator"));
            // The free label is still drawn after both holds.
            Assert.Contains("Label (394, 860, 226, 66) Free_style", play.Gui());
        }

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void LostResetsEverythingAndANewFindStartsAfresh(int marker)
        {
            Play play = Play.AfterIntro(marker);
            // Turn, door and spin state are set first, so the new find can show each of them
            // reset.
            play.Hold(446, 91, 30);
            play.Tap("LD_open");
            play.Tap("tyre");
            play.Lost();
            play.Frames(1);
            // One frame after the marker is lost, the screen reports nothing at all.
            Assert.Equal(string.Empty, play.Screen());
            play.Found();
            play.Frames(1);
            Assert.Equal(new[] { "Ajay_", "AjayG_", "Main_Car", "Seprator" }, play.ShownNames());
            Assert.Equal(Play.Doors(), play.Clip("Main_Car"));
            Assert.Equal("IntroMusic_clip", play.Sounds());
            Assert.Empty(play.Gui());
            // After the new find, taps open again on frame 301, door 1 opens alone, and the head
            // tap shows Ajay_Satkali at its starting turn.
            play.Until(301);
            play.Tap("LD_open");
            Assert.Equal(Play.Doors(1), play.Clip("Main_Car"));
            play.Tap("head");
            Assert.Equal(play.Point, play.At("Ajay_Satkali"));
            Assert.Equal("(270, 180, 0)", play.Turned("Ajay_Satkali"));
        }

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void TapTargetsAreNeverDrawn(int marker)
        {
            Play play = new Play(marker);
            play.Frames(1);
            // No model name drawn on the first frame matches any tag in Scene.TapTargets.
            Assert.DoesNotContain(play.ShownNames(), name => Scene.TapTargets.Any(target => target.tag == name));
        }
    }
}

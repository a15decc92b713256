/*
 * Checks, for each marker, the timing and locking rules the job tests depend on. Taps must do
 * nothing before frame 301 or away from every target. A tyre spin blocks body taps but not door
 * taps until it ends. Losing the marker mid-intro drops the intro's pending steps, so a new find
 * runs only its own schedule.
 */
using Xunit;

namespace Tests
{
    // The rules that the jobs rest on, each over the seven markers.
    public class RuleTests
    {
        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void TapsBeforeTheIntroEndsOrOnEmptyScreenDoNothing(int marker)
        {
            Play play = new Play(marker);
            // Tap advances one frame, so the head tap lands on frame 300, one frame before taps
            // open; the tap at (320, 480) on frame 306 hits no target.
            play.Until(299);
            string before = play.Screen();
            play.Tap("head");
            Assert.Equal(before, play.Screen());
            play.Until(305);
            before = play.Screen();
            play.TapAt(320, 480);
            Assert.Equal(before, play.Screen());
        }

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void SpinLocksAllButTheDoorsUntilItsThirteenthFrame(int marker)
        {
            Play play = Play.AfterIntro(marker);
            // Counting the tyre tap as frame 1, the door tap lands on frame 12 and opens door 1,
            // the first head tap on frame 13 is ignored, and the second on frame 14 shows
            // Ajay_Satkali.
            play.Tap("tyre");
            play.Frames(10);
            play.Tap("LD_open");
            Assert.Equal(Play.Doors(1), play.Clip("Main_Car"));
            play.Tap("head");
            Assert.Null(play.At("Ajay_Satkali"));
            play.Tap("head");
            Assert.Equal(play.Point, play.At("Ajay_Satkali"));
        }

        [Theory, MemberData(nameof(Play.Markers), MemberType = typeof(Play))]
        public void LosingTheMarkerMidIntroCancelsItsTimers(int marker)
        {
            Play play = new Play(marker);
            // The marker is lost on frame 150 and found a frame later, so the old intro's 10 s
            // step would fall on new frame 150; the checks at 120, 121, 300 and 301 show that only
            // the new schedule runs.
            play.Until(150);
            play.Lost();
            play.Frames(1);
            play.Found();
            play.Until(120);
            Assert.Equal(new[] { "Ajay_", "AjayG_", "Main_Car", "Seprator" }, play.ShownNames());
            play.Until(121);
            Assert.Equal("carEntry playing", play.Clip("Ajay_Entry"));
            play.Until(300);
            Assert.Empty(play.Gui());
            Assert.Null(play.At("Ajay_Random"));
            play.Until(301);
            Assert.Equal(3, play.Gui().Count);
        }
    }
}

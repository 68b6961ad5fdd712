using System.IO;
using Xunit;

namespace TPTest.Tests
{
    // the touch test: fill every frame cell, then touch with three fingers at once
    public class TouchTests
    {
        [Fact]
        public void FilledFrameAndThreeFingersPass()
        {
            using (var harness = new Harness())
            {
                harness.Start("60");
                harness.FillFrame();
                harness.Touch(3);
                // A pass exits with 1, whereas a fail or a time-out exits with 0.
                Assert.Equal(1, harness.Exit());
                Assert.Equal(new[] { "[TP]", "Result=Test pass." }, File.ReadAllLines(harness.Log));
            }
        }

        [Fact]
        public void UntouchedCellOrTwoFingersDoNotPass()
        {
            // a frame with one cell left untouched does not move on to the three-finger stage
            using (var harness = new Harness())
            {
                harness.Start("60");
                // Column 3 of row 0 lies only on the top border and on no diagonal or centre line,
                // so it stays untouched.
                harness.FillFrame(3, 0);
                harness.Touch(3);
                // The program must still be open after 1.5 seconds, with no result written yet.
                Assert.True(harness.Running());
                harness.ClickFail();
                Assert.Equal(0, harness.Exit());
            }
            // a filled frame and fewer than three fingers do not pass
            using (var harness = new Harness())
            {
                harness.Start("60");
                harness.FillFrame();
                harness.Touch(2);
                // Two two-finger touches in a row must not add up to three fingers.
                harness.Touch(2);
                Assert.True(harness.Running());
                harness.ClickFail();
                Assert.Equal(0, harness.Exit());
            }
        }
    }
}

/*
 * Drives TPTest through Harness and checks the exit code and the exact log lines after each way a
 * run can end early. Every Harness has its own random temporary folder, so the log holds only what
 * that run wrote. The last test starts no program and calls WriteLogFile directly.
 */
using System.IO;
using Xunit;

namespace TPTest.Tests
{
    // the jobs that end a test early: the Fail and Cancel buttons, the time-out, and the log they write
    public class EndEarlyTests
    {
        [Fact]
        public void FailButtonLogsFailAndExitsZero()
        {
            using (var harness = new Harness())
            {
                harness.Start("60");
                harness.ClickFail();
                Assert.Equal(0, harness.Exit());
                Assert.Equal(new[] { "[TP]", "Result=Test fail." }, File.ReadAllLines(harness.Log));
            }
        }

        [Fact]
        public void CancelButtonLogsCancelAndExitsMinusOne()
        {
            using (var harness = new Harness())
            {
                harness.Start("60");
                harness.ClickCancel();
                Assert.Equal(255, harness.Exit());  // -1, as this host reports it
                Assert.Equal(new[] { "[TP]", "Result=Test cancel." }, File.ReadAllLines(harness.Log));
            }
        }

        [Fact]
        public void TimeoutLogsTimeOutAndExitsZero()
        {
            using (var harness = new Harness())
            {
                // With a time-out of 3 and no clicks, the program must end by itself within Exit's
                // 20-second wait.
                harness.Start("3");
                Assert.Equal(0, harness.Exit());
                Assert.Equal(new[] { "[TP]", "Result=Test time out." }, File.ReadAllLines(harness.Log));
            }
        }

        [Fact]
        public void LogKeepsOtherSectionsAndReplacesTheKeyInItsOwn()
        {
            using (var harness = new Harness())
            {
                // Writing TP, then LCD, then TP again shows that the second TP write replaces the
                // line inside [TP] rather than adding one after [LCD].
                CommonAPI.Common.WriteLogFile(harness.Log, "TP", "Result", "Test fail.");
                CommonAPI.Common.WriteLogFile(harness.Log, "LCD", "Result", "Test pass.");
                CommonAPI.Common.WriteLogFile(harness.Log, "TP", "Result", "Test pass.");
                Assert.Equal(new[] { "[TP]", "Result=Test pass.", "[LCD]", "Result=Test pass." }, File.ReadAllLines(harness.Log));
            }
        }
    }
}

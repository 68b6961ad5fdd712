using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// the tests that start the program share one display: one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TPTest.Tests
{
    // Starts TPTest.exe as the test harness does, on the tests' display, and plays the operator with xdotool.
    class Harness : IDisposable
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// A random folder per harness keeps each test's log apart. Dispose deletes it with
        /// everything in it.
        /// </summary>
        public readonly string Temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public string Log { get { return Path.Combine(Temp, "log.txt"); } }
        Process m_process;
        int Width, Height;

        public Harness()
        {
            Directory.CreateDirectory(Temp);
            // The output is the width and the height separated by a space, as in "1920 1080".
            string[] size = Xdotool("getdisplaygeometry").Split(' ');
            Width = int.Parse(size[0]);
            Height = int.Parse(size[1]);
        }

        // the harness's five arguments: "[color]" "[language]" "[timeout]" "[section]" "[log file]"
        public void Start(string timeout)
        {
            // Every argument is quoted and wrapped in square brackets. The colour is given empty
            // as "[]".
            StartExe(Path.Combine(Folder, "TPTest.exe"), "\"[]\" \"[English]\" \"[" + timeout + "]\" \"[TP]\" \"[" + Log + "]\"");
        }

        public void StartExe(string exe, string arguments)
        {
            m_process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments) { UseShellExecute = false });
            // Input waits until the window is visible, and then one second more.
            Xdotool("search --sync --onlyvisible --name \"Touch Pad Test\"");
            Xdotool("sleep 1");
        }

        public int Exit()
        {
            Assert.True(m_process.WaitForExit(20000), "TPTest did not end");
            return m_process.ExitCode;
        }

        public bool Running()
        {
            // This is true when the program is still running after 1.5 seconds, so every call
            // waits that long.
            return !m_process.WaitForExit(1500);
        }

        // the window's layout as MainForm_Load lays it: 11 by 11 cells over the whole screen
        string Cell(int i, int j)
        {
            // Integer centre of cell (i, j). With a width of 1100, i = 0 gives 50 and i = 10 gives
            // 1050.
            return (Width * (2 * i + 1) / 22) + " " + (Height * (2 * j + 1) / 22);
        }

        void Click(int iCol)
        {
            // The click lands 30 pixels right and below the top-left corner of column iCol in row
            // 8. With a 1100 by 1100 screen, column 3 gives 330 830.
            Xdotool("mousemove " + (Convert.ToInt32(Width / 11f * iCol + 10) + 20) + " " + (Convert.ToInt32(Height / 11f * 8 + 10) + 20) + " click 1");
        }

        public void ClickFail() { Click(3); }
        public void ClickCancel() { Click(6); }

        // strokes with the left button through every frame cell: border, both diagonals, centre row and column; one cell may be left out
        public void FillFrame(int iSkipCol = -1, int iSkipRow = -1)
        {
            var n = Enumerable.Range(0, 11);
            // Only the one cell where both column and row match is left out. The default -1 leaves
            // nothing out.
            Func<int, int, bool> keep = (i, j) => i != iSkipCol || j != iSkipRow;
            foreach (var line in new[] { 0, 5, 10 })
            {
                Stroke(n.Where(i => keep(i, line)).Select(i => Cell(i, line)));
                Stroke(n.Where(j => keep(line, j)).Select(j => Cell(line, j)));
            }
            // The diagonals ignore the skip, so a skipped cell must lie off them to stay
            // untouched.
            Stroke(n.Select(i => Cell(i, i)));
            Stroke(n.Select(i => Cell(i, 10 - i)));
        }

        void Stroke(System.Collections.Generic.IEnumerable<string> points)
        {
            Xdotool("mousemove " + points.First() + " mousedown 1 "
                + string.Join(" ", points.Select(p => "mousemove " + p + " sleep 0.02")) + " mouseup 1 sleep 0.2");
        }

        // fingers as mouse buttons held down together: left, right, middle
        public void Touch(int iFingers)
        {
            // In xdotool, 1 is left, 3 right and 2 middle. Two fingers are therefore left and
            // right.
            var buttons = new[] { 1, 3, 2 }.Take(iFingers);
            Xdotool("mousemove " + Cell(5, 3) + " " + string.Join(" ", buttons.Select(b => "mousedown " + b))
                + " mousemove " + Cell(6, 3) + " sleep 0.2 " + string.Join(" ", buttons.Select(b => "mouseup " + b)));
        }

        public static string Xdotool(string arguments)
        {
            var xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // A hung xdotool is killed so that the test fails instead of waiting forever.
            if (!xdotool.WaitForExit(20000))
            {
                xdotool.Kill();
                Assert.Fail("xdotool " + arguments + " did not end");
            }
            return xdotool.StandardOutput.ReadToEnd().Trim();
        }

        public void Dispose()
        {
            // The program is killed if it is still open, so that it leaves no window on the shared
            // display.
            if (m_process != null && !m_process.HasExited)
                m_process.Kill();
            Directory.Delete(Temp, true);
        }
    }
}

/*
 * Copies every file from the test output folder into a temporary TPTest folder, writes an XML
 * config.ini there and starts the program with no arguments. The program must then exit 0 and
 * write log.txt beside the copied exe, with a time-out result. The second case first moves
 * Windows7.Multitouch.dll into a Common folder next to TPTest, so the program must still find the
 * assembly there.
 */
using System.IO;
using Xunit;

namespace TPTest.Tests
{
    // the start without arguments, from a copy of the program's folder with its own config.ini
    public class StartTests
    {
        static void StartWithoutArguments(bool bCommonFolder)
        {
            using (var harness = new Harness())
            {
                string sFolder = Path.Combine(harness.Temp, "TPTest");
                Directory.CreateDirectory(sFolder);
                // Only top-level files are copied, because Directory.GetFiles does not look into
                // subfolders.
                foreach (string sFile in Directory.GetFiles(Harness.Folder))
                    File.Copy(sFile, Path.Combine(sFolder, Path.GetFileName(sFile)));
                File.WriteAllText(Path.Combine(sFolder, "config.ini"),
                    "<Root><Attribution><Control index=\"1\" text=\"English\" /><Control index=\"2\" text=\"3\" /></Attribution></Root>");
                if (bCommonFolder)
                {
                    // as the harness lays its tools out: shared assemblies in Common beside the program's folder
                    string sCommon = Path.Combine(harness.Temp, "Common");
                    Directory.CreateDirectory(sCommon);
                    File.Move(Path.Combine(sFolder, "Windows7.Multitouch.dll"), Path.Combine(sCommon, "Windows7.Multitouch.dll"));
                }

                harness.StartExe(Path.Combine(sFolder, "TPTest.exe"), "");
                Assert.Equal(0, harness.Exit());
                // Without arguments, the log is expected in the exe's own folder rather than
                // harness.Log, under section TP.
                Assert.Equal(new[] { "[TP]", "Result=Test time out." }, File.ReadAllLines(Path.Combine(sFolder, "log.txt")));
            }
        }

        [Fact]
        public void StartWithoutArgumentsTakesConfigAndLogsBesideTheExe()
        {
            StartWithoutArguments(false);
        }

        [Fact]
        public void StartFindsWindows7MultitouchInTheCommonFolder()
        {
            StartWithoutArguments(true);
        }
    }
}

/*
 * Runs ProcessTerm.exe under mono, reads all of its output and requires exit code 0. With no
 * process named outlook it must report that Outlook is not running; with a copy of /bin/sleep
 * named outlook sleeping for 60 seconds, it must report closing Outlook, and that process must
 * exit within a second.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace AutoMate.Tests
{
    public class ProcessTermTests
    {
        static string Run()
        {
            string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ProcessTerm.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                // Output is read to the end before waiting, so a full pipe cannot stall the child
                // while the test waits on it.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                return output;
            }
        }

        [Fact]
        public void ClosesARunningOutlookOrSaysNoneRuns()
        {
            Assert.Contains("Outlook not running.", Run());

            string fake = Path.Combine(Path.GetTempPath(), "outlook");
            // Overwrite is allowed so a leftover copy from an earlier run does not fail the test.
            File.Copy("/bin/sleep", fake, true);
            using (Process outlook = Process.Start(new ProcessStartInfo(fake, "60") { UseShellExecute = false }))
            {
                try
                {
                    string output = Run();
                    Assert.Contains("Closing Outlook...", output);
                    Assert.True(outlook.WaitForExit(1000));
                }
                finally
                {
                    // Runs even when an assertion fails, so the 60-second process never outlives
                    // the test.
                    if (!outlook.HasExited)
                        outlook.Kill();
                }
            }
        }
    }
}

/*
 * Starts the built application under mono and uses xdotool to wait up to 30 seconds for a window
 * titled "ANPR Demo". It then checks that the search found the window and that the application is
 * still running.
 */
using System.Diagnostics;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheAnprDemoWindow()
        {
            var exe = typeof(Form1).Assembly.Location;
            using (var app = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                try
                {
                    var search = Process.Start(new ProcessStartInfo("timeout", "30 xdotool search --sync --name \"ANPR Demo\"") { UseShellExecute = false, RedirectStandardOutput = true });
                    search.WaitForExit();
                    // If no window appears within 30 seconds, timeout stops the search and the
                    // exit code is nonzero.
                    Assert.Equal(0, search.ExitCode);
                    Assert.False(app.HasExited);
                }
                finally
                {
                    // The kill runs even after a failed assertion, so the application does not
                    // outlive the test.
                    if (!app.HasExited) app.Kill();
                }
            }
        }
    }
}

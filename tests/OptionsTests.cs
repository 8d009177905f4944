/*
 * Puts a shell script named notepad.exe first on PATH, so that opening Help records the file path
 * it was given instead of starting an editor. The same window is then used to toggle debug
 * logging, open Help and the About box, and exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace BulkCallHandlerDelete.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void DebugInfoHelpAboutAndExit()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "notepad-" + Guid.NewGuid())).FullName;
            string opened = Path.Combine(folder, "opened");
            // The script writes its first argument, the help file path, into the "opened" file.
            File.WriteAllText(Path.Combine(folder, "notepad.exe"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            // Without the execute bit, PATH lookup would pass over the script.
            Process.Start("chmod", "+x " + Path.Combine(folder, "notepad.exe")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            using (App app = App.Start())
            {
                var debugInfo = app.Get<ToolStripMenuItem>("includeDebugInfoToolStripMenuItem");
                // Debug output is switched on for the first load and off for the second, so
                // exactly one debug entry must appear in the log.
                Assert.Null(app.Run(debugInfo.PerformClick));
                Assert.Null(app.Click("buttonAdd"));
                Assert.Null(app.Run(debugInfo.PerformClick));
                Assert.Null(app.Click("buttonAdd"));
                Assert.Single(Regex.Matches(App.LogText(), @"\[debug\] Entering in LoadCallHandlers function\."));

                Assert.Null(app.Run(app.Get<ToolStripMenuItem>("helpToolStripMenuItem").PerformClick));
                // The help program is launched without waiting, so the test polls until the script
                // has written the path.
                string helpFile = app.WaitFor(() => File.Exists(opened) ? File.ReadAllText(opened).Trim() : null, "the help file");
                Assert.Contains("Option > Include Debug Info", File.ReadAllText(helpFile));

                Assert.Equal("About Bulk Call Handler Delete", app.Run(app.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick));
                Assert.Contains("Version 1.0.0", App.Dialog().Controls["labelInfo"].Text);
                Assert.Null(app.Answer(DialogResult.OK));

                Assert.Null(app.Click("buttonExit"));
                Assert.True(app.Ended);
            }
        }
    }
}

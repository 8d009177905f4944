/*
 * Checks what startup shows: the server name and database version in the status bar, and the
 * connection details in the log. It also checks that a login with a wrong password reports the
 * server's error, ends the run, makes Login return false and opens no main window.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkCallHandlerDelete.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsServerAndVersionAndWritesLogHeader()
        {
            using (App app = App.Start())
            {
                Assert.Equal("localhost", app.OnUi(() => app.Get<ToolStripStatusLabel>("toolStripStatusServer").Text));
                // The version label holds the database server's version text, which here names
                // MariaDB.
                Assert.Contains("MariaDB", app.OnUi(() => app.Get<ToolStripStatusLabel>("toolStripStatusVersion").Text));
                string log = App.LogText();
                Assert.Contains("Remote Connection server name=localhost", log);
                Assert.Contains("Remote Connection login name=bulkdelete", log);
            }
        }

        [Fact]
        public void FailedLoginReportsItsReasonAndOpensNoWindow()
        {
            // Copies the configured settings and replaces only the password, so the login reaches
            // the same server and user and fails on the password alone.
            var settings = new NameValueCollection(ConfigurationManager.AppSettings) { ["Password"] = "wrong" };
            // Starting at true means the later false check can pass only if Login itself returned
            // false.
            bool loggedIn = true;
            using (var app = new App(() => loggedIn = Program.Login(settings)))
            {
                Assert.Contains("Unable to log in to localhost. Error: Access denied for user 'bulkdelete'", app.Next());
                Assert.Null(app.Answer(DialogResult.OK));
                Assert.True(app.Ended);
                Assert.False(loggedIn);
                Assert.Empty(App.Forms().OfType<FormMain>());
            }
        }
    }
}

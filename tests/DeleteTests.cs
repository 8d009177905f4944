using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Cisco.Utility;
using Xunit;

namespace BulkCallHandlerDelete.Tests
{
    public class DeleteTests
    {
        private static string Sql(string pQuery)
        {
            var info = new ProcessStartInfo("mariadb", "-N directorydb -e \"" + pQuery + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process mariadb = Process.Start(info))
            {
                string output = mariadb.StandardOutput.ReadToEnd().Trim();
                mariadb.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Queues the handlers, runs the report, chooses the replacement and moves on to the delete
        /// page.
        /// </summary>
        private static void ReachDeletePage(App pApp, string pReplacement, params string[] pNames)
        {
            pApp.ReachReplacementPage(pNames);
            Assert.Null(pApp.ChooseReplacement(pReplacement));
            Assert.Null(pApp.Click("buttonSRNext"));
        }

        private static string Summary(int pErrors)
        {
            return string.Format("Deletion complete. {0} error(s) and {1} warning(s) encountered.  Review the log file now?", pErrors, Logger.WarningCount);
        }

        [Fact]
        public void DeleteRemovesEachQueuedHandlerAndMovesItsLinksToTheReplacement()
        {
            using (App app = App.Start())
            {
                ReachDeletePage(app, "Spare", "Sales", "Support");
                int errors = Logger.ErrorCount;
                Assert.Equal("Are you sure you want to delete all Call Handlers?", app.Click("buttonDCHDelete"));
                Assert.Equal(Summary(errors), app.Answer(DialogResult.Yes));
                Assert.Null(app.Answer(DialogResult.No));

                Assert.Equal("0", Sql("SELECT COUNT(*) FROM tbl_handler WHERE objectid IN ('ch-sales', 'ch-support')"));
                Assert.Equal("0", Sql("SELECT COUNT(*) FROM tbl_menuentry WHERE callhandlerobjectid IN ('ch-sales', 'ch-support')"));
                Assert.Equal("17", Sql("SELECT COUNT(*) FROM tbl_callaction WHERE targethandlerobjectid = 'ch-spare'"));
                Assert.Equal("2", Sql("SELECT COUNT(*) FROM tbl_routingrule WHERE routetargethandlerobjectid = 'ch-spare'"));
                DataTable moved;
                Assert.True(DependencyReport.GetDependecyReport("ch-spare", out moved));
                Assert.Equal(19, moved.Rows.Count);

                Assert.Equal(new[] { 2, 2 }, app.OnUi(() => new[] { app.Get<ProgressBar>("progressBar").Value, app.Get<ProgressBar>("progressBar").Maximum }));
                string log = app.OnUi(() => app.Get<RichTextBox>("richTextLog").Text);
                Assert.Contains("Call handler deleted: Sales", log);
                Assert.Contains("Call handler deleted: Support", log);
                Assert.Equal(errors, Logger.ErrorCount);
                Assert.Null(app.Table("GridCallHandlers"));
                Assert.False(app.OnUi(() => app.Get<Button>("buttonDCHDelete").Enabled));
            }
        }

        [Fact]
        public void HandlerThatFailsToDeleteIsLoggedSkippedAndCounted()
        {
            using (App app = App.Start())
            {
                ReachDeletePage(app, "Spare", "Sales", "Support");
                Sql("DELETE FROM tbl_callhandler WHERE objectid = 'ch-sales'");
                int errors = Logger.ErrorCount;
                Assert.Equal("Are you sure you want to delete all Call Handlers?", app.Click("buttonDCHDelete"));
                Assert.Equal(Summary(errors + 1), app.Answer(DialogResult.Yes));
                Assert.Null(app.Answer(DialogResult.No));

                string log = app.OnUi(() => app.Get<RichTextBox>("richTextLog").Text);
                Assert.Contains("(error) while deleting call handler: SalesError: Not a deletable call handler", log);
                Assert.Contains("Call handler deleted: Support", log);
                Assert.Equal(new[] { 1, 2 }, app.OnUi(() => new[] { app.Get<ProgressBar>("progressBar").Value, app.Get<ProgressBar>("progressBar").Maximum }));
                Assert.Equal("0", Sql("SELECT COUNT(*) FROM tbl_handler WHERE objectid = 'ch-support'"));
            }
        }

        [Fact]
        public void CancelStopsBeforeTheNextHandler()
        {
            using (App app = App.Start())
            {
                ReachDeletePage(app, "Spare", "Sales", "Support", "Archive");
                var richTextLog = app.Get<RichTextBox>("richTextLog");
                app.OnUi(() => richTextLog.TextChanged += (sender, e) =>
                {
                    if (richTextLog.Text.Contains("Call handler deleted:") && !GlobalItems.UserCancelationRequested)
                    {
                        richTextLog.BeginInvoke((MethodInvoker) (() => app.Get<Button>("buttonDCHCancel").PerformClick()));
                    }
                });
                Assert.Equal("Are you sure you want to delete all Call Handlers?", app.Click("buttonDCHDelete"));
                Assert.StartsWith("Are you sure you want to cancel the message deletion?", app.Answer(DialogResult.Yes));
                Assert.StartsWith("Deletion complete.", app.Answer(DialogResult.OK));
                Assert.Null(app.Answer(DialogResult.No));

                Assert.Equal("2", Sql("SELECT COUNT(*) FROM tbl_handler WHERE objectid IN ('ch-sales', 'ch-support', 'ch-archive')"));
                Assert.Contains("#### User Canceled Running Process ####", app.OnUi(() => richTextLog.Text));
                Assert.Equal(1, app.OnUi(() => app.Get<ProgressBar>("progressBar").Value));
                Assert.True(app.OnUi(() => app.Get<Button>("buttonDCHExit").Enabled && !app.Get<Button>("buttonDCHDelete").Enabled));
            }
        }
    }
}

/*
 * Queues handlers, runs the dependency report and checks its rows in order. The rows cover call
 * handlers, templates, users, an interview handler, a directory handler and both kinds of routing
 * rule that point at a queued handler. A report with no links shows a message, and Next then skips
 * the replacement step and goes to the delete tab. Going back clears both the report and any
 * chosen replacement.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkCallHandlerDelete.Tests
{
    public class ReportTests
    {
        [Fact]
        public void ReportListsEveryKindOfLinkWithTheHandlerOnItsFirstRow()
        {
            using (App app = App.Start())
            {
                app.Queue("Sales", "Support");
                Assert.Null(app.Click("buttonRunReport"));
                DataTable report = app.Table("GridReport");
                // Joining four columns with "|" lets a single array comparison check both the
                // content and the order of every row.
                string[] rows = report.Rows.Cast<DataRow>()
                    .Select(r => r["callhandlername"] + "|" + r["DisplayName"] + "|" + r["ObjectTypeName"] + "|" + r["LinkDescription"]).ToArray();
                Assert.Equal(new[]
                {
                    "Sales|Main Menu|CALL HANDLER|Menu entry destination",
                    "|After Hours|CALL HANDLER|After greeting action destination",
                    "|Main Menu|CALL HANDLER|After message action destination",
                    "|Call Handler Template|CALL HANDLER TEMPLATE|Menu entry destination",
                    "|Call Handler Template|CALL HANDLER TEMPLATE|After greeting action destination",
                    "|Call Handler Template|CALL HANDLER TEMPLATE|After message action destination",
                    "|Alice Adams|USER|Menu entry destination",
                    "|Alice Adams|USER|After greeting action destination",
                    "|Alice Adams|USER|After message action destination",
                    "|Alice Adams|USER|Subscriber exit action destination",
                    "|Voice Mail User Template|USER TEMPLATE|Menu entry destination",
                    "|Voice Mail User Template|USER TEMPLATE|After greeting action destination",
                    "|Voice Mail User Template|USER TEMPLATE|After message action destination",
                    "|Voice Mail User Template|USER TEMPLATE|Exit action destination",
                    "|Survey|INTERVIEW HANDLER|After message action destination",
                    "|Company Directory|DIRECTORY HANDLER|Exit destination",
                    "|Direct Sales Line|ROUTING RULE DIRECT|Routing rule destination target",
                    "|Forwarded Sales Line|ROUTING RULE FORWARDED|Routing rule destination target",
                    "Support|Billing|CALL HANDLER|Menu entry destination"
                }, rows);
                // Row 6 is the first Alice Adams row, and it carries that user's primary call
                // handler object id.
                Assert.Equal("ch-alice", report.Rows[6]["PrimaryCallHandlerObjectID"]);
                Assert.Equal("Object Name", app.OnUi(() => app.Get<DataGridView>("GridReport").Columns["displayname"].HeaderText));
                Assert.True(app.OnUi(() => app.Get<Button>("buttonRDRNext").Enabled));
                // A log line is written for each dependency found, naming the handler, the object
                // and its type.
                Assert.Contains("Dependency report for Call Handler: Support; Object Name: Billing, Object Type: CALL HANDLER", App.LogText());
            }
        }

        [Fact]
        public void ReportWithNoLinksSaysSoAndNextSkipsTheReplacement()
        {
            using (App app = App.Start())
            {
                app.Queue("Archive");
                Assert.Equal("No dependency information found for selected call handlers.", app.Click("buttonRunReport"));
                Assert.Null(app.Answer(DialogResult.OK));
                // With no dependencies there is nothing to reassign, so the replacement id stays
                // empty and Delete is already enabled.
                Assert.Null(app.Click("buttonRDRNext"));
                Assert.Equal("TPDelete", app.OnUi(() => app.Get<TabControl>("MainTabControl").SelectedTab.Name));
                Assert.True(app.OnUi(() => app.Get<Button>("buttonDCHDelete").Enabled));
                Assert.Equal(string.Empty, app.Get<string>("_ReplaceCallHandlerObjectId"));
            }
        }

        [Fact]
        public void GoingBackFromTheReportDiscardsReportAndReplacement()
        {
            using (App app = App.Start())
            {
                app.ReachReplacementPage("Sales");
                Assert.Null(app.ChooseReplacement("Spare"));
                // Stepping back from the replacement page and then from the report returns to the
                // welcome tab. That path discards the report table and the chosen replacement, and
                // it disables both Run Report and the replacement Next.
                Assert.Null(app.Click("buttonSRPrevious"));
                Assert.Null(app.Click("buttonRDRPrevious"));
                Assert.Equal("TPWelcome", app.OnUi(() => app.Get<TabControl>("MainTabControl").SelectedTab.Name));
                Assert.Null(app.Table("GridReport"));
                Assert.Equal(string.Empty, app.Get<string>("_ReplaceCallHandlerObjectId"));
                Assert.Equal(string.Empty, app.OnUi(() => app.Get<TextBox>("textSelectedUserName").Text));
                Assert.False(app.OnUi(() => app.Get<Button>("buttonRunReport").Enabled || app.Get<Button>("buttonSRNext").Enabled));
            }
        }
    }
}

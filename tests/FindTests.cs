/*
 * Drives the main window through its three search filters and checks which call handler display
 * names reach the grid after each Add click, along with the row count label. Each filter is chosen
 * through app.Filter with one of the option texts below, and it takes effect only on the following
 * Add click. The second test covers the extension range rules: inclusive bounds, a leading plus
 * sign, handlers whose extension is not numeric, and the messages for rejected input.
 */
using System.Windows.Forms;
using Xunit;

namespace BulkCallHandlerDelete.Tests
{
    public class FindTests
    {
        /// <summary>
        /// These option texts are passed to app.Filter to pick the search mode; the range mode
        /// takes a low and a high value, and the name mode takes pName.
        /// </summary>
        private const string All = "All Call Handlers";
        private const string Range = "Call Handlers within this extension range";
        private const string Name = "Call Handlers with this string in their display name";

        [Fact]
        public void EachFilterListsTheRightHandlers()
        {
            using (App app = App.Start())
            {
                Assert.Null(app.Click("buttonAdd"));
                // The names come back sorted, and "Queue" appears twice because two handlers share
                // that display name.
                Assert.Equal(new[] { "After Hours", "Archive", "Billing", "Lobby", "Main Menu", "Queue", "Queue", "Sales", "Spare", "Support" },
                    app.Names());
                // The first table column is the checkbox column that the other tests use to pick
                // rows.
                Assert.Equal("selected", app.Table("GridCallHandlers").Columns[0].ColumnName);
                Assert.Equal("Message count: 10", app.OnUi(() => app.Get<Label>("lblRowsInGrid").Text));

                app.Filter(Range, "1000", "1999");
                Assert.Null(app.Click("buttonAdd"));
                Assert.Equal(new[] { "After Hours", "Main Menu", "Queue", "Sales", "Spare", "Support" }, app.Names());

                // "ar" matches "Archive" as well as "Spare", so the name match ignores case.
                app.Filter(Name, pName: "ar");
                Assert.Null(app.Click("buttonAdd"));
                Assert.Equal(new[] { "Archive", "Spare" }, app.Names());
                Assert.Equal("Message count: 2", app.OnUi(() => app.Get<Label>("lblRowsInGrid").Text));
            }
        }

        [Fact]
        public void ExtensionRangeRules()
        {
            using (App app = App.Start())
            {
                // A leading plus is accepted, and equal bounds still match Sales, so both ends of
                // the range are inclusive.
                app.Filter(Range, "+1500", "1500");
                Assert.Null(app.Click("buttonAdd"));
                Assert.Equal(new[] { "Sales" }, app.Names());

                app.Filter(Range, "1200", "+1999");
                Assert.Null(app.Click("buttonAdd"));
                Assert.Equal(new[] { "After Hours", "Queue", "Sales", "Spare", "Support" }, app.Names());
                // A handler whose extension cannot be parsed as a number is logged with this text
                // and left out, while the remaining handlers in range are still listed.
                Assert.Contains("(error) converting extension to unsigned long in AddCallHandlerByExtensionrange on 'Welcome to Bulk Call Handler Delete' page. Extension: 12A4", App.LogText());

                var rejected = new[]
                {
                    new[] { "", "1999", "You must enter a number for the low extension value." },
                    new[] { "1000", "", "You must enter a number for the high extension value." },
                    new[] { "1x", "1999", "Only numbers are allowed for the low extension range value." },
                    new[] { "1000", "-5", "Only numbers are allowed for the high extension range value." },
                    new[] { "1999", "1000", "The low extension value must be lower than the high extension value." }
                };
                // The minus in "-5" is refused as a non-number even though a leading plus is
                // accepted.
                foreach (string[] input in rejected)
                {
                    // Loading with All first fills the grid, so the null table checked below
                    // proves that a rejected range clears the earlier results.
                    app.Filter(All);
                    Assert.Null(app.Click("buttonAdd"));
                    app.Filter(Range, input[0], input[1]);
                    Assert.Equal(input[2], app.Click("buttonAdd"));
                    Assert.Null(app.Answer(DialogResult.OK));
                    Assert.Null(app.Table("GridCallHandlers"));
                }
            }
        }
    }
}

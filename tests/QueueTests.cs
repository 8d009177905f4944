/*
 * Checks how rows get picked in the handler grid and what Next does with them. Clicks in the
 * checkbox column toggle a pick, the select-all box sets or clears every row, and Next copies only
 * the picked rows into oSelectCallHandlerTable and moves to the dependency report tab. With
 * nothing picked, Next shows a message and stays on the welcome tab. The last test checks that the
 * grid stretches its last visible column to fill the free width but never narrows it.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkCallHandlerDelete.Tests
{
    public class QueueTests
    {
        /// <summary>
        /// Reads the grid on the UI thread and returns the DisplayName of each row whose "selected"
        /// cell holds true, in grid order.
        /// </summary>
        private static string[] Picked(App pApp)
        {
            return pApp.OnUi(() => pApp.Get<DataGridView>("GridCallHandlers").Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells["selected"].Value.Equals(true)).Select(r => r.Cells["DisplayName"].Value.ToString()).ToArray());
        }

        [Fact]
        public void ClicksAndSelectAllTogglePicksAndNextQueuesExactlyThose()
        {
            using (App app = App.Start())
            {
                Assert.Null(app.Click("buttonAdd"));
                // Billing, clicked in column 1, stays unpicked, while Spare, clicked in column 3
                // with the third argument true, is picked. Support, clicked twice, ends up
                // unpicked again.
                app.ClickCell("Sales", 0);
                app.ClickCell("Billing", 1);
                app.ClickCell("Spare", 3, true);
                app.ClickCell("Support", 0);
                app.ClickCell("Support", 0);
                Assert.Equal(new[] { "Sales", "Spare" }, Picked(app));

                Assert.Null(app.Run(() => app.Get<CheckBox>("checkSelectAll").Checked = true));
                // Select-all picks every row, so the picked list equals the full name list in the
                // same order.
                Assert.Equal(app.Names(), Picked(app));
                Assert.Null(app.Run(() => app.Get<CheckBox>("checkSelectAll").Checked = false));
                Assert.Empty(Picked(app));

                app.ClickCell("Sales", 0);
                app.ClickCell("Main Menu", 0);
                Assert.Null(app.Click("buttonNext"));
                // OrderBy makes the comparison independent of the order in which rows were copied.
                Assert.Equal(new[] { "Main Menu", "Sales" },
                    app.Get<DataTable>("oSelectCallHandlerTable").Rows.Cast<DataRow>().Select(r => r["DisplayName"]).OrderBy(n => n));
                Assert.Equal("TPDependenceReport", app.OnUi(() => app.Get<TabControl>("MainTabControl").SelectedTab.Name));
            }
        }

        [Fact]
        public void NextWithNothingPickedSaysSoAndStays()
        {
            using (App app = App.Start())
            {
                // The message appears both before any load and after a load where no row is
                // checked.
                Assert.StartsWith("No call handler are selected to delete.", app.Click("buttonNext"));
                Assert.Null(app.Answer(DialogResult.OK));
                Assert.Null(app.Click("buttonAdd"));
                Assert.StartsWith("No call handler are selected to delete.", app.Click("buttonNext"));
                Assert.Null(app.Answer(DialogResult.OK));
                Assert.Equal("TPWelcome", app.OnUi(() => app.Get<TabControl>("MainTabControl").SelectedTab.Name));
            }
        }

        [Fact]
        public void GridStretchesItsLastVisibleColumnBesideItsRowHeadersAndNeverShrinksIt()
        {
            using (App app = App.Start())
            {
                Assert.Null(app.Click("buttonAdd"));
                app.OnUi(() =>
                {
                    var grid = app.Get<CustomDataGridView>("GridCallHandlers");
                    DataGridViewColumn last = grid.Columns["DtmfAccessId"];
                    // The widths of the visible columns should add up to the grid width less 3
                    // pixels and less the width of a visible vertical scroll bar.
                    int visible = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width);
                    int scrollBar = grid.Controls.OfType<VScrollBar>().Where(s => s.Visible).Sum(s => s.Width);
                    Assert.Equal(grid.Width - 3 - scrollBar, visible);

                    grid.RowHeadersVisible = true;
                    grid.ForceResize();
                    visible = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width);
                    // Once row headers are shown, their width takes part in the same sum, so the
                    // last column shrinks by that amount.
                    Assert.Equal(grid.Width - 3 - scrollBar, visible + grid.RowHeadersWidth);

                    // At 60 pixels the columns already overflow the grid, so narrowing it further
                    // to 40 must leave the last column's width unchanged.
                    grid.Width = 60;
                    int content = last.Width;
                    Assert.True(grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) > 60);
                    grid.Width = 40;
                    Assert.Equal(content, last.Width);
                });
            }
        }
    }
}

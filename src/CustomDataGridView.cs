using System;
using System.Linq;
using System.Windows.Forms;

namespace BulkCallHandlerDelete
{
    public class CustomDataGridView : DataGridView
    {
        /// <summary>
        /// Runs the same stretch logic as a real resize, for use after columns or rows change while
        /// the grid's size stays put.
        /// </summary>
        public void ForceResize()
        {
            OnResize(new EventArgs());
        }

        /// <summary>
        /// Auto resize the last column to fill the grid's width
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // Base first so the grid's own layout and Size are current before widths are measured
            // against them.
            base.OnResize(e);

            if (Columns.Count == 0)
            {
                return;
            }

            // locate the last visible column
            DataGridViewColumn lastVisibleColumn = null;
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.Visible)
                {
                    lastVisibleColumn = column;
                }
            }

            // no visible columns, exit
            if (lastVisibleColumn == null)
            {
                return;
            }

            // enable autosizing for this column
            lastVisibleColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            // update the column width based on its content
            this.AutoResizeColumn(lastVisibleColumn.Index);

            // sum up widths of all visible grid columns
            int totalVisibleColWidth =
                (from DataGridViewColumn oCol in Columns where oCol.Visible select oCol.Width).Sum();

            // calculate the delta available width
            int delta = Size.Width - totalVisibleColWidth - 3;

            // Shown row headers take width from the client area as well.
            if (RowHeadersVisible)
            {
                delta -= RowHeadersWidth;
            }

            // A shown vertical scroll bar takes width from the client area, so the stretched
            // column would otherwise spill under it and force a horizontal scroll bar.
            if (VerticalScrollBar.Visible)
            {
                delta -= VerticalScrollBar.Width;
            }

            // Only ever grows the last column: when the content is already wider than the grid,
            // the AllCells width set above stays and the grid scrolls horizontally.
            if (delta > 0)
            {
                // add the delta to the last column's width
                int newWidth = lastVisibleColumn.Width + delta;

                // the total visible columns width is less than the grid's width, disable
                // auto-sizing for the last column and expand it to the available space
                lastVisibleColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Example: grid 600 wide, visible columns 450 in total, no row headers and no scroll
                // bar give delta 600-450-3 = 147, so a 100 wide last column becomes 247.
                lastVisibleColumn.Width = newWidth;
            }
        }
    }
}

// Stand-in for the utility library's object picker: finds call handlers by display name on the
// server the program logged in to, and hands back the chosen one.
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cisco.Unity.Connection;

namespace Cisco.Utility
{
    public enum SearchObjectType
    {
        CallHandler
    }

    public class FrmSelectObjectFromConnection : Form
    {
        private readonly TextBox _textName = new TextBox { Name = "textName", Location = new Point(10, 12), Width = 300 };
        private readonly DataGridView _grid = new DataGridView
        {
            Name = "gridResults", Location = new Point(10, 44), Size = new Size(440, 220), ReadOnly = true,
            AllowUserToAddRows = false, RowHeadersVisible = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        /// <summary>
        /// Only call handlers are searched; the number and the flag are taken as callers pass them, and
        /// the text starts in the name box.
        /// </summary>
        public FrmSelectObjectFromConnection(SearchObjectType pObjectType, int pNumber, bool pFlag, string pSearchText)
        {
            Text = "Select a call handler";
            ClientSize = new Size(460, 310);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            _textName.Text = pSearchText;
            var buttonSearch = new Button { Name = "buttonSearch", Text = "&Search", Location = new Point(320, 10) };
            var buttonOk = new Button { Name = "buttonOK", Text = "OK", Location = new Point(290, 275) };
            var buttonCancel = new Button
            {
                Name = "buttonCancel", Text = "Cancel", Location = new Point(375, 275), DialogResult = DialogResult.Cancel
            };
            buttonSearch.Click += (sender, e) => Search();
            buttonOk.Click += (sender, e) => Choose();
            _grid.CellDoubleClick += (sender, e) => Choose();
            AcceptButton = buttonSearch;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { _textName, buttonSearch, _grid, buttonOk, buttonCancel });
        }

        public string TargetObjectId { get; private set; }

        public string TargetDisplayName { get; private set; }

        public string TargetDtmfAccessId { get; private set; }

        private void Search()
        {
            DataTable table;
            DbFetchResult result = ConnectionServer.LastLogin.DatabaseFunctions.FillDataTableBlocking(
                "SELECT DisplayName, DtmfAccessId, ObjectId FROM vw_CallhandlerNonPrimary " +
                "WHERE IsPrimary = 0 AND IsTemplate = 0 AND DisplayName LIKE ? ORDER BY DisplayName",
                out table, false, "%" + _textName.Text.Trim() + "%");
            if (!result.Successful)
            {
                MessageBox.Show(this, "Search failed: " + result, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _grid.DataSource = table;
            _grid.Columns["ObjectId"].Visible = false;
        }

        private void Choose()
        {
            if (_grid.CurrentRow == null)
            {
                return;
            }
            var row = ((DataRowView) _grid.CurrentRow.DataBoundItem).Row;
            TargetObjectId = row["ObjectId"].ToString();
            TargetDisplayName = row["DisplayName"].ToString();
            TargetDtmfAccessId = row["DtmfAccessId"].ToString();
            DialogResult = DialogResult.OK;
        }
    }
}

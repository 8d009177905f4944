/*
 * Drives a four-page wizard that loads call handlers from the Connection server database and lets
 * the user tick the ones to delete. It then runs a dependency report on them, optionally takes a
 * replacement handler, and calls a stored procedure to delete each one. Pages are switched in code
 * by tab name, and the ticked rows are copied into oSelectCallHandlerTable, which the report, the
 * replacement check and the delete loop all read. Database loads and the report run on
 * Task.Factory workers while the shared splash form is shown modally, and each worker ends that
 * wait by closing the splash through CloseSplashOnMainThread. The delete loop runs on the UI
 * thread and polls a global cancel flag after pumping messages with Application.DoEvents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cisco.Unity.Connection;
using Cisco.Utility;
using IBM.Data.Informix;

namespace BulkCallHandlerDelete
{
    public partial class FormMain
    {
        /// <summary>
        /// Lazily created single instance of the form. The instance is built on first read and
        /// handed out on every read after that, until the form closes and
        /// defaultInstance_FormClosed clears the field.
        /// </summary>
        public static FormMain Default
        {
            get
            {
                if (_defaultInstance == null)
                {
                    _defaultInstance = new FormMain();
                    // The handler is static because it works on the static field rather than on
                    // the sender, so it can both run the exit logic and reset the field.
                    _defaultInstance.FormClosed += defaultInstance_FormClosed;
                }
                return _defaultInstance;
            }
        }

        #region "Variables"

        /// <summary>
        /// One splash form is shared by every wait in this class. Each wait creates it only if the
        /// field is null, sets its label, shows it modally, and relies on the worker to close it.
        /// Closing a form shown with ShowDialog hides it without disposing it, so the same instance
        /// can be shown again.
        /// </summary>
        private Cisco.Utility.FrmSplashScreen _splashScreen = null;
        
        // List of call handlers added to the delete list
        private readonly List<string> _callHandlerList = new List<string>();

        // Variable holding the replacement call handler object id
        private string _ReplaceCallHandlerObjectId = string.Empty;

        // Table holdr to execute query
        private DataTable oSelectCallHandlerTable = new DataTable();
        #endregion

        /// <summary>
        /// Builds only the designer controls. The combo items, the status strip text and the
        /// start-of-run log lines are filled later in FormMain_Load.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Runs when the default instance closes. The instance is passed to FinalExit before the
        /// field is cleared.
        /// </summary>
        private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
        {
            GlobalItems.FinalExit(false, _defaultInstance);
            // Clearing the field makes the next read of Default build a fresh form instead of
            // returning the closed one.
            _defaultInstance = null;
        }

        /// <summary>
        /// Leaves the selection page. It takes the rows whose "selected" cell is true from the
        /// grid's bound table, copies them into oSelectCallHandlerTable, logs each display name,
        /// re-enables Run Report and switches to the dependency report page. Any failed check shows
        /// a message and stays on the page.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // check at least one call handler selected
            if (!IsAtLeastOneItemSelectedForDelete())
            {
                MessageBox.Show(
                    "No call handler are selected to delete. You must select atleast one call handler record before continuing.",
                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataTable dtSelectCallHandler = null;
            // DataSource is null when nothing has been loaded yet, or after CleanAllControls
            // cleared the grid following a failed load or a finished delete.
            if (GridCallHandlers.DataSource != null)
            {
                dtSelectCallHandler = (DataTable) GridCallHandlers.DataSource;
            }
            else
            {
                MessageBox.Show("(error) invalid argument found. Please try again.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // check datatable
            if (dtSelectCallHandler == null)
            {
                MessageBox.Show("(error) error while fetching call handler records. Please try again.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dtSelectCallHandler.Rows.Count == 0)
            {
                MessageBox.Show("Empty input - empty call handler list has been found.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // find selected callhandler
            DataRow[] foundRows;
            // A row toggled last can still hold its new value as a pending edit, which the filter
            // below does not see; committing the table first makes every click count.
            dtSelectCallHandler.AcceptChanges();
            // The new "selected" column has no default, so rows never clicked hold DBNull, and the
            // filter does not match them. For example, three rows with values true, DBNull and
            // false give one found row.
            foundRows = dtSelectCallHandler.Select("selected = true");
            if (foundRows.Length == 0)
            {
                MessageBox.Show("Empty input - empty selected call handler list has been found.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

              // clone it and import row into new datatable
            oSelectCallHandlerTable = dtSelectCallHandler.Clone();
            Logger.Log("Selected call handler to delete:", true, true, false, false, false, false, false);
            // ImportRow copies each row with its values and row state into the cloned table. That
            // table keeps the columns selected, DisplayName, ObjectId, DtmfAccessId and
            // PartitionObjectId, which later steps read by name.
            foreach (DataRow row in foundRows)
            {
                oSelectCallHandlerTable.ImportRow(row);
                Logger.Log("Call Handler: " + row["DisplayName"], true, true, false, false, false, false, false);
            }

            if (oSelectCallHandlerTable.Rows.Count == 0)
            {
                MessageBox.Show("(error) while getting selected call handler list. Please try again.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (oSelectCallHandlerTable != null)
                {
                    oSelectCallHandlerTable = null;
                }
                return;
            }

            // intial value
            buttonRunReport.Enabled = true;

            // move to next tab
            MainTabControl.SelectTab("TPDependenceReport");
        }

        /// <summary>
        /// Fills the search combo, shows the server name and version in the status strip, and
        /// writes a header block to the log before the user does anything.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex inside InitializeFormControls raises SelectedIndexChanged, so
            // UpdateInputOption runs here as well and hides the inputs that "All Call Handlers"
            // does not use.
            InitializeFormControls();
            toolStripStatusServer.Text = GlobalItems.CurrentConnectionServer.DatabaseServerName;
            toolStripStatusVersion.Text = GlobalItems.CurrentConnectionServer.UnityVersionString;
            // log start program info
            Logger.Log(
                "===============================================================================",
                false, false, true, false, false, false, false);
            Logger.Log("Running Bulk Call Handler Delete version:" + Application.ProductVersion,
                false, false, true, false, false, false, false);
            Logger.Log(
                "Remote Connection server name=" +
                GlobalItems.CurrentConnectionServer.DatabaseServerName, false, false, true, false, false, false, false);
            Logger.Log(
                "Remote Connection server version=" + GlobalItems.CurrentConnectionServer.UnityVersionString,
                false, false, true, false, false, false, false);
            Logger.Log(
                "Remote Connection login name=" + GlobalItems.CurrentConnectionServer.DatabaseLoginName, false, false, true, false, false, false, false);
            Logger.Log("Local time=" + DateTime.Now, false, false, true, false, false, false, false);
            Logger.Log(
                "===============================================================================",
                false, false, true, false, false, false, false);
            Logger.Log("**Search for '(error)' or '(warning)' strings in the log for problems**",
                false, false, true, false, false, false, false);
            Logger.Log("", true, true, false, false, false, false, false);
        }

        /// <summary>
        /// Shows the text boxes that match the chosen search kind and unticks Select All.
        /// </summary>
        private void comboCallHandlerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // enable and disable control based on selection
            UpdateInputOption();
        }

        /// <summary>
        /// Loads call handlers into the grid for the chosen search kind. The extension-range kind
        /// has its own complete path and returns early. The other kinds share the block after the
        /// switch, which runs LoadCallHandlers on a worker, adds a leading "selected" column, and
        /// binds the grid through UpdateGridDisplay. Each worker closes the splash, and that is
        /// what returns control to this method.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Local variable
            string strQuery = string.Empty;
            // The three zeros bind in order to the ? placeholders for Undeletable, IsPrimary and
            // IsTemplate in the base query below. That limits the load to handlers that are
            // deletable, not primary and not templates.
            object[] queryParams = { 0, 0, 0 };
            DataTable dtCallHandlers = new DataTable();

            // clear check all state
            checkSelectAll.Checked = false;

            // clear previous data
            if (GridCallHandlers.DataSource != null)
            {
                GridCallHandlers.DataSource = null;
            }
            if (dtCallHandlers.Rows.Count != 0)
            {
                dtCallHandlers.Rows.Clear();
            }

            // creating query
            strQuery =
                "Select DisplayName, ObjectId, DtmfAccessId, PartitionObjectId From vw_CallhandlerNonPrimary Where Undeletable=? And IsPrimary=? And IsTemplate=?";
            // The case labels are the combo items from InitializeFormControls in lower case, and
            // UpdateInputOption switches on the same strings. Renaming an item means changing all
            // three places.
            switch (comboCallHandlerType.Text.Trim().ToLower())
            {

                #region "ALL"

                // The base query is used unchanged, so every non-primary, deletable, non-template
                // handler is loaded.
                case "all call handlers":
                    // need to do nothing
                    // strQuery is already created for this selection
                    break;

                #endregion


                #region "Extension"

                // The database returns all candidate handlers, and the range is applied in code by
                // AddCallHandlerByExtensionrange, which parses each extension as a number.
                // _callHandlerList is cleared first because that method uses it to skip display
                // names it has already added.
                case "call handlers within this extension range":
                    string strExtension = string.Empty;

                    // write code to get call handler based on its extension range
                    // LOW
                    ulong lExtension = 0;
                    // HIGH
                    ulong hExtension = 0;

                    // clear call handler list
                    _callHandlerList.Clear();

                    // validate input
                    if (textBoxExtLow.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a number for the low extension value.", "Information",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        textBoxExtLow.Focus();
                        return;
                    }
                    if (textBoxExtHigh.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a number for the high extension value.", "Information",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        textBoxExtHigh.Focus();
                        return;
                    }

                    // high and low value without "+"
                    // A leading "+" is dropped before parsing, so "+1000" becomes "1000". ulong
                    // parsing rejects any other sign, letters, and values above ulong.MaxValue.
                    strExtension = textBoxExtLow.Text.Trim();
                    if (textBoxExtLow.Text.StartsWith("+"))
                    {
                        strExtension = textBoxExtLow.Text.Substring(1);
                    }
                    if (!ulong.TryParse(strExtension, out lExtension))
                    {
                        CleanAllControls();
                        textBoxExtLow.Focus();
                        MessageBox.Show("Only numbers are allowed for the low extension range value.",
                            "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    strExtension = textBoxExtHigh.Text.Trim();
                    if (textBoxExtHigh.Text.StartsWith("+"))
                    {
                        strExtension = textBoxExtHigh.Text.Substring(1);
                    }
                    if (!ulong.TryParse(strExtension, out hExtension))
                    {
                        CleanAllControls();
                        textBoxExtHigh.Focus();
                        MessageBox.Show("Only numbers are allowed for the high extension range value.",
                            "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Equal bounds are accepted, so a range of 1000 to 1000 selects just extension
                    // 1000. A low of 2000 with a high of 1000 is rejected and clears the inputs.
                    if (lExtension > hExtension || lExtension < 0 || hExtension < 0)
                    {
                        CleanAllControls();
                        textBoxExtLow.Focus();
                        MessageBox.Show("The low extension value must be lower than the high extension value.",
                            "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // intial value
                    bool rets = false;
                    // showing connecting indicator
                    if (_splashScreen == null)
                    {
                        // The splash is created here only the first time. Later waits reuse the
                        // same instance and change only its label.
                        _splashScreen = new FrmSplashScreen();
                    }
                    _splashScreen.SplashLabelText = "Loading...";

                    // throw task to display splash screen until task get complete
                    Logger.Log("*** Start loading Call Handler under a extension range. ***", true, true, false, false, false, false, false);
                    // The worker runs off the UI thread while ShowDialog blocks here and keeps
                    // messages pumping. The worker closes the splash on every return path, and
                    // that close is what lets this method continue; the close comes just before
                    // the worker returns its result, so the result is waited for.
                    Task rangeLoadTask = Task.Factory.StartNew(() => rets = AddCallHandlerByExtensionrange(lExtension, hExtension, out dtCallHandlers));
                    _splashScreen.ShowDialog(this);
                    rangeLoadTask.Wait();
                    Logger.Log("*** Complete Call Handler data loading under a extension range. ***", true, true, false, false, false, false, false);
                    // The worker returns false when the query throws, fails or returns no table,
                    // and also when the source table has no rows. In each of those cases it has
                    // already cleared the controls and closed the splash.
                    if (!rets)
                    {
                        MessageBox.Show(
                            "(error) while fetching call handler data under a extension range. For more details please have a look in log file.",
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        CleanAllControls();
                        return;
                    }

                    // check data table
                    if (dtCallHandlers == null)
                    {
                        CleanAllControls();
                        MessageBox.Show("(error) while getting call handler data No call handler found. Please try again.", "Warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The worker returns true with an empty table when handlers exist but none of
                    // their extensions fall inside the range. Unparsable extensions and repeated
                    // display names are also left out of that table.
                    if (dtCallHandlers.Rows.Count == 0)
                    {
                        CleanAllControls();
                        MessageBox.Show("Empty call handler list found ubder this extension range. Please try again.",
                            "Warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // add new column named "selected"
                    DataColumn column = new DataColumn {ColumnName = "selected", DataType = typeof (bool)};
                    // The column is bool but starts as DBNull in every row. The click handlers and
                    // Select All later write true or false into it.
                    dtCallHandlers.Columns.Add(column);
                    // move col to top 
                    column.SetOrdinal(0);

                    // showing connecting indicator
                    if (_splashScreen == null)
                    {
                        _splashScreen = new FrmSplashScreen();
                    }
                    _splashScreen.SplashLabelText = "Updating...";

                    // throw task to display splash screen until task get complete
                    Task.Factory.StartNew( () => UpdateGridDisplay(dtCallHandlers));
                    // ShowDialog returns when UpdateGridDisplay closes the splash, which is the
                    // last thing that method does. By then the grid is already bound, so this task
                    // is not waited on.
                    _splashScreen.ShowDialog(this);

                    // Release datatable
                    dtCallHandlers.Dispose();

                    // Returning here keeps the shared load code below from running a second query
                    // for the range case.
                    return;

                #endregion


                #region "String"

                case "call handlers with this string in their display name":
                    // Appends a fourth placeholder for a substring match on the display name.
                    strQuery = strQuery + " And DisplayName LIKE ?";
                    // The text is wrapped in % wildcards, so "Sales" becomes "%Sales%" and matches
                    // any name containing it. An empty box gives "%%", which matches every
                    // non-null name.
                    queryParams = new object[] { 0, 0, 0, "%" + textBoxDisplayName.Text.Trim() + "%" };
                    break;

                #endregion


                #region "INVALID"

                // An unknown combo text is only logged. Execution continues with the base query,
                // so all handlers are loaded.
                default:
                    Logger.Log("(error) invalid selection. Please try again", true, true, false, false, true, false, false);
                    break;

                #endregion
            }


            // intial value
            bool ret = false;

            // showing connecting indicator
            if (_splashScreen == null)
            {
                _splashScreen = new FrmSplashScreen();
            }
            _splashScreen.SplashLabelText = "Loading...";

            // throw task to display splash screen until task get complete
            Logger.Log("*** Start loading Call Handler data. ***", true, true, false, false, false, false, false);
            // queryParams holds three values, or four for the display-name search, matching the
            // placeholders in strQuery. The lambda assigns both ret and the out table through
            // captured locals, and Wait below makes sure both are written before they are read.
            Task loadTask = Task.Factory.StartNew(() => ret = LoadCallHandlers(strQuery, out dtCallHandlers, queryParams));
            _splashScreen.ShowDialog(this);
            loadTask.Wait();
            Logger.Log("*** Complete Call Handler data loading. ***", true, true, false, false, false, false, false);

            // When ret is true, dtCallHandlers is not null, because LoadCallHandlers returns false
            // whenever the fetched table is null.
            if (!ret)
            {
                MessageBox.Show(
                    "(error) while fetching call handler data from server. For more details please have a look in log file.",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // check data table
            if (dtCallHandlers.Rows.Count == 0)
            {
                // An empty result clears the grid and the inputs before the warning, so no earlier
                // grid is left on screen.
                CleanAllControls();
                MessageBox.Show("Empty call handler list has been found. Please try again.", "Warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // add new column named "selected"
            DataColumn column1 = new DataColumn {ColumnName = "selected", DataType = typeof (bool)};
            // Same leading bool column as in the range path. Its values stay DBNull until the user
            // toggles a row.
            dtCallHandlers.Columns.Add(column1);
            // move col to top 
            column1.SetOrdinal(0);

            // showing connecting indicator
            if (_splashScreen == null)
            {
                _splashScreen = new FrmSplashScreen();
            }
            _splashScreen.SplashLabelText = "Updating...";

            // throw task to display splash screen until task get complete
            Task.Factory.StartNew(() => UpdateGridDisplay(dtCallHandlers));
            // As in the range path, closing the splash in UpdateGridDisplay ends this wait once
            // the grid has been bound.
            _splashScreen.ShowDialog(this);

            // Release datatable
            dtCallHandlers.Dispose();

        }

        /// <summary>
        /// Also raised when code sets Checked from true to false, as buttonAdd and
        /// UpdateInputOption do. In that case every row is written as false and the grid is rebound
        /// behind a splash.
        /// </summary>
        private void checkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBoxForAllUsers(checkSelectAll.Checked);
        }

        /// <summary>
        /// Double-clicking any cell flips that row's tick. The header row has index -1 and is
        /// ignored.
        /// </summary>
        private void GridCallHandlers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null || e.RowIndex < 0)
            {
                return;
            }

            // A DBNull cell does not equal true, so the first toggle of a never-clicked row writes
            // true. After that the value alternates between false and true.
            GridCallHandlers.Rows[e.RowIndex].Cells["selected"].Value =
                (!GridCallHandlers.Rows[e.RowIndex].Cells["selected"].Value.Equals(true));
        }

        /// <summary>
        /// A single click toggles only in column 0, which is where UpdateGridDisplay's binding puts
        /// the "selected" column. Clicks on other columns only select the row.
        /// </summary>
        private void GridCallHandlers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }

            GridCallHandlers.Rows[e.RowIndex].Cells["selected"].Value =
                (!GridCallHandlers.Rows[e.RowIndex].Cells["selected"].Value.Equals(true));
        }

        /// <summary>
        /// Exit is handed to GlobalItems.FinalExit with true. The other pages' Exit buttons make
        /// the same call.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            GlobalItems.FinalExit(true);
        }

        private void buttonOption_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so the menu opens at the pointer, next to
            // the clicked button. The other pages' Option buttons do the same.
            contextMenuStrip1.Show(MousePosition);
        }

        /// <summary>
        /// Flips the menu item's tick and copies the new state into Logger.DebugMode.
        /// </summary>
        private void includeDebugInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            includeDebugInfoToolStripMenuItem.Checked = !includeDebugInfoToolStripMenuItem.Checked;
            Logger.DebugMode = includeDebugInfoToolStripMenuItem.Checked;
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalItems.OpenHelpFile();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the about box once its modal dialog closes.
            using (AboutBox aboutBox = new AboutBox())
            {
                aboutBox.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on a worker thread and is started by buttonAdd_Click. It fetches all candidate
        /// handlers and keeps those whose extension, after dropping a leading "+", parses to a
        /// value inside the inclusive range. Each return path closes the splash, and the
        /// UI-touching calls it makes marshal themselves to the UI thread.
        /// </summary>
        bool AddCallHandlerByExtensionrange(ulong pExtensionStart, ulong pExtensionEnd,
            out DataTable pCallHandlerDataTable)
        {
            Logger.Log("[debug] Entering in AddCallHandlerByExtensionrange function.", true, false, false, true, false, false, false);
            bool ret = false;
            DbFetchResult fetchResult;
            string strQuery = string.Empty;
            DataTable dtSourceTable = null;
            pCallHandlerDataTable = null;

            // exit if ext high < ext low
            if (pExtensionEnd < pExtensionStart)
            {
                // CleanAllControls sees that it is off the UI thread and re-invokes itself there.
                // The worker blocks until the UI thread has cleared the grid and inputs.
                CleanAllControls();
                Logger.Log(
                    "(error) invalid extension ranges passed to AddCallHandlerByExtensionrange on 'Welcome to Bulk Call Handler Delete' page. Low=" +
                    pExtensionStart.ToString() + ", high=" +
                    pExtensionEnd.ToString(), true, true, false, false, false, false, false);

                // close spalsh
                CloseSplashOnMainThread();

                // return false;
                return ret;
            }

            strQuery =
                "Select DisplayName, ObjectId, DtmfAccessId, PartitionObjectId From vw_CallhandlerNonPrimary Where Undeletable=? And IsPrimary=? And IsTemplate=?";
            try
            {
                // The three trailing zeros are passed as the query parameters for the three
                // placeholders, the same values buttonAdd_Click uses.
                fetchResult = GlobalItems.CurrentConnectionServer.DatabaseFunctions.FillDataTableBlocking(strQuery,
                    out dtSourceTable, false, 0, 0, 0);
            }
            catch (Exception ex)
            {
                CleanAllControls();
                Logger.Log(
                    "(error) exception has been generated while fetching call handlers in AddCallHandlerByExtensionrange. Error: " +
                    ex.Message, true, true, false, false, true, false, false);

                // close spalsh
                CloseSplashOnMainThread();

                // return false;
                return ret;
            }
            // A failed fetch is logged twice: the query text and error details as a debug line,
            // then the result object as an error line.
            if (!fetchResult.Successful)
            {
                CleanAllControls();
                Logger.Log(String.Format("[debug] Fecthing call handler by extension range. Query={0}\nError={1}",
                    fetchResult.SQLQuery, fetchResult.ErrorDetails), true, true, false, true, false, false, false); 
                Logger.Log(
                    "(error) while fetching list of call handler by extension range in AddCallHandlerByExtensionrange on 'Welcome to Bulk Call Handler Delete' page. Error: " +
                    fetchResult, true, true, false, false, false, false, false);

                // close spalsh
                CloseSplashOnMainThread();

                // return false;
                return ret;
            }
            if (dtSourceTable == null)
            {
                CleanAllControls();
                Logger.Log(
                    "(error) while getting list of call handlers by extension range in AddCallHandlerByExtensionrange on 'Welcome to Bulk Call Handler Delete' page. Error: " +
                    fetchResult, true, true, false, false, false, false, false);

                // close spalsh
                CloseSplashOnMainThread();
                // return false;
                return ret;
            }
            // An empty source table returns false. A non-empty source with no matching extensions
            // instead returns true with an empty table.
            if (dtSourceTable.Rows.Count == 0)
            {
                CleanAllControls();
                Logger.Log("Empty call handler list found under this extension range. Please try again with different values.", true, true, false, false, true, false, false);

                // close spalsh
                CloseSplashOnMainThread();
                // return false;
                return ret;
            }

            // create dest. datatable
            pCallHandlerDataTable = dtSourceTable.Clone();
            // Example for the range 1000 to 1999. "+1500" becomes 1500 and is kept. "2500" parses
            // but is out of range and is dropped. "12A" does not parse, is logged, and is skipped.
            foreach (DataRow srcRow in dtSourceTable.Rows)
            {
                // extension
                ulong extension = 0;
                string strExtension = srcRow["DTMFAccessId"].ToString();
                if (srcRow["DTMFAccessId"].ToString().StartsWith("+"))
                {
                    strExtension = srcRow["DTMFAccessId"].ToString().Substring(1);
                }
                // An empty or non-numeric extension fails ulong parsing, so that handler is logged
                // as an error and left out.
                if (!ulong.TryParse(strExtension, out extension))
                {
                    // invalid extension value - do not add
                    Logger.Log(
                        "(error) converting extension to unsigned long in AddCallHandlerByExtensionrange on 'Welcome to Bulk Call Handler Delete' page. Extension: " +
                        srcRow["DTMFAccessId"].ToString(), true, true, false, false, false, false, false);
                    continue;
                }

                // Handlers are also filtered by display name through _callHandlerList. If two
                // handlers in range share a name, only the first one met is imported.
                if (extension <= pExtensionEnd & extension >= pExtensionStart && !_callHandlerList.Contains(srcRow["DisplayName"].ToString()))
                {
                    pCallHandlerDataTable.ImportRow(srcRow);
                    // Recording the name here is what makes a later row with the same display name
                    // fail the check above.
                    _callHandlerList.Add(srcRow["DisplayName"].ToString());
                    Logger.Log("[debug] Adding call handler into list: " + srcRow["DisplayName"].ToString(), true, false, false, true, false, false, false);
                }

            }

            // Return status
            ret = true;

            // release src datatable memory
            dtSourceTable.Dispose();

            // close spalsh
            CloseSplashOnMainThread();

            // Returns true even when no row matched. The caller checks the row count and shows its
            // own message in that case.
            return ret;
        }

        /// <summary>
        /// Runs on a worker thread for the non-range searches. It forwards the query and its
        /// parameters to FillDataTableBlocking and returns true only when the fetch succeeds with a
        /// non-null table. Each return path closes the splash.
        /// </summary>
        bool LoadCallHandlers(string strQuery, out DataTable pCallHandlerDataTable, params object[] pQueryParams)
        {
            Logger.Log("[debug] Entering in LoadCallHandlers function.", true, false, false, true, false, false, false);
            bool ret = false;
            DbFetchResult fetchResult;
            pCallHandlerDataTable = null;
            try
            {
                // pQueryParams is passed on as the parameter list, so its order must match the ?
                // placeholders in strQuery.
                fetchResult = GlobalItems.CurrentConnectionServer.DatabaseFunctions.FillDataTableBlocking(strQuery,
                    out pCallHandlerDataTable, false, pQueryParams);
            }
            catch (Exception ex)
            {
                CleanAllControls();
                Logger.Log(
                    "(error) exception has been generated while fetching call handlers in AddCallHandlerByExtensionrange. Error: " +
                    ex.Message, true, true, false, false, true, false, false);

                // close spalsh
                CloseSplashOnMainThread();

                // return false;
                return ret;
            }
            if (!fetchResult.Successful)
            {
                CleanAllControls();
                Logger.Log(String.Format("[debug] Loading call handler data. Query={0}\nError={1}",
                    fetchResult.SQLQuery, fetchResult.ErrorDetails), true, true, false, true, false, false, false);
                Logger.Log(
                    "(error) while fetching list of call handler in buttonAdd_Click on 'Welcome to Bulk Call Handler Delete' page. Error: " +
                    fetchResult, true, true, false, false, false, false, false);

                // close spalsh
                CloseSplashOnMainThread();

                // return false;
                return ret;
            }
            // A successful fetch can still leave the table null. That is treated as a failure, so
            // callers can rely on a non-null table whenever this returns true.
            if (pCallHandlerDataTable == null)
            {
                CleanAllControls();
                Logger.Log(
                    "(error) while getting list of call handlers in buttonAdd_Click on 'Welcome to Bulk Call Handler Delete' page. Error: " +
                    fetchResult, true, true, false, false, false, false, false);

                // close spalsh
                CloseSplashOnMainThread();
                // return false;
                return ret;
            }

            // Retun status
            ret = true;

            // close spalsh
            CloseSplashOnMainThread();

            return ret;
        }

        /// <summary>
        /// Reads the grid cells rather than the bound table. DBNull and false both count as
        /// unticked, so only rows explicitly set to true count.
        /// </summary>
        private bool IsAtLeastOneItemSelectedForDelete()
        {
            return GridCallHandlers.Rows.Cast<DataGridViewRow>().Any(oRow => oRow.Cells["selected"].Value.Equals(true));
        }

        /// <summary>
        /// Resets the selection page: unbinds the grid, resets the row label, hides Select All and
        /// clears the three search boxes. Worker threads may call it.
        /// </summary>
        private void CleanAllControls()
        {
            // This is a background calling thread so it we must call the update GUI function on main thread.
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling worker until the UI thread has run the nested call.
                // That keeps the clearing in order with the worker's later steps, such as closing
                // the splash.
                this.Invoke((MethodInvoker) delegate { CleanAllControls(); });
                return;
            }

            // clear previous data
            if (GridCallHandlers.DataSource != null)
            {
                GridCallHandlers.DataSource = null;
            }
            lblRowsInGrid.Text = "Users in grid: 0";
            checkSelectAll.Visible = false;
            textBoxDisplayName.Text = string.Empty;
            textBoxExtHigh.Text = string.Empty;
            textBoxExtLow.Text = string.Empty;
        }

        /// <summary>
        /// Called only from Task.Factory workers. It binds the table to the grid on the UI thread,
        /// renames and hides columns, sorts by display name, places Select All over the tick
        /// column, and then closes the splash to end the caller's ShowDialog.
        /// </summary>
        private void UpdateGridDisplay(DataTable pCallHandleDataTable)
        {
            // The binding code sits only in the InvokeRequired branch. It therefore runs only when
            // this method is entered from a worker thread, as every caller in this file does.
            if (this.InvokeRequired)
            {
                this.Invoke(
                    (MethodInvoker) delegate
                    {
                        // set data source
                        GridCallHandlers.DataSource = pCallHandleDataTable;

                        // set display attribute
                        GridCallHandlers.Columns["selected"].HeaderText = "";
                        // Freezing the tick column keeps it in view when the grid scrolls
                        // sideways, and that is where Select All sits.
                        GridCallHandlers.Columns["selected"].Frozen = true;

                        GridCallHandlers.Columns["DisplayName"].HeaderText = "Display Name";
                        GridCallHandlers.Columns["DtmfAccessId"].HeaderText = "Extension";

                        // Objectid & partition - hidden col
                        GridCallHandlers.Columns["ObjectId"].Visible = false;
                        // ObjectId and PartitionObjectId stay in the table but are hidden.
                        // ObjectId is read later by the report and the delete loop.
                        GridCallHandlers.Columns["PartitionObjectId"].Visible = false;

                        // Set row height & autosize property
                        GridCallHandlers.ColumnHeadersHeightSizeMode =
                            DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                        // Set again after binding, so the column widths follow the newly loaded
                        // cells.
                        GridCallHandlers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                        GridCallHandlers.AutoSize = true;

                        // font 
                        DataGridViewCellStyle style = GridCallHandlers.ColumnHeadersDefaultCellStyle;
                        style.Font = new Font(GridCallHandlers.Font, FontStyle.Bold);

                        // sort - DisplayName
                        GridCallHandlers.Sort(GridCallHandlers.Columns["DisplayName"], ListSortDirection.Ascending);

                        // display check all
                        checkSelectAll.Top = GridCallHandlers.Top + 5;
                        // Select All is moved 5 pixels in from the grid's top-left corner, which
                        // places it over the header of the frozen tick column. BringToFront keeps
                        // it drawn above the grid.
                        checkSelectAll.Left = GridCallHandlers.Left + 5;
                        checkSelectAll.Visible = true;
                        checkSelectAll.BringToFront();

                        // display rece count 
                        lblRowsInGrid.Text = "Message count: " + pCallHandleDataTable.Rows.Count;


                        // force resize datagridview
                        GridCallHandlers.ForceResize();

                        // move focus to top
                        GridCallHandlers.ClearSelection();
                    });
            }

            // close spalsh
            CloseSplashOnMainThread();
        }

        /// <summary>
        /// Resets Select All and the row label and refills the three search kinds. The item strings
        /// must match the case labels in buttonAdd_Click and UpdateInputOption.
        /// </summary>
        private void InitializeFormControls()
        {
            // clear check all state
            checkSelectAll.Checked = false;
            // clear message count
            lblRowsInGrid.Text = "Rows in grid: 0";

            // add selection item into combobox
            comboCallHandlerType.Items.Clear();
            // The combo is Sorted, so items show alphabetically whatever order they are added in.
            // "All Call Handlers" sorts first, so index 0 below selects it.
            comboCallHandlerType.Items.Add("All Call Handlers");
            comboCallHandlerType.Items.Add("Call Handlers within this extension range");
            comboCallHandlerType.Items.Add("Call Handlers with this string in their display name");
            // Default selected
            comboCallHandlerType.SelectedIndex = 0;
        }

        /// <summary>
        /// Hides all three search inputs, then shows only those the chosen kind needs. Range shows
        /// both extension boxes and "to", and name search shows the display-name box.
        /// </summary>
        private void UpdateInputOption()
        {
            // hiding all controls
            textBoxDisplayName.Visible = false;
            textBoxExtLow.Visible = false;
            textBoxExtHigh.Visible = false;
            labelTo.Visible = false;

            // undo check all
            checkSelectAll.Checked = false;

            // show required control based on selection
            switch (comboCallHandlerType.Text.Trim().ToLower())
            {
                case "all call handlers":
                    // everything already hidden
                    break;
                // The low and high boxes sit in the two panels of splitContainer1, with the "to"
                // label in the first panel.
                case "call handlers within this extension range":
                    // extension range
                    textBoxExtLow.Visible = true;
                    textBoxExtHigh.Visible = true;
                    labelTo.Visible = true;
                    break;
                case "call handlers with this string in their display name":
                    textBoxDisplayName.Visible = true;
                    break;
                default:
                    Logger.Log("(error) invalid selection. Please try again", true, true, false, false, true, false, false);
                    break;
            }
        }

        /// <summary>
        /// Writes pChecked into the "selected" field of every row of the bound table, then rebinds
        /// the grid through UpdateGridDisplay behind a "Processing..." splash. It does nothing if
        /// the grid has no data source.
        /// </summary>
        private void SetCheckBoxForAllUsers(bool pChecked)
        {
            Logger.Log("[debug] Entering in SetCheckBoxForAllUsers function.", true, false, false, true, false, false, false);
            DataTable dtCallHandlerTable = null;
            if (GridCallHandlers.DataSource != null)
            {
                dtCallHandlerTable = (DataTable) GridCallHandlers.DataSource;
            }
            else
            {
                return;
            }

            // check dt
            if (dtCallHandlerTable == null)
            {
                Logger.Log(
                    "(error) invalid input passed in SetCheckBoxForAllUsers on 'Welcome to Bulk Call Handler Delete' page",
                    true, true, false, false, true, false, false);
                return;
            }
            if (dtCallHandlerTable.Rows.Count == 0)
            {
                Logger.Log(
                    "(error) empty call handler list has been passed in SetCheckBoxForAllUsers on 'Welcome to Bulk Call Handler Delete' page",
                    true, true, false, false, true, false, false);
                return;
            }

            //  set checkbox value
            GridCallHandlers.DataSource = null;
            // The grid is unbound before the rows are written. UpdateGridDisplay binds the same
            // table again and reapplies its headers, sort and layout.
            foreach (DataRow row in dtCallHandlerTable.Rows)
            {
                row["selected"] = pChecked;
            }

            // showing connecting indicator
            if (_splashScreen == null)
            {
                _splashScreen = new FrmSplashScreen();
            }
            _splashScreen.SplashLabelText = "Processing...";

            // throw task to display splash screen until task get complete
            Task.Factory.StartNew(() => UpdateGridDisplay(dtCallHandlerTable));
            // UpdateGridDisplay closes the splash once the grid is rebound, and that returns
            // control here.
            _splashScreen.ShowDialog(this);
        }

        /// <summary>
        /// Closes the shared splash from any thread. It assumes the splash has already been
        /// created, which every caller does before starting its worker.
        /// </summary>
        private void CloseSplashOnMainThread()
        {
            // background thread close itself
            if (_splashScreen.InvokeRequired)
            {
                // From a worker thread the method re-invokes itself on the splash form's thread,
                // so the Close below always runs on the thread that owns the form.
                MethodInvoker methodInvokerDelegate = CloseSplashOnMainThread;
                _splashScreen.Invoke(methodInvokerDelegate);
                return;
            }
            // Closing the form that was shown with ShowDialog ends that modal loop, and the
            // waiting UI method continues.
            _splashScreen.Close();
        }
        
        private void buttonRDRExit_Click(object sender, EventArgs e)
        {
            GlobalItems.FinalExit(true);
        }

        /// <summary>
        /// Builds the dependency report on a worker and shows it in GridReport when it has rows.
        /// Next is enabled whether or not any dependency was found. This button is also the form's
        /// AcceptButton.
        /// </summary>
        private void buttonRunReport_Click(object sender, EventArgs e)
        {
            // intial value
            bool ret = false;
            DataTable oDependencyDataTable = null;

            // showing connecting indicator
            if (_splashScreen == null)
            {
                _splashScreen = new FrmSplashScreen();
            }
            _splashScreen.SplashLabelText = "Processing...";

            // throw task to display splash screen until task get complete
            Logger.Log("*** Start dependency report generation. ***", true, true, false, false, false, false, false);
            // The lambda writes both ret and the out table into captured locals. Wait below
            // ensures both are set before they are read.
            Task reportTask = Task.Factory.StartNew(() => ret = GenerateDependencyReport(out oDependencyDataTable));
            _splashScreen.ShowDialog(this);
            reportTask.Wait();
            Logger.Log("*** Complete dependency report generation. ***", true, true, false, false, false, false, false);

            // inavlid while doing dependency checking
            if (!ret)
            {
                MessageBox.Show(
                    "(error) while generating call handlers dependency report on GenerateDependencyReport.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // check datatable
            if (oDependencyDataTable == null)
            {
                MessageBox.Show(
                    "(error) while generating call handlers dependency report.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            // With no rows the report grid is never bound. buttonRDRNext_Click reads that unbound
            // grid as "no dependencies" and skips the replacement page.
            if (oDependencyDataTable.Rows.Count == 0)
            {
                MessageBox.Show(
                    "No dependency information found for selected call handlers.", "Information", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                // enable next button
                buttonRDRNext.Enabled = true;
                return;
            }

            // showing connecting indicator
            if (_splashScreen == null)
            {
                _splashScreen = new FrmSplashScreen();
            }
            _splashScreen.SplashLabelText = "Updating...";

            // throw task to display splash screen until task get complete
            Task.Factory.StartNew(() => UpdateDependencyDisplay(oDependencyDataTable));
            // UpdateDependencyDisplay closes the splash after binding, which ends this wait.
            _splashScreen.ShowDialog(this);

            // enable next button
            buttonRDRNext.Enabled = true;
        }

        /// <summary>
        /// Chooses the next page. With no report bound it goes straight to the delete page with the
        /// replacement search disabled. Otherwise it goes to the replacement page with Search
        /// enabled.
        /// </summary>
        private void buttonRDRNext_Click(object sender, EventArgs e)
        {
            //init log - clear data
            richTextLog.Text = string.Empty;

            DataTable dtDependencyReport = null;
            // GridReport is bound only when the last report had rows, or stays null after
            // ClearControls or buttonRDRPrevious_Click unbinds it.
            if (GridReport.DataSource != null)
            {
                dtDependencyReport = (DataTable)GridReport.DataSource;
            }

            // check dependency report
            if (dtDependencyReport == null)
            {
                //enable my button
                buttonSearchCallHandler.Enabled = false;
                // Enabling buttonSRNext here lets Previous from the delete page followed by Next
                // on the replacement page continue without choosing a replacement.
                buttonSRNext.Enabled = true;
                buttonDCHDelete.Enabled = true;
                MainTabControl.SelectTab("TPDelete");
                return;
            }
            // enable my button
            buttonDCHDelete.Enabled = true;
            buttonSearchCallHandler.Enabled = true;
            // buttonSRNext stays as ClearControls or the last search left it. The user must pick a
            // valid replacement before it is enabled.
            MainTabControl.SelectTab("TPReplacement");
        }

        /// <summary>
        /// Going back discards the report and runs ClearControls. That resets the replacement
        /// choice and the Next, Delete, Run Report and Search buttons, and buttonNext_Click enables
        /// Run Report again.
        /// </summary>
        private void buttonRDRPrevious_Click(object sender, EventArgs e)
        {
            // clear data & options
            if (GridReport.DataSource != null)
            {
                GridReport.DataSource = null;
            }
            ClearControls();
            MainTabControl.SelectTab("TPWelcome");
        }

        private void buttonRDROption_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(MousePosition);
        }

        /// <summary>
        /// Runs on a worker. For each row of oSelectCallHandlerTable it asks DependencyReport for
        /// the objects linking to that handler's ObjectId. Each non-empty result gets a leading
        /// "callhandlername" column and is merged into one output table, and every merged row is
        /// then logged. It returns false when the selection is empty or any single lookup fails.
        /// </summary>
        bool GenerateDependencyReport(out DataTable oDependencyReport)
        {
            Logger.Log("[debug] Entering in GenerateDependencyReport function.", true, false, false, true, false, false, false);
            bool ret = false;
            DataTable dtReport;
            // Starts as an empty table with no columns. If no handler has dependencies it is
            // returned that way, and the caller treats zero rows as "nothing found".
            oDependencyReport = new DataTable();
            dtReport = new DataTable();

            // check data table
            if (oSelectCallHandlerTable.Rows.Count == 0)
            {
                Logger.Log("Empty call handler list found in GenerateDependencyReport.", true, true, false, false, true, false, false);
                // close spalsh
                CloseSplashOnMainThread();
                return ret;
            }

            // run dependency list for all callhandler
            foreach (DataRow callHandler in oSelectCallHandlerTable.Rows)
            {
                Logger.Log("[debug] Getting dependency links for call handler: " + callHandler["DisplayName"].ToString(), true, false, false, true, false, false, false);
                // The ObjectId is trimmed before the lookup. One failed lookup ends the whole
                // report with false, even if earlier handlers succeeded.
                if (!DependencyReport.GetDependecyReport(callHandler["ObjectId"].ToString().Trim(), out dtReport))
                {
                    MessageBox.Show("(error) while generating dependency report.", "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    // close spalsh
                    CloseSplashOnMainThread();
                    return ret;
                }

                // add column
                if (dtReport.Rows.Count != 0)
                {
                    // Added only to non-empty results, so handlers with no dependencies contribute
                    // no rows at all.
                    DataColumn column = new DataColumn {ColumnName = "callhandlername", DataType = typeof (string)};
                    dtReport.Columns.Add(column);
                    // move col to top 
                    column.SetOrdinal(0);
                    // set attribute
                    dtReport.Columns["DisplayName"].SetOrdinal(1);
                    // Only the first row of each handler's block gets the name, and later rows
                    // leave it DBNull. In the grid the name then heads each handler's group of
                    // rows. For example, 3 links for handler A give "A", blank, blank.
                    DataRow firstRow = dtReport.Rows[0];
                    firstRow.BeginEdit();
                    firstRow["callhandlername"] = callHandler["DisplayName"].ToString();
                    firstRow.EndEdit();
                    // merge two table
                    oDependencyReport.Merge(dtReport);

                    // Release the memory
                    if (dtReport != null)
                    {
                        // The rows were copied into oDependencyReport by Merge above, and the
                        // first merge also adds the columns, so this per-handler table is no
                        // longer needed.
                        dtReport.Dispose();
                    }
                }
            }

            #region "report"

            // show to log file too
            foreach (DataRow row in oDependencyReport.Rows)
            {
                // DBNull converts to an empty string, so only the first row of each group logs a
                // call handler name.
                Logger.Log("Dependency report for Call Handler: " + row["callhandlername"].ToString() + "; Object Name: " +
                           row["DisplayName"].ToString()
                           + ", Object Type: " + row["ObjectTypeName"].ToString().Trim() + ", Link Description: " +
                           row["LinkDescription"].ToString(), true, true, false, false, false, false, false);
            }

            #endregion

            // Reached only when every lookup succeeded. This is true even if the merged report has
            // no rows.
            ret = true;
            CloseSplashOnMainThread();
            return ret;
        }

        /// <summary>
        /// Binds the report table to GridReport on the UI thread, renames the visible headers,
        /// hides the id columns, and turns off sorting. It then closes the splash to end
        /// buttonRunReport_Click's wait.
        /// </summary>
        private void UpdateDependencyDisplay(DataTable pCallHandleDataTable)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(
                    (MethodInvoker)delegate
                    {
                        // set data source
                        GridReport.DataSource = pCallHandleDataTable;

                        // some display change
                        GridReport.Columns["callhandlername"].HeaderText = "Call Handler    ";
                        // DataGridView column lookup by name ignores case, so "displayname" and
                        // "objectid" find the DisplayName and ObjectId columns from the report.
                        GridReport.Columns["displayname"].HeaderText = "Object Name";
                        GridReport.Columns["ObjectTypeName"].HeaderText = "Object Type";
                        GridReport.Columns["LinkDescription"].HeaderText = "Link Description";
                        //hide others
                        GridReport.Columns["ObjectType"].Visible = false;
                        GridReport.Columns["objectid"].Visible = false;
                        GridReport.Columns["PrimaryCallHandlerObjectID"].Visible = false;

                        // Set row height & autosize property
                        GridReport.ColumnHeadersHeightSizeMode =
                            DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                        GridReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                        // Sorting is disabled on the visible columns because a sort would move the
                        // rows that carry the handler name away from the blank rows of their
                        // group.
                        GridReport.Columns["callhandlername"].SortMode = DataGridViewColumnSortMode.NotSortable;
                        GridReport.Columns["displayname"].SortMode = DataGridViewColumnSortMode.NotSortable;
                        GridReport.Columns["ObjectTypeName"].SortMode = DataGridViewColumnSortMode.NotSortable;
                        GridReport.Columns["LinkDescription"].SortMode = DataGridViewColumnSortMode.NotSortable;

                        // font 
                        DataGridViewCellStyle style = GridReport.ColumnHeadersDefaultCellStyle;
                        style.Font = new Font(GridReport.Font, FontStyle.Bold);
                        // force resize datagridview
                        GridReport.ForceResize();

                        // move focus to top
                        GridReport.ClearSelection();
                    });
            }

            // close spalsh
            CloseSplashOnMainThread();
        }
        
        /// <summary>
        /// Opens the search dialog for a call handler and stores its name, extension and ObjectId
        /// as the replacement. If the choice is one of the handlers being deleted, it clears them
        /// again. Next is enabled only after a valid choice.
        /// </summary>
        private void buttonSearchCallHandler_Click(object sender, EventArgs e)
        {
            // instance of  select form
            using (FrmSelectObjectFromConnection selectForm = new FrmSelectObjectFromConnection(SearchObjectType.CallHandler, 0, false, ""))
            {
                // show call handler select form
                if (selectForm.ShowDialog() == DialogResult.Cancel)
                {
                    // On Cancel the earlier replacement, if any, and the Next button state are
                    // left unchanged.
                    return;
                }

                // assign selected display name into textbox
                textSelectedUserName.Text = selectForm.TargetDisplayName;

                // assign selected user extension into textbox.
                textSelectedUserExtension.Text = selectForm.TargetDtmfAccessId;

                //assign selected objectid
                _ReplaceCallHandlerObjectId = selectForm.TargetObjectId;

                // chck for empty search
                if (oSelectCallHandlerTable.Rows.Count == 0)
                {
                    MessageBox.Show("Empty call handler list found.", "Warring", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    // make some changes
                    DisableReplacementTabControls();
                    return;
                }

                // others that selected in to delete
                foreach (DataRow row in oSelectCallHandlerTable.Rows)
                {
                    // The check compares display names with ordinal, case-sensitive equality, not
                    // ObjectIds. A name that differs only in case is therefore accepted.
                    if (selectForm.TargetDisplayName.Equals(row["DisplayName"].ToString()))
                    {
                        MessageBox.Show("You can not select call handler you are trying to delete as a replacement handler.", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                        // make some changes
                        DisableReplacementTabControls();
                        // DisableReplacementTabControls clears the id and text boxes just filled
                        // above and disables Next.
                        return;
                    }
                }


                // enable button
                buttonSRNext.Enabled = true;
            }
        }

        /// <summary>
        /// Going back keeps the report and the replacement choice.
        /// </summary>
        private void buttonSRPrevious_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectTab("TPDependenceReport");
        }

        /// <summary>
        /// Clears the previous run's log and enables Delete only when there is something to delete.
        /// </summary>
        private void buttonSRNext_Click(object sender, EventArgs e)
        {
            //init log - clear data
            richTextLog.Text = string.Empty;

            // start deleting
            if (oSelectCallHandlerTable.Rows.Count == 0)
            {
                buttonDCHDelete.Enabled = false;
            }
            else
            {
                buttonDCHDelete.Enabled = true;
            }
            MainTabControl.SelectTab("TPDelete");
        }

        private void buttonSRExit_Click(object sender, EventArgs e)
        {
            GlobalItems.FinalExit(true);
        }

        private void buttonSROption_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(MousePosition);
        }

        /// <summary>
        /// Forgets the replacement: the id goes back to empty, Next is disabled, and the name and
        /// extension boxes are cleared.
        /// </summary>
        private void DisableReplacementTabControls()
        {
            //clear object id
            _ReplaceCallHandlerObjectId = string.Empty;

            // disable next button
            buttonSRNext.Enabled = false;

            // clearn controls
            textSelectedUserName.Text = string.Empty;
            textSelectedUserExtension.Text = string.Empty;
        }

        /// <summary>
        /// Deletes every handler in oSelectCallHandlerTable on the UI thread by calling the
        /// csp_CallhandlerDelete procedure once per row with the replacement ObjectId. Failures are
        /// logged and skipped. Messages are pumped between rows so Cancel can be clicked. At the
        /// end it resets the wizard state and offers to open the log in Notepad.
        /// </summary>
        private void buttonDCHDelete_Click(object sender, EventArgs e)
        {
            // set cursor
            this.Cursor = Cursors.WaitCursor;

            // disable buttons
            DisableControls();

            // init progree bar
            progressBar.Value = 0;
            // The bar's maximum is the number of handlers to delete, and it advances once per
            // successful delete.
            progressBar.Maximum = oSelectCallHandlerTable.Rows.Count;
            // Holds the count of successful deletes and is written into the bar after each one.
            int probarvalue = 0; // in spcial case - i need to track prog. bar value with it.

            // conform delete
            if (
                MessageBox.Show("Are you sure you want to delete all Call Handlers?", "Question", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No)
            {
                // set cursor
                this.Cursor = Cursors.Default;

                //enable all butons
                EnableControls();
                // Choosing No restores the cursor and buttons that DisableControls changed above,
                // so the page is usable again.
                return;
            }

            // attached log
            Logger.AttachRichTextEditControl(richTextLog);

            #region "delete loop"

            // log
            Logger.Log("*** Start call handler' deletion process ***", true, true, false, false, false, false, false);

            DbFetchResult fetchResult;
            ConnectionAdoNetDatabaseFunctions dbFunctions = null;
            try
            {
                // Obtained once and reused. Each row below starts a new command on it.
                dbFunctions = GlobalItems.CurrentConnectionServer.DatabaseFunctions;
            }
            catch (Exception ex)
            {
                Logger.Log(
                    "(error) while creating ConnectionAdoNetDatabaseFunctions instance in buttonDCHDelete_Click. Error: " +
                    ex.Message, true, true, false, false, true, false, false);

                // set cursor
                this.Cursor = Cursors.Default;

                //enable all butons
                EnableControls();

                return;
            }

            // run delete loop
            foreach (DataRow pRow in oSelectCallHandlerTable.Rows)
            {
                //debug
                Logger.Log("[debug] Deleting call handler: " + pRow["DisplayName"].ToString(), true, false, false, true, false, false, false);

                // check for cancel
                if (CheckForUserCancel())
                {
                    // Returning here skips the final reset. buttonDCHCancel_Click has already set
                    // the cursor and the buttons, leaving only Exit enabled.
                    return;
                }

                // Delete call-handler
                dbFunctions.StartNewCommand("csp_CallhandlerDelete", true);
                dbFunctions.AddCommandParam("pObjectId", IfxType.VarChar, pRow["objectId"].ToString(), false,
                    true);
                // The replacement id is empty when the replacement page was skipped or no valid
                // handler was chosen.
                dbFunctions.AddCommandParam("pReplacementCallhandlerObjectId", IfxType.VarChar, _ReplaceCallHandlerObjectId,
                    false, true);
                try
                {
                    // An exception for one handler is logged, and the loop moves on to the next
                    // row.
                    fetchResult = dbFunctions.ExecuteProc();
                }
                catch (Exception ex)
                {
                    Logger.Log("(error) while deleting call handler: " + pRow["DisplayName"].ToString() + ". Error: " + ex.Message,
                        true, true, false, false, false, false, false);
                    //nexr row - its not major enough to break external row loop 
                    continue;
                }
                // A failed result is logged with its query and error details, and the loop
                // continues. The bar is not advanced for that row.
                if (!fetchResult.Successful)
                {
                    Logger.Log(
                        "(error) while deleting call handler: " + pRow["DisplayName"].ToString() + "Error: " + fetchResult,
                        true, true, false, false, false, false, false);
                    Logger.Log(String.Format("[debug] while deleting call handler: {0}. Query={1}\nError={2}", pRow["DisplayName"].ToString(),
                        fetchResult.SQLQuery, fetchResult.ErrorDetails), true, true, false, true, false, false, false);
                    // others row- its not break external row loop 
                    continue;
                }

                // display success log
                progressBar.Value = ++probarvalue; // increment the process barr
                // Only successful deletes reach this point. For example, if 5 handlers are
                // selected and 1 fails, the bar ends at 4 of 5.
                Logger.Log("Call handler deleted: " + pRow["displayName"], true, true, false, false, false, false, false);

                // again check for cancel
                if (CheckForUserCancel())
                {
                    // Checked again after each delete, so a Cancel clicked during this row stops
                    // the loop before the next one starts.
                    return;
                }

            } // row loop

            // delete prgram loop
            Logger.Log("*** Complete call handler delete process. ***", true, true, false, false, false, false, false);

            // reset controls and data
            EnableControls();
            // The order matters. EnableControls turns Delete back on, then ClearControls turns it
            // off again along with the other Next buttons. Delete is therefore disabled once a run
            // finishes, and the selection table is emptied.
            oSelectCallHandlerTable.Clear();
            ClearControls();
            CleanAllControls();

            #endregion

            // set cursor
            this.Cursor = Cursors.Default;

            // The log is flushed before the counts are read and before Notepad opens the file, so
            // the file holds the whole run.
            Logger.FlushLogging();
            if (MessageBox.Show(
                    String.Format("Deletion complete. {0} error(s) and {1} warning(s) encountered.  Review the log file now?",
                        Logger.ErrorCount, Logger.WarningCount), "Deletion complete", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Launch notepad to show log
                System.Diagnostics.Process.Start("notepad.exe", Logger.CurrentLogFileName);
            }
        }

        /// <summary>
        /// Going back clears the log box and the bar. The selection and the replacement choice are
        /// kept.
        /// </summary>
        private void buttonDCHPreviou_Click(object sender, EventArgs e)
        {
            //init log - clear data
            richTextLog.Text = string.Empty;
            // init progree bar
            progressBar.Value = 0;
            MainTabControl.SelectTab("TPReplacement");
        }

        /// <summary>
        /// Runs while the delete loop is inside Application.DoEvents, so it finishes, including its
        /// closing dialog, before the loop resumes. The loop then sees the flag at its next check
        /// and returns.
        /// </summary>
        private void buttonDCHCancel_Click(object sender, EventArgs e)
        {
            if (
                MessageBox.Show(
                    "Are you sure you want to cancel the message deletion?  'OK' to stop process, 'Cancel' to continue.",
                    "Cancel Process?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            Logger.Log("#### User Canceled Running Process ####", true, true, false, false, false, false, false);
            // This global flag is what CheckForUserCancel reads. The delete loop stops at its next
            // check, either before a row or right after a successful delete.
            GlobalItems.UserCancelationRequested = true;
            this.Cursor = Cursors.Default;  // set cursor
            buttonDCHCancel.Visible = false;
            buttonDCHDelete.Enabled = false;
            buttonDCHPreviou.Enabled = false;
            buttonDCHExit.Enabled = true;
            buttonDCHOption.Enabled = false;
            Logger.FlushLogging();
            // The summary is shown here rather than at the end of the loop, because the loop
            // returns early once it sees the cancel flag.
            if (MessageBox.Show(
                    String.Format("Deletion complete. {0} error(s) and {1} warning(s) encountered.  Review the log file now?",
                        Logger.ErrorCount, Logger.WarningCount), "Deletion complete", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Launch notepad to show log
                System.Diagnostics.Process.Start("notepad.exe", Logger.CurrentLogFileName);
            }
        }

        private void buttonDCHExit_Click(object sender, EventArgs e)
        {
            GlobalItems.FinalExit(true);
        }

        private void buttonDCHOption_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(MousePosition);
        }

        /// <summary>
        /// Shows Cancel and locks Delete, Exit and Previous for the length of a delete run.
        /// </summary>
        private void DisableControls()
        {
            buttonDCHCancel.Visible = true;
            buttonDCHCancel.Enabled = true;

            buttonDCHDelete.Enabled = false;
            buttonDCHExit.Enabled = false;
            buttonDCHPreviou.Enabled = false;
        }

        /// <summary>
        /// Reverses DisableControls: it hides Cancel and re-enables Delete, Exit and Previous.
        /// </summary>
        private void EnableControls()
        {
            buttonDCHCancel.Visible = false;
            buttonDCHCancel.Enabled = false;

            buttonDCHDelete.Enabled = true;
            buttonDCHExit.Enabled = true;
            buttonDCHPreviou.Enabled = true;
        }

        /// <summary>
        /// Resets wizard state shared across pages. It clears the replacement choice, disables the
        /// Delete, Next, Run Report and Search buttons, and unbinds the report grid.
        /// </summary>
        private void ClearControls()
        {
            //clear object id
            _ReplaceCallHandlerObjectId = string.Empty;

            //delete controls
            textSelectedUserName.Text = string.Empty;
            textSelectedUserExtension.Text = string.Empty;

            // Next buttons
            buttonDCHDelete.Enabled = false;
            buttonRDRNext.Enabled = false;
            buttonSRNext.Enabled = false;
            buttonRunReport.Enabled = false;

            // search button
            buttonSearchCallHandler.Enabled = false;

            // destory infromation
            if (GridReport.DataSource != null)
            {
                GridReport.DataSource = null;
            }
        }

        /// <summary>
        /// Pumps pending window messages so clicks on Cancel reach their handler while the delete
        /// loop holds the UI thread, and then reports whether cancellation was requested.
        /// </summary>
        private bool CheckForUserCancel()
        {
            // intial value
            bool ret = false;

            // Force Refresh to process any UI-related events
            Application.DoEvents();
            // check for user cancelation
            if (GlobalItems.UserCancelationRequested)
            {
                //Leave this procedure immediately because the user pressed "Cancel".
                ret = true;
            }

            // Returns true once GlobalItems.UserCancelationRequested has been set, and false
            // otherwise.
            return ret;
        }
    }
}

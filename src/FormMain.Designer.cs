using System.ComponentModel;
using System.Windows.Forms;

namespace BulkCallHandlerDelete
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region "Form overrides"

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private static FormMain _defaultInstance;

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (FormMain));
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.TPWelcome = new System.Windows.Forms.TabPage();
            this.buttonOption = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.GBAddCallHandlers = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.labelTo = new System.Windows.Forms.Label();
            this.textBoxDisplayName = new System.Windows.Forms.TextBox();
            this.textBoxExtLow = new System.Windows.Forms.TextBox();
            this.textBoxExtHigh = new System.Windows.Forms.TextBox();
            this.checkSelectAll = new System.Windows.Forms.CheckBox();
            this.lblRowsInGrid = new System.Windows.Forms.Label();
            this.comboCallHandlerType = new System.Windows.Forms.ComboBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.GridCallHandlers = new BulkCallHandlerDelete.CustomDataGridView();
            this.labelDiscription = new System.Windows.Forms.Label();
            this.textDescription = new System.Windows.Forms.TextBox();
            this.TPDependenceReport = new System.Windows.Forms.TabPage();
            this.buttonRDRPrevious = new System.Windows.Forms.Button();
            this.buttonRDROption = new System.Windows.Forms.Button();
            this.buttonRDRExit = new System.Windows.Forms.Button();
            this.buttonRDRNext = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonRunReport = new System.Windows.Forms.Button();
            this.GridReport = new BulkCallHandlerDelete.CustomDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.TPDelete = new System.Windows.Forms.TabPage();
            this.buttonDCHCancel = new System.Windows.Forms.Button();
            this.buttonDCHPreviou = new System.Windows.Forms.Button();
            this.buttonDCHOption = new System.Windows.Forms.Button();
            this.buttonDCHExit = new System.Windows.Forms.Button();
            this.buttonDCHDelete = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.richTextLog = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.TPReplacement = new System.Windows.Forms.TabPage();
            this.buttonSRPrevious = new System.Windows.Forms.Button();
            this.buttonSROption = new System.Windows.Forms.Button();
            this.buttonSRExit = new System.Windows.Forms.Button();
            this.buttonSRNext = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonSearchCallHandler = new System.Windows.Forms.Button();
            this.LabelUserDisplayName = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.textSelectedUserExtension = new System.Windows.Forms.TextBox();
            this.textSelectedUserName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.includeDebugInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusServer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainTabControl.SuspendLayout();
            this.TPWelcome.SuspendLayout();
            this.GBAddCallHandlers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.GridCallHandlers)).BeginInit();
            this.TPDependenceReport.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.GridReport)).BeginInit();
            this.TPDelete.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.TPReplacement.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                 | System.Windows.Forms.AnchorStyles.Left)
                                                                                | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.TPWelcome);
            this.MainTabControl.Controls.Add(this.TPDependenceReport);
            this.MainTabControl.Controls.Add(this.TPDelete);
            this.MainTabControl.Controls.Add(this.TPReplacement);
            this.MainTabControl.Location = new System.Drawing.Point(1, -22);
            this.MainTabControl.MinimumSize = new System.Drawing.Size(990, 611);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(990, 640);
            this.MainTabControl.TabIndex = 0;
            // 
            // TPWelcome
            // 
            this.TPWelcome.BackColor = System.Drawing.SystemColors.Control;
            this.TPWelcome.Controls.Add(this.buttonOption);
            this.TPWelcome.Controls.Add(this.buttonExit);
            this.TPWelcome.Controls.Add(this.buttonNext);
            this.TPWelcome.Controls.Add(this.GBAddCallHandlers);
            this.TPWelcome.Controls.Add(this.labelDiscription);
            this.TPWelcome.Controls.Add(this.textDescription);
            this.TPWelcome.Location = new System.Drawing.Point(4, 22);
            this.TPWelcome.Name = "TPWelcome";
            this.TPWelcome.Padding = new System.Windows.Forms.Padding(3);
            this.TPWelcome.Size = new System.Drawing.Size(982, 614);
            this.TPWelcome.TabIndex = 0;
            this.TPWelcome.Text = "TPWelcome";
            // 
            // buttonOption
            // 
            this.buttonOption.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOption.Image = global::BulkCallHandlerDelete.Properties.Resources.gear_24;
            this.buttonOption.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOption.Location = new System.Drawing.Point(7, 551);
            this.buttonOption.Name = "buttonOption";
            this.buttonOption.Size = new System.Drawing.Size(101, 36);
            this.buttonOption.TabIndex = 7;
            this.buttonOption.Text = "  &Option";
            this.buttonOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOption.UseVisualStyleBackColor = true;
            this.buttonOption.Click += new System.EventHandler(this.buttonOption_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExit.Image = global::BulkCallHandlerDelete.Properties.Resources.door_back_24;
            this.buttonExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExit.Location = new System.Drawing.Point(869, 551);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(101, 36);
            this.buttonExit.TabIndex = 9;
            this.buttonExit.Text = "  &Exit";
            this.buttonExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Image = global::BulkCallHandlerDelete.Properties.Resources.arrow_24;
            this.buttonNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNext.Location = new System.Drawing.Point(758, 551);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(101, 36);
            this.buttonNext.TabIndex = 8;
            this.buttonNext.Text = "  &Next";
            this.buttonNext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // GBAddCallHandlers
            // 
            this.GBAddCallHandlers.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                     | System.Windows.Forms.AnchorStyles.Left)
                                                                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.GBAddCallHandlers.Controls.Add(this.splitContainer1);
            this.GBAddCallHandlers.Controls.Add(this.checkSelectAll);
            this.GBAddCallHandlers.Controls.Add(this.lblRowsInGrid);
            this.GBAddCallHandlers.Controls.Add(this.comboCallHandlerType);
            this.GBAddCallHandlers.Controls.Add(this.buttonAdd);
            this.GBAddCallHandlers.Controls.Add(this.GridCallHandlers);
            this.GBAddCallHandlers.Location = new System.Drawing.Point(3, 85);
            this.GBAddCallHandlers.Name = "GBAddCallHandlers";
            this.GBAddCallHandlers.Size = new System.Drawing.Size(973, 463);
            this.GBAddCallHandlers.TabIndex = 0;
            this.GBAddCallHandlers.TabStop = false;
            this.GBAddCallHandlers.Text = "Select Call Handlers to Delete";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                 | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(369, 10);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.labelTo);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxDisplayName);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxExtLow);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.textBoxExtHigh);
            this.splitContainer1.Size = new System.Drawing.Size(484, 38);
            this.splitContainer1.SplitterDistance = 259;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // labelTo
            // 
            this.labelTo.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                         | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(244, 12);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(16, 13);
            this.labelTo.TabIndex = 0;
            this.labelTo.Text = "to";
            this.labelTo.Visible = false;
            // 
            // textBoxDisplayName
            // 
            this.textBoxDisplayName.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                    | System.Windows.Forms.AnchorStyles.Left)
                                                                                   | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDisplayName.Location = new System.Drawing.Point(1, 9);
            this.textBoxDisplayName.Name = "textBoxDisplayName";
            this.textBoxDisplayName.Size = new System.Drawing.Size(482, 20);
            this.textBoxDisplayName.TabIndex = 2;
            this.textBoxDisplayName.Visible = false;
            // 
            // textBoxExtLow
            // 
            this.textBoxExtLow.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                | System.Windows.Forms.AnchorStyles.Left)
                                                                               | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtLow.Location = new System.Drawing.Point(3, 10);
            this.textBoxExtLow.MinimumSize = new System.Drawing.Size(220, 20);
            this.textBoxExtLow.Name = "textBoxExtLow";
            this.textBoxExtLow.Size = new System.Drawing.Size(236, 20);
            this.textBoxExtLow.TabIndex = 2;
            this.textBoxExtLow.Visible = false;
            // 
            // textBoxExtHigh
            // 
            this.textBoxExtHigh.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                 | System.Windows.Forms.AnchorStyles.Left)
                                                                                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtHigh.Location = new System.Drawing.Point(3, 10);
            this.textBoxExtHigh.MinimumSize = new System.Drawing.Size(220, 20);
            this.textBoxExtHigh.Name = "textBoxExtHigh";
            this.textBoxExtHigh.Size = new System.Drawing.Size(245, 20);
            this.textBoxExtHigh.TabIndex = 3;
            this.textBoxExtHigh.Visible = false;
            // 
            // checkSelectAll
            // 
            this.checkSelectAll.AutoSize = true;
            this.checkSelectAll.Location = new System.Drawing.Point(479, 219);
            this.checkSelectAll.Name = "checkSelectAll";
            this.checkSelectAll.Size = new System.Drawing.Size(15, 14);
            this.checkSelectAll.TabIndex = 5;
            this.checkSelectAll.UseVisualStyleBackColor = true;
            this.checkSelectAll.Visible = false;
            this.checkSelectAll.CheckedChanged += new System.EventHandler(this.checkSelectAll_CheckedChanged);
            // 
            // lblRowsInGrid
            // 
            this.lblRowsInGrid.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRowsInGrid.AutoSize = true;
            this.lblRowsInGrid.Location = new System.Drawing.Point(3, 444);
            this.lblRowsInGrid.Name = "lblRowsInGrid";
            this.lblRowsInGrid.Size = new System.Drawing.Size(77, 13);
            this.lblRowsInGrid.TabIndex = 0;
            this.lblRowsInGrid.Text = "Rows in grid: 0";
            // 
            // comboCallHandlerType
            // 
            this.comboCallHandlerType.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                       | System.Windows.Forms.AnchorStyles.Left)));
            this.comboCallHandlerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCallHandlerType.FormattingEnabled = true;
            this.comboCallHandlerType.Location = new System.Drawing.Point(7, 17);
            this.comboCallHandlerType.Name = "comboCallHandlerType";
            this.comboCallHandlerType.Size = new System.Drawing.Size(347, 21);
            this.comboCallHandlerType.Sorted = true;
            this.comboCallHandlerType.TabIndex = 1;
            this.comboCallHandlerType.SelectedIndexChanged += new System.EventHandler(this.comboCallHandlerType_SelectedIndexChanged);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Image = global::BulkCallHandlerDelete.Properties.Resources.more_24;
            this.buttonAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAdd.Location = new System.Drawing.Point(866, 12);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(101, 36);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.Text = "  &Add";
            this.buttonAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // GridCallHandlers
            // 
            this.GridCallHandlers.AllowUserToAddRows = false;
            this.GridCallHandlers.AllowUserToDeleteRows = false;
            this.GridCallHandlers.AllowUserToResizeColumns = false;
            this.GridCallHandlers.AllowUserToResizeRows = false;
            this.GridCallHandlers.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                   | System.Windows.Forms.AnchorStyles.Left)
                                                                                  | System.Windows.Forms.AnchorStyles.Right)));
            this.GridCallHandlers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.GridCallHandlers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridCallHandlers.Location = new System.Drawing.Point(4, 53);
            this.GridCallHandlers.MultiSelect = false;
            this.GridCallHandlers.Name = "GridCallHandlers";
            this.GridCallHandlers.ReadOnly = true;
            this.GridCallHandlers.RowHeadersVisible = false;
            this.GridCallHandlers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridCallHandlers.ShowEditingIcon = false;
            this.GridCallHandlers.Size = new System.Drawing.Size(964, 386);
            this.GridCallHandlers.TabIndex = 6;
            this.GridCallHandlers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCallHandlers_CellClick);
            this.GridCallHandlers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCallHandlers_CellDoubleClick);
            // 
            // labelDiscription
            // 
            this.labelDiscription.AutoSize = true;
            this.labelDiscription.BackColor = System.Drawing.Color.Transparent;
            this.labelDiscription.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelDiscription.Location = new System.Drawing.Point(3, 12);
            this.labelDiscription.Name = "labelDiscription";
            this.labelDiscription.Size = new System.Drawing.Size(354, 24);
            this.labelDiscription.TabIndex = 0;
            this.labelDiscription.Text = "Welcome to Bulk Call Handler Delete";
            // 
            // textDescription
            // 
            this.textDescription.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                 | System.Windows.Forms.AnchorStyles.Right)));
            this.textDescription.BackColor = System.Drawing.SystemColors.Control;
            this.textDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDescription.Location = new System.Drawing.Point(7, 50);
            this.textDescription.Multiline = true;
            this.textDescription.Name = "textDescription";
            this.textDescription.ReadOnly = true;
            this.textDescription.Size = new System.Drawing.Size(960, 29);
            this.textDescription.TabIndex = 0;
            this.textDescription.TabStop = false;
            this.textDescription.Text = resources.GetString("textDescription.Text");
            // 
            // TPDependenceReport
            // 
            this.TPDependenceReport.BackColor = System.Drawing.SystemColors.Control;
            this.TPDependenceReport.Controls.Add(this.buttonRDRPrevious);
            this.TPDependenceReport.Controls.Add(this.buttonRDROption);
            this.TPDependenceReport.Controls.Add(this.buttonRDRExit);
            this.TPDependenceReport.Controls.Add(this.buttonRDRNext);
            this.TPDependenceReport.Controls.Add(this.groupBox1);
            this.TPDependenceReport.Controls.Add(this.label1);
            this.TPDependenceReport.Controls.Add(this.textBox1);
            this.TPDependenceReport.Location = new System.Drawing.Point(4, 22);
            this.TPDependenceReport.Name = "TPDependenceReport";
            this.TPDependenceReport.Padding = new System.Windows.Forms.Padding(3);
            this.TPDependenceReport.Size = new System.Drawing.Size(982, 614);
            this.TPDependenceReport.TabIndex = 1;
            this.TPDependenceReport.Text = "TPDependenceReport";
            // 
            // buttonRDRPrevious
            // 
            this.buttonRDRPrevious.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRDRPrevious.Image = global::BulkCallHandlerDelete.Properties.Resources.left_2_arrow_24;
            this.buttonRDRPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRDRPrevious.Location = new System.Drawing.Point(647, 551);
            this.buttonRDRPrevious.Name = "buttonRDRPrevious";
            this.buttonRDRPrevious.Size = new System.Drawing.Size(101, 36);
            this.buttonRDRPrevious.TabIndex = 4;
            this.buttonRDRPrevious.Text = "  &Previous";
            this.buttonRDRPrevious.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRDRPrevious.UseVisualStyleBackColor = true;
            this.buttonRDRPrevious.Click += new System.EventHandler(this.buttonRDRPrevious_Click);
            // 
            // buttonRDROption
            // 
            this.buttonRDROption.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRDROption.Image = global::BulkCallHandlerDelete.Properties.Resources.gear_24;
            this.buttonRDROption.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRDROption.Location = new System.Drawing.Point(7, 551);
            this.buttonRDROption.Name = "buttonRDROption";
            this.buttonRDROption.Size = new System.Drawing.Size(101, 36);
            this.buttonRDROption.TabIndex = 3;
            this.buttonRDROption.Text = "  &Option";
            this.buttonRDROption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRDROption.UseVisualStyleBackColor = true;
            this.buttonRDROption.Click += new System.EventHandler(this.buttonRDROption_Click);
            // 
            // buttonRDRExit
            // 
            this.buttonRDRExit.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRDRExit.Image = global::BulkCallHandlerDelete.Properties.Resources.door_back_24;
            this.buttonRDRExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRDRExit.Location = new System.Drawing.Point(869, 551);
            this.buttonRDRExit.Name = "buttonRDRExit";
            this.buttonRDRExit.Size = new System.Drawing.Size(101, 36);
            this.buttonRDRExit.TabIndex = 6;
            this.buttonRDRExit.Text = "  &Exit";
            this.buttonRDRExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRDRExit.UseVisualStyleBackColor = true;
            this.buttonRDRExit.Click += new System.EventHandler(this.buttonRDRExit_Click);
            // 
            // buttonRDRNext
            // 
            this.buttonRDRNext.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRDRNext.Enabled = false;
            this.buttonRDRNext.Image = global::BulkCallHandlerDelete.Properties.Resources.arrow_24;
            this.buttonRDRNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRDRNext.Location = new System.Drawing.Point(758, 551);
            this.buttonRDRNext.Name = "buttonRDRNext";
            this.buttonRDRNext.Size = new System.Drawing.Size(101, 36);
            this.buttonRDRNext.TabIndex = 5;
            this.buttonRDRNext.Text = "  &Next";
            this.buttonRDRNext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRDRNext.UseVisualStyleBackColor = true;
            this.buttonRDRNext.Click += new System.EventHandler(this.buttonRDRNext_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                             | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.buttonRunReport);
            this.groupBox1.Controls.Add(this.GridReport);
            this.groupBox1.Location = new System.Drawing.Point(3, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(973, 463);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Run dependency report for selected call handlers";
            // 
            // buttonRunReport
            // 
            this.buttonRunReport.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRunReport.Image = global::BulkCallHandlerDelete.Properties.Resources.go_24;
            this.buttonRunReport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRunReport.Location = new System.Drawing.Point(866, 12);
            this.buttonRunReport.Name = "buttonRunReport";
            this.buttonRunReport.Size = new System.Drawing.Size(101, 36);
            this.buttonRunReport.TabIndex = 1;
            this.buttonRunReport.Text = "  &Run Report";
            this.buttonRunReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRunReport.UseVisualStyleBackColor = true;
            this.buttonRunReport.Click += new System.EventHandler(this.buttonRunReport_Click);
            // 
            // GridReport
            // 
            this.GridReport.AllowUserToAddRows = false;
            this.GridReport.AllowUserToDeleteRows = false;
            this.GridReport.AllowUserToResizeColumns = false;
            this.GridReport.AllowUserToResizeRows = false;
            this.GridReport.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                              | System.Windows.Forms.AnchorStyles.Left)
                                                                             | System.Windows.Forms.AnchorStyles.Right)));
            this.GridReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.GridReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridReport.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.GridReport.Location = new System.Drawing.Point(4, 53);
            this.GridReport.MultiSelect = false;
            this.GridReport.Name = "GridReport";
            this.GridReport.ReadOnly = true;
            this.GridReport.RowHeadersVisible = false;
            this.GridReport.RowHeadersWidth = 50;
            this.GridReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridReport.ShowEditingIcon = false;
            this.GridReport.Size = new System.Drawing.Size(964, 386);
            this.GridReport.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(368, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Run Call Handler Dependency Report ";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                           | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(7, 50);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(960, 19);
            this.textBox1.TabIndex = 0;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Here you can run the dependency check for the selected call handleres. This repor" +
                                 "t will shows you all references to selected call handlers from all other objects" +
                                 " in the Connection database. ";
            // 
            // TPDelete
            // 
            this.TPDelete.BackColor = System.Drawing.SystemColors.Control;
            this.TPDelete.Controls.Add(this.buttonDCHCancel);
            this.TPDelete.Controls.Add(this.buttonDCHPreviou);
            this.TPDelete.Controls.Add(this.buttonDCHOption);
            this.TPDelete.Controls.Add(this.buttonDCHExit);
            this.TPDelete.Controls.Add(this.buttonDCHDelete);
            this.TPDelete.Controls.Add(this.groupBox2);
            this.TPDelete.Controls.Add(this.label2);
            this.TPDelete.Controls.Add(this.textBox2);
            this.TPDelete.Location = new System.Drawing.Point(4, 22);
            this.TPDelete.Name = "TPDelete";
            this.TPDelete.Padding = new System.Windows.Forms.Padding(3);
            this.TPDelete.Size = new System.Drawing.Size(982, 614);
            this.TPDelete.TabIndex = 2;
            this.TPDelete.Text = "TPDeleteCallHandler";
            // 
            // buttonDCHCancel
            // 
            this.buttonDCHCancel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDCHCancel.Image = global::BulkCallHandlerDelete.Properties.Resources.cancel_24;
            this.buttonDCHCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDCHCancel.Location = new System.Drawing.Point(647, 551);
            this.buttonDCHCancel.Name = "buttonDCHCancel";
            this.buttonDCHCancel.Size = new System.Drawing.Size(101, 36);
            this.buttonDCHCancel.TabIndex = 2;
            this.buttonDCHCancel.Text = "  &Cancel";
            this.buttonDCHCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDCHCancel.UseVisualStyleBackColor = true;
            this.buttonDCHCancel.Visible = false;
            this.buttonDCHCancel.Click += new System.EventHandler(this.buttonDCHCancel_Click);
            // 
            // buttonDCHPreviou
            // 
            this.buttonDCHPreviou.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDCHPreviou.Image = global::BulkCallHandlerDelete.Properties.Resources.left_2_arrow_24;
            this.buttonDCHPreviou.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDCHPreviou.Location = new System.Drawing.Point(647, 551);
            this.buttonDCHPreviou.Name = "buttonDCHPreviou";
            this.buttonDCHPreviou.Size = new System.Drawing.Size(101, 36);
            this.buttonDCHPreviou.TabIndex = 2;
            this.buttonDCHPreviou.Text = "  &Previous";
            this.buttonDCHPreviou.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDCHPreviou.UseVisualStyleBackColor = true;
            this.buttonDCHPreviou.Click += new System.EventHandler(this.buttonDCHPreviou_Click);
            // 
            // buttonDCHOption
            // 
            this.buttonDCHOption.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDCHOption.Image = global::BulkCallHandlerDelete.Properties.Resources.gear_24;
            this.buttonDCHOption.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDCHOption.Location = new System.Drawing.Point(7, 551);
            this.buttonDCHOption.Name = "buttonDCHOption";
            this.buttonDCHOption.Size = new System.Drawing.Size(101, 36);
            this.buttonDCHOption.TabIndex = 1;
            this.buttonDCHOption.Text = "  &Option";
            this.buttonDCHOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDCHOption.UseVisualStyleBackColor = true;
            this.buttonDCHOption.Click += new System.EventHandler(this.buttonDCHOption_Click);
            // 
            // buttonDCHExit
            // 
            this.buttonDCHExit.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDCHExit.Image = global::BulkCallHandlerDelete.Properties.Resources.door_back_24;
            this.buttonDCHExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDCHExit.Location = new System.Drawing.Point(869, 551);
            this.buttonDCHExit.Name = "buttonDCHExit";
            this.buttonDCHExit.Size = new System.Drawing.Size(101, 36);
            this.buttonDCHExit.TabIndex = 4;
            this.buttonDCHExit.Text = "  &Exit";
            this.buttonDCHExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDCHExit.UseVisualStyleBackColor = true;
            this.buttonDCHExit.Click += new System.EventHandler(this.buttonDCHExit_Click);
            // 
            // buttonDCHDelete
            // 
            this.buttonDCHDelete.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDCHDelete.Image = global::BulkCallHandlerDelete.Properties.Resources.delete_24;
            this.buttonDCHDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDCHDelete.Location = new System.Drawing.Point(758, 551);
            this.buttonDCHDelete.Name = "buttonDCHDelete";
            this.buttonDCHDelete.Size = new System.Drawing.Size(101, 36);
            this.buttonDCHDelete.TabIndex = 3;
            this.buttonDCHDelete.Text = "  &Delete";
            this.buttonDCHDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDCHDelete.UseVisualStyleBackColor = true;
            this.buttonDCHDelete.Click += new System.EventHandler(this.buttonDCHDelete_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                             | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.progressBar);
            this.groupBox2.Controls.Add(this.richTextLog);
            this.groupBox2.Location = new System.Drawing.Point(3, 85);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(973, 463);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Delete call handler";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                              | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(6, 19);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(958, 15);
            this.progressBar.TabIndex = 0;
            // 
            // richTextLog
            // 
            this.richTextLog.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                               | System.Windows.Forms.AnchorStyles.Left)
                                                                              | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextLog.Location = new System.Drawing.Point(6, 40);
            this.richTextLog.Name = "richTextLog";
            this.richTextLog.ReadOnly = true;
            this.richTextLog.Size = new System.Drawing.Size(958, 417);
            this.richTextLog.TabIndex = 0;
            this.richTextLog.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(201, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "Delete Call Handlers";
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                           | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BackColor = System.Drawing.SystemColors.Control;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Location = new System.Drawing.Point(7, 50);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(960, 19);
            this.textBox2.TabIndex = 0;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "Here you can start the delete process for the selected call handlers.";
            // 
            // TPReplacement
            // 
            this.TPReplacement.BackColor = System.Drawing.SystemColors.Control;
            this.TPReplacement.Controls.Add(this.buttonSRPrevious);
            this.TPReplacement.Controls.Add(this.buttonSROption);
            this.TPReplacement.Controls.Add(this.buttonSRExit);
            this.TPReplacement.Controls.Add(this.buttonSRNext);
            this.TPReplacement.Controls.Add(this.groupBox3);
            this.TPReplacement.Controls.Add(this.label3);
            this.TPReplacement.Controls.Add(this.textBox3);
            this.TPReplacement.Location = new System.Drawing.Point(4, 22);
            this.TPReplacement.Name = "TPReplacement";
            this.TPReplacement.Padding = new System.Windows.Forms.Padding(3);
            this.TPReplacement.Size = new System.Drawing.Size(982, 614);
            this.TPReplacement.TabIndex = 3;
            this.TPReplacement.Text = "TPSelectReplacement";
            // 
            // buttonSRPrevious
            // 
            this.buttonSRPrevious.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSRPrevious.Image = global::BulkCallHandlerDelete.Properties.Resources.left_2_arrow_24;
            this.buttonSRPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSRPrevious.Location = new System.Drawing.Point(647, 551);
            this.buttonSRPrevious.Name = "buttonSRPrevious";
            this.buttonSRPrevious.Size = new System.Drawing.Size(101, 36);
            this.buttonSRPrevious.TabIndex = 3;
            this.buttonSRPrevious.Text = "  &Previous";
            this.buttonSRPrevious.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSRPrevious.UseVisualStyleBackColor = true;
            this.buttonSRPrevious.Click += new System.EventHandler(this.buttonSRPrevious_Click);
            // 
            // buttonSROption
            // 
            this.buttonSROption.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSROption.Image = global::BulkCallHandlerDelete.Properties.Resources.gear_24;
            this.buttonSROption.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSROption.Location = new System.Drawing.Point(7, 551);
            this.buttonSROption.Name = "buttonSROption";
            this.buttonSROption.Size = new System.Drawing.Size(101, 36);
            this.buttonSROption.TabIndex = 2;
            this.buttonSROption.Text = "  &Option";
            this.buttonSROption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSROption.UseVisualStyleBackColor = true;
            this.buttonSROption.Click += new System.EventHandler(this.buttonSROption_Click);
            // 
            // buttonSRExit
            // 
            this.buttonSRExit.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSRExit.Image = global::BulkCallHandlerDelete.Properties.Resources.door_back_24;
            this.buttonSRExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSRExit.Location = new System.Drawing.Point(869, 551);
            this.buttonSRExit.Name = "buttonSRExit";
            this.buttonSRExit.Size = new System.Drawing.Size(101, 36);
            this.buttonSRExit.TabIndex = 5;
            this.buttonSRExit.Text = "  &Exit";
            this.buttonSRExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSRExit.UseVisualStyleBackColor = true;
            this.buttonSRExit.Click += new System.EventHandler(this.buttonSRExit_Click);
            // 
            // buttonSRNext
            // 
            this.buttonSRNext.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSRNext.Enabled = false;
            this.buttonSRNext.Image = global::BulkCallHandlerDelete.Properties.Resources.arrow_24;
            this.buttonSRNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSRNext.Location = new System.Drawing.Point(758, 551);
            this.buttonSRNext.Name = "buttonSRNext";
            this.buttonSRNext.Size = new System.Drawing.Size(101, 36);
            this.buttonSRNext.TabIndex = 4;
            this.buttonSRNext.Text = "  &Next";
            this.buttonSRNext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSRNext.UseVisualStyleBackColor = true;
            this.buttonSRNext.Click += new System.EventHandler(this.buttonSRNext_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                             | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.buttonSearchCallHandler);
            this.groupBox3.Controls.Add(this.LabelUserDisplayName);
            this.groupBox3.Controls.Add(this.Label5);
            this.groupBox3.Controls.Add(this.textSelectedUserExtension);
            this.groupBox3.Controls.Add(this.textSelectedUserName);
            this.groupBox3.Location = new System.Drawing.Point(3, 85);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(973, 463);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Select call handler";
            // 
            // buttonSearchCallHandler
            // 
            this.buttonSearchCallHandler.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSearchCallHandler.Image = global::BulkCallHandlerDelete.Properties.Resources.binoculars_321;
            this.buttonSearchCallHandler.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSearchCallHandler.Location = new System.Drawing.Point(73, 396);
            this.buttonSearchCallHandler.Name = "buttonSearchCallHandler";
            this.buttonSearchCallHandler.Size = new System.Drawing.Size(100, 30);
            this.buttonSearchCallHandler.TabIndex = 1;
            this.buttonSearchCallHandler.Text = "&Search";
            this.buttonSearchCallHandler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSearchCallHandler.UseVisualStyleBackColor = true;
            this.buttonSearchCallHandler.Click += new System.EventHandler(this.buttonSearchCallHandler_Click);
            // 
            // LabelUserDisplayName
            // 
            this.LabelUserDisplayName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelUserDisplayName.AutoSize = true;
            this.LabelUserDisplayName.Location = new System.Drawing.Point(70, 43);
            this.LabelUserDisplayName.Name = "LabelUserDisplayName";
            this.LabelUserDisplayName.Size = new System.Drawing.Size(72, 13);
            this.LabelUserDisplayName.TabIndex = 0;
            this.LabelUserDisplayName.Text = "Display Name";
            // 
            // Label5
            // 
            this.Label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(70, 113);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(53, 13);
            this.Label5.TabIndex = 0;
            this.Label5.Text = "Extension";
            // 
            // textSelectedUserExtension
            // 
            this.textSelectedUserExtension.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textSelectedUserExtension.Location = new System.Drawing.Point(73, 135);
            this.textSelectedUserExtension.Name = "textSelectedUserExtension";
            this.textSelectedUserExtension.ReadOnly = true;
            this.textSelectedUserExtension.Size = new System.Drawing.Size(503, 20);
            this.textSelectedUserExtension.TabIndex = 0;
            this.textSelectedUserExtension.TabStop = false;
            // 
            // textSelectedUserName
            // 
            this.textSelectedUserName.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textSelectedUserName.Location = new System.Drawing.Point(73, 65);
            this.textSelectedUserName.Name = "textSelectedUserName";
            this.textSelectedUserName.ReadOnly = true;
            this.textSelectedUserName.Size = new System.Drawing.Size(613, 20);
            this.textSelectedUserName.TabIndex = 0;
            this.textSelectedUserName.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label3.Location = new System.Drawing.Point(3, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(379, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = "Select a Call Handler as a Replacement";
            // 
            // textBox3
            // 
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                           | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox3.BackColor = System.Drawing.SystemColors.Control;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Location = new System.Drawing.Point(7, 50);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(960, 14);
            this.textBox3.TabIndex = 0;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "Select a call handler to act as a replacement for the call handlers you choose to" +
                                 " delete on the next page.";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.includeDebugInfoToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(176, 70);
            this.contextMenuStrip1.TabStop = true;
            // 
            // includeDebugInfoToolStripMenuItem
            // 
            this.includeDebugInfoToolStripMenuItem.Name = "includeDebugInfoToolStripMenuItem";
            this.includeDebugInfoToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.includeDebugInfoToolStripMenuItem.Text = "Include Debug Info";
            this.includeDebugInfoToolStripMenuItem.Click += new System.EventHandler(this.includeDebugInfoToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusServer,
            this.toolStripStatusVersion});
            this.statusStrip1.Location = new System.Drawing.Point(0, 590);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusServer
            // 
            this.toolStripStatusServer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusServer.Name = "toolStripStatusServer";
            this.toolStripStatusServer.Size = new System.Drawing.Size(81, 17);
            this.toolStripStatusServer.Text = "Server Name";
            // 
            // toolStripStatusVersion
            // 
            this.toolStripStatusVersion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusVersion.ForeColor = System.Drawing.Color.Blue;
            this.toolStripStatusVersion.Name = "toolStripStatusVersion";
            this.toolStripStatusVersion.Size = new System.Drawing.Size(49, 17);
            this.toolStripStatusVersion.Text = "Version";
            // 
            // FormMain
            // 
            this.AcceptButton = this.buttonRunReport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 612);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.MainTabControl);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 634);
            this.Name = "FormMain";
            this.Text = "Bulk Call Handler Delete";

            this.Load += new System.EventHandler(this.FormMain_Load);
            this.MainTabControl.ResumeLayout(false);
            this.TPWelcome.ResumeLayout(false);
            this.TPWelcome.PerformLayout();
            this.GBAddCallHandlers.ResumeLayout(false);
            this.GBAddCallHandlers.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.GridCallHandlers)).EndInit();
            this.TPDependenceReport.ResumeLayout(false);
            this.TPDependenceReport.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.GridReport)).EndInit();
            this.TPDelete.ResumeLayout(false);
            this.TPDelete.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.TPReplacement.ResumeLayout(false);
            this.TPReplacement.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage TPWelcome;
        private System.Windows.Forms.TabPage TPDependenceReport;
        internal System.Windows.Forms.TextBox textDescription;
        internal System.Windows.Forms.Label labelDiscription;
        private System.Windows.Forms.GroupBox GBAddCallHandlers;

        #region "call handler grid"

        private CustomDataGridView GridCallHandlers;

        #endregion

        private System.Windows.Forms.Button buttonOption;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonAdd;
        internal System.Windows.Forms.ComboBox comboCallHandlerType;
        private System.Windows.Forms.Label lblRowsInGrid;
        private System.Windows.Forms.CheckBox checkSelectAll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonRunReport;

        #region "depedency report"

        private CustomDataGridView GridReport;

        #endregion

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonRDROption;
        private System.Windows.Forms.Button buttonRDRExit;
        private System.Windows.Forms.Button buttonRDRNext;
        private System.Windows.Forms.Button buttonRDRPrevious;
        private System.Windows.Forms.TabPage TPDelete;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonDCHPreviou;
        private System.Windows.Forms.Button buttonDCHOption;
        private System.Windows.Forms.Button buttonDCHExit;
        private System.Windows.Forms.Button buttonDCHDelete;
        private System.Windows.Forms.RichTextBox richTextLog;
        private System.Windows.Forms.TabPage TPReplacement;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.Button buttonSearchCallHandler;
        internal System.Windows.Forms.Label LabelUserDisplayName;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox textSelectedUserExtension;
        internal System.Windows.Forms.TextBox textSelectedUserName;
        private System.Windows.Forms.Button buttonSRPrevious;
        private System.Windows.Forms.Button buttonSROption;
        private System.Windows.Forms.Button buttonSRExit;
        private System.Windows.Forms.Button buttonSRNext;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox textBoxExtLow;
        private System.Windows.Forms.TextBox textBoxExtHigh;
        private System.Windows.Forms.TextBox textBoxDisplayName;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem includeDebugInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusServer;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusVersion;
        private System.Windows.Forms.Button buttonDCHCancel;
    }
}

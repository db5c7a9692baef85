namespace wba.configurator
{
	partial class FormMain
	{
		private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
		private System.Windows.Forms.LinkLabel lblWikiUrl;
		private System.Windows.Forms.Label lblProjectPage;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.LinkLabel lblProjectUrl;
		private System.Windows.Forms.DataGridView dataGridIgSelection;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabInfogetters;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.DataGridViewTextBoxColumn key;
		private System.Windows.Forms.BindingSource infoGettersBindingSource;
		private System.Windows.Forms.BindingSource runnerOptionsBindingSource;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniFileClose;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniFileSaveAs;
		private System.Windows.Forms.ToolStripMenuItem mniWritePathReg;
		private System.Windows.Forms.ToolStripMenuItem mniNew;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel lblStatus;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mniButtonQuit;
		private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem fromRegToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.TabPage tabRunnerOptions;
		private System.Windows.Forms.Panel panRunnerOptions;
		private System.Windows.Forms.CheckBox chkSilent;
		private System.Windows.Forms.CheckBox chkAutorun;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label tleInterface;
		private System.Windows.Forms.Label tleOutput;
		private pathBrowser pthLogFile;
		private System.Windows.Forms.DataGridViewComboBoxColumn classNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn runOrder;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniHelpAbout;
		private System.Windows.Forms.CheckBox chkAllowLogSave;
		private System.Windows.Forms.CheckBox chkAllowLogWindow;
		private System.Windows.Forms.CheckBox chkAllowConfig;
		private System.Windows.Forms.Label tleMisc;
		private System.Windows.Forms.ComboBox cboOutput;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ToolStripMenuItem mniFileLoad;
		private FilenameBuilderFromComponents filenameBuilderFromComponents1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnBrowseResultsDirectory;
		private System.Windows.Forms.TextBox txtResultsDirectory;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.TextBox txtGeneratedFilename;
		private System.Windows.Forms.Label lblExample;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtActualFilename;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.dataGridIgSelection = new System.Windows.Forms.DataGridView();
			this.classNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.runOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.infoGettersBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.lblProjectUrl = new System.Windows.Forms.LinkLabel();
			this.label6 = new System.Windows.Forms.Label();
			this.lblProjectPage = new System.Windows.Forms.Label();
			this.lblWikiUrl = new System.Windows.Forms.LinkLabel();
			this.lblDescription = new System.Windows.Forms.Label();
			this.tabInfogetters = new System.Windows.Forms.TabPage();
			this.tabRunnerOptions = new System.Windows.Forms.TabPage();
			this.panRunnerOptions = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.txtActualFilename = new System.Windows.Forms.TextBox();
			this.lblExample = new System.Windows.Forms.Label();
			this.txtGeneratedFilename = new System.Windows.Forms.TextBox();
			this.btnBrowseResultsDirectory = new System.Windows.Forms.Button();
			this.txtResultsDirectory = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cboOutput = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tleMisc = new System.Windows.Forms.Label();
			this.chkAllowConfig = new System.Windows.Forms.CheckBox();
			this.chkAllowLogSave = new System.Windows.Forms.CheckBox();
			this.chkAllowLogWindow = new System.Windows.Forms.CheckBox();
			this.tleInterface = new System.Windows.Forms.Label();
			this.tleOutput = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.chkAutorun = new System.Windows.Forms.CheckBox();
			this.chkSilent = new System.Windows.Forms.CheckBox();
			this.runnerOptionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.key = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mniNew = new System.Windows.Forms.ToolStripMenuItem();
			this.loadToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniFileLoad = new System.Windows.Forms.ToolStripMenuItem();
			this.fromRegToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mniFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.mniFileClose = new System.Windows.Forms.ToolStripMenuItem();
			this.mniWritePathReg = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mniButtonQuit = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mniHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.filenameBuilderFromComponents1 = new FilenameBuilderFromComponents();
			this.pthLogFile = new pathBrowser();
			((System.ComponentModel.ISupportInitialize)(this.dataGridIgSelection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoGettersBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabInfogetters.SuspendLayout();
			this.tabRunnerOptions.SuspendLayout();
			this.panRunnerOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.runnerOptionsBindingSource)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridIgSelection
			// 
			this.dataGridIgSelection.AutoGenerateColumns = false;
			this.dataGridIgSelection.BackgroundColor = System.Drawing.SystemColors.ControlLight;
			this.dataGridIgSelection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridIgSelection.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.classNameDataGridViewTextBoxColumn,
				this.runOrder});
			this.dataGridIgSelection.DataSource = this.infoGettersBindingSource;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridIgSelection.DefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridIgSelection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridIgSelection.Enabled = false;
			this.dataGridIgSelection.Location = new System.Drawing.Point(3, 3);
			this.dataGridIgSelection.Name = "dataGridIgSelection";
			this.dataGridIgSelection.Size = new System.Drawing.Size(602, 407);
			this.dataGridIgSelection.TabIndex = 0;
			// 
			// classNameDataGridViewTextBoxColumn
			// 
			this.classNameDataGridViewTextBoxColumn.DataPropertyName = "className";
			this.classNameDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.classNameDataGridViewTextBoxColumn.HeaderText = "Class Name";
			this.classNameDataGridViewTextBoxColumn.Items.AddRange(new object[] {
				"wba.libAudit.info.wmic.IgBios",
				"wba.libAudit.info.wmic.IgInstalledSoftware",
				"wba.libAudit.info.wmic.IgLocalUserAccounts",
				"wba.libAudit.info.wmic.IgNetwork",
				"wba.libAudit.info.wmic.IgOperatingSystem",
				"wba.libAudit.info.wmic.IgPnpDevices",
				"wba.libAudit.info.wmic.IgPrinters",
				"wba.libAudit.info.wmic.IgServices",
				"wba.libAudit.info.wmic.IgStaticHardware",
				"wba.libAudit.info.wmic.IgWmic",
				"wba.libAudit.info.registry.IgShadowProtect",
				"wba.libAudit.info.registry.IgMicrosoftLicenses"});
			this.classNameDataGridViewTextBoxColumn.Name = "classNameDataGridViewTextBoxColumn";
			this.classNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.classNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.classNameDataGridViewTextBoxColumn.Width = 400;
			// 
			// runOrder
			// 
			this.runOrder.DataPropertyName = "runOrder";
			this.runOrder.HeaderText = "Run Order";
			this.runOrder.Name = "runOrder";
			// 
			// infoGettersBindingSource
			// 
			this.infoGettersBindingSource.DataMember = "infoGetters";
			this.infoGettersBindingSource.DataSource = this.bindingSource1;
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = typeof(wba.libCommon.config);
			this.bindingSource1.Position = 0;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabInfogetters);
			this.tabControl1.Controls.Add(this.tabRunnerOptions);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 24);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(10);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Padding = new System.Drawing.Point(10, 3);
			this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(616, 439);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.lblProjectUrl);
			this.tabPage3.Controls.Add(this.label6);
			this.tabPage3.Controls.Add(this.lblProjectPage);
			this.tabPage3.Controls.Add(this.lblWikiUrl);
			this.tabPage3.Controls.Add(this.lblDescription);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(608, 413);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Welcome";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// lblProjectUrl
			// 
			this.lblProjectUrl.Location = new System.Drawing.Point(115, 208);
			this.lblProjectUrl.Name = "lblProjectUrl";
			this.lblProjectUrl.Size = new System.Drawing.Size(435, 23);
			this.lblProjectUrl.TabIndex = 4;
			this.lblProjectUrl.TabStop = true;
			this.lblProjectUrl.Text = "https://sourceforge.net/projects/winbuildaudit/";
			this.lblProjectUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblProjectUrlLinkClicked);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(9, 231);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 23);
			this.label6.TabIndex = 3;
			this.label6.Text = "Wiki:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblProjectPage
			// 
			this.lblProjectPage.Location = new System.Drawing.Point(9, 208);
			this.lblProjectPage.Name = "lblProjectPage";
			this.lblProjectPage.Size = new System.Drawing.Size(100, 23);
			this.lblProjectPage.TabIndex = 2;
			this.lblProjectPage.Text = "Project page:";
			this.lblProjectPage.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblWikiUrl
			// 
			this.lblWikiUrl.Location = new System.Drawing.Point(115, 231);
			this.lblWikiUrl.Name = "lblWikiUrl";
			this.lblWikiUrl.Size = new System.Drawing.Size(435, 23);
			this.lblWikiUrl.TabIndex = 1;
			this.lblWikiUrl.TabStop = true;
			this.lblWikiUrl.Text = "https://sourceforge.net/apps/mediawiki/winbuildaudit/";
			this.lblWikiUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblWikiUrlLinkClicked);
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.Location = new System.Drawing.Point(8, 3);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Padding = new System.Windows.Forms.Padding(6);
			this.lblDescription.Size = new System.Drawing.Size(425, 25);
			this.lblDescription.TabIndex = 0;
			this.lblDescription.Text = "This is the configuration program. Use it to write configuration files for WbaStandalone.";
			// 
			// tabInfogetters
			// 
			this.tabInfogetters.Controls.Add(this.dataGridIgSelection);
			this.tabInfogetters.Location = new System.Drawing.Point(4, 22);
			this.tabInfogetters.Name = "tabInfogetters";
			this.tabInfogetters.Padding = new System.Windows.Forms.Padding(3);
			this.tabInfogetters.Size = new System.Drawing.Size(608, 413);
			this.tabInfogetters.TabIndex = 0;
			this.tabInfogetters.Text = "Infogetters";
			this.tabInfogetters.UseVisualStyleBackColor = true;
			// 
			// tabRunnerOptions
			// 
			this.tabRunnerOptions.Controls.Add(this.panRunnerOptions);
			this.tabRunnerOptions.Location = new System.Drawing.Point(4, 22);
			this.tabRunnerOptions.Name = "tabRunnerOptions";
			this.tabRunnerOptions.Padding = new System.Windows.Forms.Padding(3);
			this.tabRunnerOptions.Size = new System.Drawing.Size(608, 413);
			this.tabRunnerOptions.TabIndex = 3;
			this.tabRunnerOptions.Text = "Runner Options";
			this.tabRunnerOptions.UseVisualStyleBackColor = true;
			// 
			// panRunnerOptions
			// 
			this.panRunnerOptions.Controls.Add(this.label5);
			this.panRunnerOptions.Controls.Add(this.txtActualFilename);
			this.panRunnerOptions.Controls.Add(this.lblExample);
			this.panRunnerOptions.Controls.Add(this.txtGeneratedFilename);
			this.panRunnerOptions.Controls.Add(this.btnBrowseResultsDirectory);
			this.panRunnerOptions.Controls.Add(this.txtResultsDirectory);
			this.panRunnerOptions.Controls.Add(this.label1);
			this.panRunnerOptions.Controls.Add(this.filenameBuilderFromComponents1);
			this.panRunnerOptions.Controls.Add(this.cboOutput);
			this.panRunnerOptions.Controls.Add(this.label4);
			this.panRunnerOptions.Controls.Add(this.tleMisc);
			this.panRunnerOptions.Controls.Add(this.chkAllowConfig);
			this.panRunnerOptions.Controls.Add(this.chkAllowLogSave);
			this.panRunnerOptions.Controls.Add(this.chkAllowLogWindow);
			this.panRunnerOptions.Controls.Add(this.pthLogFile);
			this.panRunnerOptions.Controls.Add(this.tleInterface);
			this.panRunnerOptions.Controls.Add(this.tleOutput);
			this.panRunnerOptions.Controls.Add(this.label3);
			this.panRunnerOptions.Controls.Add(this.label2);
			this.panRunnerOptions.Controls.Add(this.chkAutorun);
			this.panRunnerOptions.Controls.Add(this.chkSilent);
			this.panRunnerOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panRunnerOptions.Location = new System.Drawing.Point(3, 3);
			this.panRunnerOptions.Name = "panRunnerOptions";
			this.panRunnerOptions.Size = new System.Drawing.Size(602, 407);
			this.panRunnerOptions.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(260, 210);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(79, 13);
			this.label5.TabIndex = 28;
			this.label5.Text = "Actual filename";
			// 
			// txtActualFilename
			// 
			this.txtActualFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtActualFilename.Location = new System.Drawing.Point(364, 210);
			this.txtActualFilename.Name = "txtActualFilename";
			this.txtActualFilename.ReadOnly = true;
			this.txtActualFilename.Size = new System.Drawing.Size(224, 20);
			this.txtActualFilename.TabIndex = 27;
			// 
			// lblExample
			// 
			this.lblExample.AutoSize = true;
			this.lblExample.Location = new System.Drawing.Point(260, 236);
			this.lblExample.Name = "lblExample";
			this.lblExample.Size = new System.Drawing.Size(47, 13);
			this.lblExample.TabIndex = 26;
			this.lblExample.Text = "Example";
			// 
			// txtGeneratedFilename
			// 
			this.txtGeneratedFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtGeneratedFilename.Location = new System.Drawing.Point(364, 236);
			this.txtGeneratedFilename.Name = "txtGeneratedFilename";
			this.txtGeneratedFilename.ReadOnly = true;
			this.txtGeneratedFilename.Size = new System.Drawing.Size(224, 20);
			this.txtGeneratedFilename.TabIndex = 25;
			// 
			// btnBrowseResultsDirectory
			// 
			this.btnBrowseResultsDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBrowseResultsDirectory.Location = new System.Drawing.Point(550, 59);
			this.btnBrowseResultsDirectory.Name = "btnBrowseResultsDirectory";
			this.btnBrowseResultsDirectory.Size = new System.Drawing.Size(38, 23);
			this.btnBrowseResultsDirectory.TabIndex = 24;
			this.btnBrowseResultsDirectory.Text = "...";
			this.btnBrowseResultsDirectory.UseVisualStyleBackColor = true;
			this.btnBrowseResultsDirectory.Click += new System.EventHandler(this.btnBrowseResultsDirectory_Click);
			// 
			// txtResultsDirectory
			// 
			this.txtResultsDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtResultsDirectory.Location = new System.Drawing.Point(364, 61);
			this.txtResultsDirectory.Name = "txtResultsDirectory";
			this.txtResultsDirectory.ReadOnly = true;
			this.txtResultsDirectory.Size = new System.Drawing.Size(180, 20);
			this.txtResultsDirectory.TabIndex = 23;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(260, 83);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "Filename";
			// 
			// cboOutput
			// 
			this.cboOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOutput.FormattingEnabled = true;
			this.cboOutput.Items.AddRange(new object[] {
				"XML",
				"HTML"});
			this.cboOutput.Location = new System.Drawing.Point(364, 34);
			this.cboOutput.Name = "cboOutput";
			this.cboOutput.Size = new System.Drawing.Size(224, 21);
			this.cboOutput.TabIndex = 20;
			this.cboOutput.SelectionChangeCommitted += new System.EventHandler(this.CboOutputSelectionChangeCommitted);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(260, 38);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(39, 13);
			this.label4.TabIndex = 19;
			this.label4.Text = "Format";
			// 
			// tleMisc
			// 
			this.tleMisc.AutoSize = true;
			this.tleMisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tleMisc.Location = new System.Drawing.Point(14, 161);
			this.tleMisc.Name = "tleMisc";
			this.tleMisc.Size = new System.Drawing.Size(33, 13);
			this.tleMisc.TabIndex = 18;
			this.tleMisc.Text = "Misc";
			// 
			// chkAllowConfig
			// 
			this.chkAllowConfig.AutoSize = true;
			this.chkAllowConfig.Checked = true;
			this.chkAllowConfig.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAllowConfig.Location = new System.Drawing.Point(17, 128);
			this.chkAllowConfig.Name = "chkAllowConfig";
			this.chkAllowConfig.Size = new System.Drawing.Size(161, 17);
			this.chkAllowConfig.TabIndex = 17;
			this.chkAllowConfig.Text = "Allow access to show Config";
			this.chkAllowConfig.UseVisualStyleBackColor = true;
			this.chkAllowConfig.CheckedChanged += new System.EventHandler(this.chkAllowConfig_CheckedChanged);
			// 
			// chkAllowLogSave
			// 
			this.chkAllowLogSave.AutoSize = true;
			this.chkAllowLogSave.Checked = true;
			this.chkAllowLogSave.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAllowLogSave.Location = new System.Drawing.Point(17, 105);
			this.chkAllowLogSave.Name = "chkAllowLogSave";
			this.chkAllowLogSave.Size = new System.Drawing.Size(134, 17);
			this.chkAllowLogSave.TabIndex = 16;
			this.chkAllowLogSave.Text = "Allow user to save logs";
			this.chkAllowLogSave.UseVisualStyleBackColor = true;
			this.chkAllowLogSave.CheckedChanged += new System.EventHandler(this.chkAllowLogSave_CheckedChanged);
			// 
			// chkAllowLogWindow
			// 
			this.chkAllowLogWindow.AutoSize = true;
			this.chkAllowLogWindow.Checked = true;
			this.chkAllowLogWindow.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAllowLogWindow.Location = new System.Drawing.Point(17, 82);
			this.chkAllowLogWindow.Name = "chkAllowLogWindow";
			this.chkAllowLogWindow.Size = new System.Drawing.Size(177, 17);
			this.chkAllowLogWindow.TabIndex = 15;
			this.chkAllowLogWindow.Text = "Allow access to loggger window";
			this.chkAllowLogWindow.UseVisualStyleBackColor = true;
			this.chkAllowLogWindow.CheckedChanged += new System.EventHandler(this.chkAllowLogWindow_CheckedChanged);
			// 
			// tleInterface
			// 
			this.tleInterface.AutoSize = true;
			this.tleInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tleInterface.Location = new System.Drawing.Point(14, 13);
			this.tleInterface.Name = "tleInterface";
			this.tleInterface.Size = new System.Drawing.Size(58, 13);
			this.tleInterface.TabIndex = 11;
			this.tleInterface.Text = "Interface";
			// 
			// tleOutput
			// 
			this.tleOutput.AutoSize = true;
			this.tleOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tleOutput.Location = new System.Drawing.Point(260, 13);
			this.tleOutput.Name = "tleOutput";
			this.tleOutput.Size = new System.Drawing.Size(66, 13);
			this.tleOutput.TabIndex = 10;
			this.tleOutput.Text = "Output file";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 188);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Log file";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(260, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(49, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Directory";
			// 
			// chkAutorun
			// 
			this.chkAutorun.AutoSize = true;
			this.chkAutorun.Location = new System.Drawing.Point(17, 59);
			this.chkAutorun.Name = "chkAutorun";
			this.chkAutorun.Size = new System.Drawing.Size(113, 17);
			this.chkAutorun.TabIndex = 2;
			this.chkAutorun.Text = "Autorun (/autorun)";
			this.chkAutorun.UseVisualStyleBackColor = true;
			this.chkAutorun.CheckedChanged += new System.EventHandler(this.chkAutorun_CheckedChanged);
			// 
			// chkSilent
			// 
			this.chkSilent.AutoSize = true;
			this.chkSilent.Location = new System.Drawing.Point(17, 36);
			this.chkSilent.Name = "chkSilent";
			this.chkSilent.Size = new System.Drawing.Size(90, 17);
			this.chkSilent.TabIndex = 1;
			this.chkSilent.Text = "Silent (/silent)";
			this.chkSilent.UseVisualStyleBackColor = true;
			this.chkSilent.CheckedChanged += new System.EventHandler(this.chkSilent_CheckedChanged);
			// 
			// runnerOptionsBindingSource
			// 
			this.runnerOptionsBindingSource.DataMember = "runnerOptions";
			this.runnerOptionsBindingSource.DataSource = this.bindingSource1;
			// 
			// key
			// 
			this.key.DataPropertyName = "key";
			this.key.HeaderText = "key";
			this.key.Name = "key";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(616, 24);
			this.menuStrip1.TabIndex = 2;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mniNew,
				this.loadToolStripMenuItem1,
				this.saveToolStripMenuItem,
				this.mniFileSaveAs,
				this.mniFileClose,
				this.mniWritePathReg,
				this.toolStripSeparator1,
				this.mniButtonQuit});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// mniNew
			// 
			this.mniNew.Name = "mniNew";
			this.mniNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.mniNew.Size = new System.Drawing.Size(231, 22);
			this.mniNew.Text = "&New";
			this.mniNew.Click += new System.EventHandler(this.mniNew_Click);
			// 
			// loadToolStripMenuItem1
			// 
			this.loadToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mniFileLoad,
				this.fromRegToolStripMenuItem});
			this.loadToolStripMenuItem1.Name = "loadToolStripMenuItem1";
			this.loadToolStripMenuItem1.Size = new System.Drawing.Size(231, 22);
			this.loadToolStripMenuItem1.Text = "&Load";
			// 
			// mniFileLoad
			// 
			this.mniFileLoad.Name = "mniFileLoad";
			this.mniFileLoad.Size = new System.Drawing.Size(167, 22);
			this.mniFileLoad.Text = "File...";
			this.mniFileLoad.Click += new System.EventHandler(this.mniFileLoad_Click);
			// 
			// fromRegToolStripMenuItem
			// 
			this.fromRegToolStripMenuItem.Name = "fromRegToolStripMenuItem";
			this.fromRegToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.fromRegToolStripMenuItem.Text = "Use file in registry";
			this.fromRegToolStripMenuItem.Click += new System.EventHandler(this.loadRegToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.saveToolStripMenuItem.Text = "&Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// mniFileSaveAs
			// 
			this.mniFileSaveAs.Name = "mniFileSaveAs";
			this.mniFileSaveAs.Size = new System.Drawing.Size(231, 22);
			this.mniFileSaveAs.Text = "Save as";
			this.mniFileSaveAs.Click += new System.EventHandler(this.mniFileSaveAsClick);
			// 
			// mniFileClose
			// 
			this.mniFileClose.Name = "mniFileClose";
			this.mniFileClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
			this.mniFileClose.Size = new System.Drawing.Size(231, 22);
			this.mniFileClose.Text = "Close";
			this.mniFileClose.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// mniWritePathReg
			// 
			this.mniWritePathReg.Name = "mniWritePathReg";
			this.mniWritePathReg.Size = new System.Drawing.Size(231, 22);
			this.mniWritePathReg.Text = "make default on this machine";
			this.mniWritePathReg.Click += new System.EventHandler(this.makeDefaultOnThisMachineToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(228, 6);
			// 
			// mniButtonQuit
			// 
			this.mniButtonQuit.Name = "mniButtonQuit";
			this.mniButtonQuit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
			this.mniButtonQuit.Size = new System.Drawing.Size(231, 22);
			this.mniButtonQuit.Text = "Quit";
			this.mniButtonQuit.Click += new System.EventHandler(this.mniButtonQuit_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.manualToolStripMenuItem,
				this.mniHelpAbout});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// manualToolStripMenuItem
			// 
			this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
			this.manualToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.manualToolStripMenuItem.Text = "Manual (wiki)";
			this.manualToolStripMenuItem.Click += new System.EventHandler(this.ManualToolStripMenuItemClick);
			// 
			// mniHelpAbout
			// 
			this.mniHelpAbout.Name = "mniHelpAbout";
			this.mniHelpAbout.Size = new System.Drawing.Size(146, 22);
			this.mniHelpAbout.Text = "About";
			this.mniHelpAbout.Click += new System.EventHandler(this.mniHelpAbout_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.lblStatus});
			this.statusStrip1.Location = new System.Drawing.Point(0, 441);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(616, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// lblStatus
			// 
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(76, 17);
			this.lblStatus.Text = "<status text>";
			// 
			// filenameBuilderFromComponents1
			// 
			this.filenameBuilderFromComponents1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.filenameBuilderFromComponents1.Location = new System.Drawing.Point(263, 99);
			this.filenameBuilderFromComponents1.Name = "filenameBuilderFromComponents1";
			this.filenameBuilderFromComponents1.Size = new System.Drawing.Size(325, 109);
			this.filenameBuilderFromComponents1.TabIndex = 21;
			this.filenameBuilderFromComponents1.Load += new System.EventHandler(this.filenameBuilderFromComponents1_Load);
			// 
			// pthLogFile
			// 
			this.pthLogFile.Location = new System.Drawing.Point(61, 188);
			this.pthLogFile.MinimumSize = new System.Drawing.Size(0, 20);
			this.pthLogFile.Name = "pthLogFile";
			this.pthLogFile.Size = new System.Drawing.Size(196, 20);
			this.pthLogFile.TabIndex = 13;
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 463);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMain";
			this.Text = "WbaConfigurator";
			((System.ComponentModel.ISupportInitialize)(this.dataGridIgSelection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoGettersBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabInfogetters.ResumeLayout(false);
			this.tabRunnerOptions.ResumeLayout(false);
			this.panRunnerOptions.ResumeLayout(false);
			this.panRunnerOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.runnerOptionsBindingSource)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using wba.libAudit;
using wba.libAudit.output;
using wba.libCommon;
using wba.libAudit.info;
using System.Collections.Generic;

namespace wba.configurator
{
	public partial class FormMain : Form
	{
		public FormMain()
		{
			InitializeComponent();

			// The grid binds through bindingSource1 to the infoGetters member of this shared
			// config instance, so loading or clearing it refreshes the grid.
			bindingSource1.DataSource = Program.configInstance;
			// Mono empties a BindingSource's DataMember when its DataSource is set, as
			// InitializeComponent does after setting it, so the grid's member is set again here.
			infoGettersBindingSource.DataMember = "infoGetters";

			// Puts the form in its no-file state at start-up, since nothing is opened until the
			// user loads or creates a file.
			onFileClosed();

			populateIgList();

			pthLogFile.filter = "Log files|*.log";
			pthLogFile.setModeNewFile();

			// Adding the items to the drag n drop filename maker.
			filenameBuilderFromComponents1.addSelectableComponent("Custom string", true);
			filenameBuilderFromComponents1.addSelectableComponent("$hostname", false);
			filenameBuilderFromComponents1.addSelectableComponent("$username", false);
			filenameBuilderFromComponents1.addSelectableComponent("$year", false);
			filenameBuilderFromComponents1.addSelectableComponent("$month", false);
			filenameBuilderFromComponents1.addSelectableComponent("$day", false);
			filenameBuilderFromComponents1.addSelectableComponent("$hour", false);
			filenameBuilderFromComponents1.addSelectableComponent("$minute", false);
			filenameBuilderFromComponents1.addSelectableComponent("$date", false);
			filenameBuilderFromComponents1.addSelectableComponent("$datetime", true); // Reference

			// Setting the onchanged handler so we can update cvars as needed
			filenameBuilderFromComponents1.onFilenameChanged += regenerateFilename;
		}

		/// <summary>
		/// Called by the onFilenameChanged event from the FilenameBuilderFromComponent component.
		/// Runs through all the components gathered by the event, append them together,
		/// adding a file extension based on selected output format, resolving any variables,
		/// and when finished, write this filename to the configObject.
		/// </summary>
		private void regenerateFilename()
		{
			// Each component is followed by a dot and the output format becomes the extension:
			// "$hostname", "$date" with XML gives "$hostname.$date.xml".
			var tmpFilename = string.Empty;

			if (filenameBuilderFromComponents1.hasFilenameComponents())
			{
				foreach (var component in filenameBuilderFromComponents1.getFilenameComponents())
				{
					tmpFilename += component + ".";
				}
			}
			else
			{
				// With no components chosen the name falls back to a fixed stem, giving
				// "WindowsBuildAuditResults.html" for HTML.
				tmpFilename = "WindowsBuildAuditResults.";
			}

			// cboOutput is a drop-down list of "XML" and "HTML", so the extension is "xml" or
			// "html", or empty when nothing is selected.
			tmpFilename += cboOutput.Text.ToLower();

			// The stored pattern keeps its $variables unresolved so they are filled in each time
			// the results are written; only the Example box shows a resolved copy.
			var newFilename = AuditResultOutputter.resolveVariablesInPath(tmpFilename);

			// Update the UI
			txtActualFilename.Text = tmpFilename;
			txtGeneratedFilename.Text = newFilename;

			// Save new value
			Program.configInstance.runnerOptions.setCvar("fileResults", txtResultsDirectory.Text + "/" + tmpFilename);
		}

		private void populateIgList()
		{
			var knownTypes = new List<Type>();

			Logger.debug("pop ig list" + typeof(InfoGetter).Assembly.GetTypes().Length);

			// Collects every type in the InfoGetter assembly that can be assigned to InfoGetter,
			// including InfoGetter itself.
			foreach (var t in typeof(InfoGetter).Assembly.GetTypes())
			{
				if (typeof(InfoGetter).IsAssignableFrom(t))
				{
					knownTypes.Add(t);
					Logger.debug("add type: " + t.FullName);
				}
			}
		}

		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var open_file = new OpenFileDialog();
			open_file.Filter = "XML Files (*.xml)|*.xml";
			open_file.ShowDialog();

			Console.WriteLine("Load" + open_file.FileName);

			// Can't load a null filename.
			if (string.IsNullOrEmpty(open_file.FileName)) return;

			loadFile(open_file.FileName);
		}

		internal void onFileClosed()
		{
			dataGridIgSelection.Update();
            dataGridIgSelection.Enabled = false;
            panRunnerOptions.Enabled = false;

			Text = @"WBA Configurator - <nofile>";
			mniFileClose.Enabled = false;
			setDatagridEnabled(dataGridIgSelection, false);
			mniFileSaveAs.Enabled = false;
			saveToolStripMenuItem.Enabled = false;
			mniWritePathReg.Enabled = false;

			// Clearing the file controls
			pthLogFile.ResetText();
			txtResultsDirectory.Text = string.Empty;
			// An empty Text clears the selection of the drop-down list.
			cboOutput.Text = "";
			// These assignments also raise the CheckedChanged handlers, so they write into
			// runnerOptions as well as resetting the boxes.
			chkSilent.Checked = false;
			chkAutorun.Checked = false;
			chkAllowLogSave.Checked = true;
			chkAllowLogWindow.Checked = true;
			chkAllowConfig.Checked = true;

			txtResultsDirectory.Text = string.Empty;

			// Clearing the ui components for filename generation
			filenameBuilderFromComponents1.clear();
			txtGeneratedFilename.Clear();
			txtActualFilename.Clear();

			lblStatus.Text = "No file loaded.";
		}

		internal void onFileOpened()
		{
			dataGridIgSelection.Update();
            dataGridIgSelection.Enabled = true;
            panRunnerOptions.Enabled = true;

			// Program.fileStreamConfig.Name holds the full path of the open file.
			Text = @"WBA Configurator - " + Program.fileStreamConfig.Name;

			
			mniFileClose.Enabled = true;
			setDatagridEnabled(dataGridIgSelection, true);
			mniFileSaveAs.Enabled = true;
			saveToolStripMenuItem.Enabled = true;
			mniWritePathReg.Enabled = true;



			lblStatus.Text = @"File: " + Program.fileStreamConfig.Name;

			// Setting Checked raises the CheckedChanged handlers, which write the same values back
			// into runnerOptions.
			chkSilent.Checked        = Program.configInstance.runnerOptions.getCvarBoolean("silent");
			chkAutorun.Checked       = Program.configInstance.runnerOptions.getCvarBoolean("autorun");
			chkAllowLogSave.Checked  = Program.configInstance.runnerOptions.getCvarBoolean("allowLogSave");
			chkAllowLogWindow.Checked= Program.configInstance.runnerOptions.getCvarBoolean("allowLogWindow");
			chkAllowConfig.Checked   = Program.configInstance.runnerOptions.getCvarBoolean("allowConfig");
			cboOutput.Text           = Program.configInstance.runnerOptions.getCvarString("outputFormat");

			
			
			// The log path control reads and writes the "fileLog" cvar directly instead of through
			// a handler on this form.
			pthLogFile.setRelatedCvar("fileLog");

			// Filling the UI component for results fileName
			try
			{
				// FileInfo throws ArgumentException for an empty path, so a config with no
				// fileResults leaves the directory and filename builder blank.
				var tmpPath = Program.configInstance.runnerOptions.getCvarString("fileResults");
				var tmpFileData = new FileInfo(tmpPath);
				
				txtResultsDirectory.Text = tmpFileData.DirectoryName;
				filenameBuilderFromComponents1.setFilename(tmpFileData.Name);
			}catch(ArgumentException)
			{ }
			
		}

		/// <summary>
		/// Set read-only state on datagrid, hiding the data if true.
		/// </summary>
		/// <param name="dg"></param>
		/// <param name="state"></param>
		private static void setDatagridEnabled(DataGridView dg, bool state)
		{
			// When disabled, the grid is painted in one colour and its columns and headers are
			// hidden, so no data shows while no file is open.
			if (state)
			{
				dg.BackgroundColor = SystemColors.AppWorkspace;
				dg.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
				dg.DefaultCellStyle.BackColor = System.Drawing.Color.White;
				dg.GridColor = SystemColors.AppWorkspace;
				foreach (DataGridViewColumn col in dg.Columns)
				{
					col.Visible = true;
				}
				dg.ColumnHeadersVisible = true;
				dg.RowHeadersVisible = true;
			}else
			{
				dg.BackgroundColor = SystemColors.ControlLight;
				dg.DefaultCellStyle.ForeColor = SystemColors.ControlLight;
				dg.DefaultCellStyle.BackColor = SystemColors.ControlLight;
				dg.GridColor = SystemColors.ControlLight;
				foreach (DataGridViewColumn col in dg.Columns)
				{
					col.Visible = false;
				}
				dg.ColumnHeadersVisible = false;
				dg.RowHeadersVisible = false;
			}
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A null stream means there is no file to write to, so saving goes through Save as to
			// choose one.
			if (Program.fileStreamConfig == null) mniFileSaveAsClick(sender, e);
			else saveFile();
		}

		private void saveFile()
		{
			// Truncating first stops a shorter document from leaving the tail of the previous,
			// longer content at the end of the file.
			Program.fileStreamConfig.SetLength(0);
			Program.configInstance.WriteXml(Program.fileStreamConfig);

			lblStatus.Text = @"Saved";
		}

		private void loadRegToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Registry.GetValue returns null when the key or the value is absent, which is the
			// case handled next.
			var currentStoredConfig = Registry.GetValue("HKEY_CURRENT_USER\\Software\\WindowsBuildAudit\\", "fileConfig", null);
			if (currentStoredConfig == null)
			{
				MessageBox.Show(@"No configuration file is specified in the registry on this machine. ", Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The stored path may point to a file that has since been moved or deleted, so it is
			// checked before opening.
			if (!File.Exists(currentStoredConfig.ToString()))
			{
				MessageBox.Show("There was a file path specified in the registry, but that file does not exist. The reg key is under: HKEY_CURRENT_USER\\Software\\WindowsBuildAudit\\", 
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			loadFile(currentStoredConfig.ToString());
		}

		private void loadFile(string filename)
		{
			// Releases the stream of any file already open before a new one replaces it in
			// Program.fileStreamConfig.
			closeFile();

			// Open the selected xml file; a file that is locked, read-only or out of reach is
			// reported and leaves no file open.
			try
			{
				Program.fileStreamConfig = File.Open(filename, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
			}
			catch (Exception err) when (err is IOException || err is UnauthorizedAccessException)
			{
				MessageBox.Show("File error; " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			try
			{
				// ReadXml adds to what is already in the data set, so the old rows are cleared
				// first to avoid merging two files.
				Program.configInstance.Clear();

				Program.configInstance.ReadXml(Program.fileStreamConfig);
			}
			catch (System.Data.ConstraintException err)
			{
				MessageBox.Show("Constraint exception; " + err, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Program.configInstance.Clear();
				Program.fileStreamConfig.Close();
				// The file could not be read, so the form stays in its no-file state.
				Program.fileStreamConfig = null;
				return;
			}
			catch (XmlException err)
			{
				MessageBox.Show("XML error; " + err, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Program.configInstance.Clear();
				Program.fileStreamConfig.Close();
				// The file could not be read, so the form stays in its no-file state.
				Program.fileStreamConfig = null;
				return;
			}
			onFileOpened();
		}

		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			closeFile();
		}

		private void closeFile()
		{
			if (Program.fileStreamConfig == null) return;

			Program.fileStreamConfig.Close();
			Program.fileStreamConfig = null;
			Program.configInstance.Clear();

			onFileClosed();
		}

		private void mniFileSaveAsClick(object sender, EventArgs e)
		{
			// Exporting to a file
			var sfg = new System.Windows.Forms.SaveFileDialog();
			// save it to a new file.


			// Open the file dialog --
			if (sfg.ShowDialog() != DialogResult.OK) return;

			Console.WriteLine("Save" + sfg.FileName);

			// Open dat filename; File.Create empties a file that is already there. The stream of
			// the open file is closed first, since the chosen file may be that same file; it is
			// opened again when the chosen file cannot be written.
			Program.fileStreamConfig?.Close();
			try
			{
				Program.fileStreamConfig = File.Create(sfg.FileName);
			}
			catch (Exception err) when (err is IOException || err is UnauthorizedAccessException)
			{
				MessageBox.Show("File error; " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Program.fileStreamConfig = File.Open(Program.fileStreamConfig.Name, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
				return;
			}

			// Write datagridview into the file
			Program.configInstance.WriteXml(Program.fileStreamConfig);

			// Ask the user to make the config default on this machine?'
			promptWriteReg();
		}

		/// <summary>Prompt the user to write the location to the reg.</summary>
		private void promptWriteReg()
		{
			if (MessageBox.Show(null, "Would you like to make this configuration the default on this machine?\n\nThis will write the path of the configuration file to the registry.", "Make default on this machine?", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Stored under HKEY_CURRENT_USER, so it is the default only for the current user;
				// loadRegToolStripMenuItem_Click reads the same value back.
				Registry.SetValue("HKEY_CURRENT_USER\\Software\\WindowsBuildAudit\\", "fileConfig", Program.fileStreamConfig.Name);
			}
		}

		private void makeDefaultOnThisMachineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			promptWriteReg();
		}

		private void mniNew_Click(object sender, EventArgs e)
		{
			// Closing before the dialog means cancelling it leaves no file open.
			closeFile();

			var sfg = new SaveFileDialog();
			sfg.Filter = "XML Files|*.xml|All files|*.*";

			if (sfg.ShowDialog() == DialogResult.OK)
			{
				Program.configInstance.Clear();
				// The new file gets an empty config written to it, and is then reopened through
				// loadFile, which closes this stream and opens it again with read/write sharing. A file
				// that cannot be written is reported and leaves no file open.
				try
				{
					Program.fileStreamConfig = File.Create(sfg.FileName);
				}
				catch (Exception err) when (err is IOException || err is UnauthorizedAccessException)
				{
					MessageBox.Show("File error; " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Save the new file!
				saveFile();

				// Load our new file in.
				loadFile(sfg.FileName);
			}
		}

		private void mniButtonQuit_Click(object sender, EventArgs e)
		{
			Environment.Exit(0);
		}

		//***********************************************
		// Runner options
		//***********************************************
		private void chkSilent_CheckedChanged(object sender, EventArgs e)
		{
			Program.configInstance.runnerOptions.setCvar("silent", chkSilent.Checked);
		}

		private void chkAutorun_CheckedChanged(object sender, EventArgs e)
		{
			Program.configInstance.runnerOptions.setCvar("autorun", chkAutorun.Checked);
		}

		private void mniHelpAbout_Click(object sender, EventArgs e)
		{
			new FormAbout().ShowDialog(this);
		}

		private void chkAllowLogSave_CheckedChanged(object sender, EventArgs e)
		{
			Program.configInstance.runnerOptions.setCvar("allowLogSave", chkAllowLogSave.Checked);
		}

		private void chkAllowLogWindow_CheckedChanged(object sender, EventArgs e)
		{
			Program.configInstance.runnerOptions.setCvar("allowLogWindow", chkAllowLogWindow.Checked);
		}

		private void chkAllowConfig_CheckedChanged(object sender, EventArgs e)
		{
			Program.configInstance.runnerOptions.setCvar("allowConfig", chkAllowConfig.Checked);
		}

		/// <summary>
		/// Opens a file dialog and gets a file to be loaded- Not a file stream.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mniFileLoad_Click(object sender, EventArgs e)
		{
			var filePathToLoad = new OpenFileDialog();
			filePathToLoad.Title = @"Load configuration file...";
			filePathToLoad.ShowDialog();

			if (!string.IsNullOrEmpty(filePathToLoad.FileName))
			{
				loadFile(filePathToLoad.FileName);
			}
		}

		private void btnBrowseResultsDirectory_Click(object sender, EventArgs e)
		{
			var result = folderBrowserDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				txtResultsDirectory.Text = folderBrowserDialog1.SelectedPath;
				regenerateFilename();
			}
		}

		private void filenameBuilderFromComponents1_Load(object sender, EventArgs e)
		{
            // empty
		}

		//***********************************************
		// Output window
		//***********************************************
		private void CboOutputSelectionChangeCommitted(Object sender, EventArgs e)
		{
			// The format is stored before the filename is rebuilt, so the extension and the stored
			// format agree.
			Program.configInstance.runnerOptions.setCvar("outputFormat", cboOutput.Text);
			// Try to update the filename
			regenerateFilename();
		}

		private void LblProjectUrlLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			openInBrowser(lblProjectUrl.Text);
		}

		private void LblWikiUrlLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			openInBrowser(lblWikiUrl.Text);
		}

		/// <summary>
		/// Hands an address to the desktop's browser. Mono on Linux does not pass an address given
		/// to Process.Start on to a browser, so there it goes to xdg-open.
		/// </summary>
		private static void openInBrowser(string url)
		{
			try
			{
				System.Diagnostics.Process.Start(url);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				System.Diagnostics.Process.Start("xdg-open", url);
			}
		}

		private void ManualToolStripMenuItemClick(object sender, EventArgs e)
		{
			LblWikiUrlLinkClicked(null, null);
		}
	}
}

/*
 * Drives a shown FormMain through its private fields, methods and handlers, reached by reflection
 * through FormTest, with one test for each job. Most tests first load the sample through the form.
 * They then check the controls, the cvars in Program's shared config, or the file read back by
 * read, while answering replies to the modal dialogs a job opens.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using wba.configurator;
using wba.libCommon;
using Xunit;

/// <summary>One test a job of the configurator, through FormMain as Program joins it.</summary>
public class JobTests : FormTest
{
	/// <summary>
	/// Two info getters and every runner option the form shows; fileResults holds a directory and a
	/// file name with variables, which the tests expect the form to show in two boxes, split at the
	/// last slash.
	/// </summary>
	private const string sample = @"<config>
  <infoGetters><className>wba.libAudit.info.wmic.IgBios</className><runOrder>1</runOrder></infoGetters>
  <infoGetters><className>wba.libAudit.info.wmic.IgNetwork</className><runOrder>2</runOrder></infoGetters>
  <runnerOptions><key>silent</key><value>True</value></runnerOptions>
  <runnerOptions><key>autorun</key><value>False</value></runnerOptions>
  <runnerOptions><key>allowLogSave</key><value>True</value></runnerOptions>
  <runnerOptions><key>allowLogWindow</key><value>False</value></runnerOptions>
  <runnerOptions><key>allowConfig</key><value>True</value></runnerOptions>
  <runnerOptions><key>outputFormat</key><value>HTML</value></runnerOptions>
  <runnerOptions><key>fileLog</key><value>/var/log/audit.log</value></runnerOptions>
  <runnerOptions><key>fileResults</key><value>/srv/results/$hostname.audit.$date.html</value></runnerOptions>
</config>";

	private static config read(string path)
	{
		// The form may still hold the file open.
		var saved = new config();
		// FileShare.ReadWrite lets this read share the file with a stream the form opened for
		// writing; a plain read-only open would fail with an IOException while that stream is
		// open.
		using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) saved.ReadXml(stream);
		return saved;
	}

	[Fact]
	public void startShowsTheNoFileState()
	{
		Assert.Equal("WBA Configurator - <nofile>", form.Text);
		Assert.Equal("No file loaded.", field<ToolStripStatusLabel>("lblStatus").Text);
		Assert.Equal(new[] { "Welcome", "Infogetters", "Runner Options" },
			field<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(page => page.Text));
		Assert.False(field<DataGridView>("dataGridIgSelection").Enabled);
		Assert.False(field<Panel>("panRunnerOptions").Enabled);
	}

	[Fact]
	public void newCreatesTheFileWithAnEmptyConfigAndOpensIt()
	{
		// What File > New does once its dialog has named the file.
		var path = Path.Combine(folder, "new.xml");
		// The config is static and shared by every test, so rows left by an earlier test are
		// cleared before the empty config is written.
		Program.configInstance.Clear();
		// saveFile writes through Program.fileStreamConfig, so the new file's stream is put there
		// first; File.Create makes the file empty if it already exists.
		Program.fileStreamConfig = File.Create(path);
		call("saveFile");
		call("loadFile", path);

		Assert.Equal("WBA Configurator - " + path, form.Text);
		Assert.Equal("File: " + path, field<ToolStripStatusLabel>("lblStatus").Text);
		Assert.Equal("config", System.Xml.Linq.XDocument.Load(path).Root.Name.LocalName);
		Assert.Equal(0, read(path).infoGetters.Rows.Count);
	}

	[Fact]
	public void loadShowsInfoGettersAndRunnerOptions()
	{
		load(sample);

		var grid = field<DataGridView>("dataGridIgSelection");
		Assert.True(grid.Enabled);
		// The new row that a DataGridView shows for adding is skipped, so only the two loaded
		// class names are compared, in load order.
		Assert.Equal(new object[] { "wba.libAudit.info.wmic.IgBios", "wba.libAudit.info.wmic.IgNetwork" },
			grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => row.Cells[0].Value));
		Assert.True(field<CheckBox>("chkSilent").Checked);
		Assert.False(field<CheckBox>("chkAllowLogWindow").Checked);
		Assert.Equal("HTML", field<ComboBox>("cboOutput").Text);
		Assert.Equal("/var/log/audit.log", field<pathBrowser>("pthLogFile").Text);
		Assert.Equal("/srv/results", field<TextBox>("txtResultsDirectory").Text);
		Assert.Equal("$hostname.audit.$date.html", field<TextBox>("txtActualFilename").Text);
	}

	[Fact]
	public void registryValueNamesTheFileToLoad()
	{
		var path = Path.Combine(folder, "registry.xml");
		File.WriteAllText(path, sample);

		withRegistryValue(path, () => click("loadRegToolStripMenuItem_Click"));

		Assert.Equal("WBA Configurator - " + path, form.Text);
		Assert.Equal(2, Program.configInstance.infoGetters.Rows.Count);
	}

	[Fact]
	public void saveReplacesTheFileContent()
	{
		var path = load(sample);
		field<CheckBox>("chkAutorun").Checked = true;
		Program.configInstance.infoGetters.Clear();

		call("saveFile");

		var saved = read(path);
		Assert.Equal("True", saved.runnerOptions.getCvarString("autorun"));
		Assert.Equal(0, saved.infoGetters.Rows.Count);
		Assert.Equal("Saved", field<ToolStripStatusLabel>("lblStatus").Text);
	}

	[Fact]
	public void saveAsWritesTheChosenFileThenOffersTheRegistry()
	{
		var path = load(sample);
		var chosen = Path.Combine(folder, "copy.xml");
		// The chosen file starts with a different root element, so reading it back as a config
		// with two info getters shows that it was overwritten.
		File.WriteAllText(chosen, "<old>a longer document that the config must replace whole</old>");

		// The file dialog asks before replacing the chosen file, then the form offers the registry.
		answering(() => click("mniFileSaveAsClick"), typeFileName(chosen), reply(DialogResult.OK), reply(DialogResult.No));

		call("closeFile");
		Assert.Equal(2, read(chosen).infoGetters.Rows.Count);
		Assert.Equal(2, read(path).infoGetters.Rows.Count);
	}

	[Fact]
	public void makeDefaultWritesTheOpenFileIntoTheRegistry()
	{
		var path = load(sample);

		// The value is removed first, so the assertion cannot pass on a value left from before;
		// withRegistryValue puts the old one back afterwards.
		withRegistryValue(null, () =>
		{
			answering(() => click("makeDefaultOnThisMachineToolStripMenuItem_Click"), reply(DialogResult.Yes));
			Assert.Equal(path, Registry.GetValue(registryKey, "fileConfig", null));
		});
	}

	[Fact]
	public void closePutsTheFormBackInItsNoFileState()
	{
		load(sample);

		click("closeToolStripMenuItem_Click");

		Assert.Null(Program.fileStreamConfig);
		Assert.Equal("WBA Configurator - <nofile>", form.Text);
		Assert.Equal("No file loaded.", field<ToolStripStatusLabel>("lblStatus").Text);
		Assert.Equal(0, Program.configInstance.infoGetters.Rows.Count);
		Assert.False(field<Panel>("panRunnerOptions").Enabled);
		Assert.Equal(string.Empty, field<TextBox>("txtActualFilename").Text);
	}

	[Fact]
	public void infoGetterRowsEditedInTheGridAreSaved()
	{
		var path = load(sample);
		var rows = field<BindingSource>("infoGettersBindingSource");

		// AddNew gives a DataRowView whose row is not yet in the table; EndEdit commits it as the
		// third row, index 2.
		var added = (DataRowView)rows.AddNew();
		added["className"] = "wba.libAudit.info.wmic.IgPrinters";
		added["runOrder"] = 3;
		added.EndEdit();
		((DataRowView)rows[0])["runOrder"] = 5;
		// Traced: the rows are IgBios 1, IgNetwork 2 and IgPrinters 3; row 0 gets run order 5,
		// then index 1, IgNetwork, is removed, leaving the two rows the assertion expects.
		rows.RemoveAt(1);
		call("saveFile");

		var saved = read(path).infoGetters.Rows.Cast<DataRow>().Select(row => row["className"] + " " + row["runOrder"]);
		Assert.Equal(new[] { "wba.libAudit.info.wmic.IgBios 5", "wba.libAudit.info.wmic.IgPrinters 3" }, saved);
	}

	[Fact]
	public void checkboxesSetTheirCvars()
	{
		load(sample);

		foreach (var pair in new[] { "chkSilent silent", "chkAutorun autorun", "chkAllowLogWindow allowLogWindow",
			"chkAllowLogSave allowLogSave", "chkAllowConfig allowConfig" })
		{
			var names = pair.Split(' ');
			var box = field<CheckBox>(names[0]);
			box.Checked = !box.Checked;
			// The cvar must hold True or False, the text that bool.ToString gives, which is also
			// how setCvar stores a bool.
			Assert.Equal(box.Checked.ToString(), cvar(names[1]));
		}
	}

	[Fact]
	public void outputFormatAndFilenameComponentsSetFileResults()
	{
		load(sample);

		// Setting Text does not raise SelectionChangeCommitted, which follows only a user's
		// choice, so the handler is called directly.
		field<ComboBox>("cboOutput").Text = "XML";
		click("CboOutputSelectionChangeCommitted");

		Assert.Equal("XML", cvar("outputFormat"));
		// Only the extension changes: the directory and the components of the sample's fileResults
		// stay, and html becomes xml.
		Assert.Equal("/srv/results/$hostname.audit.$date.xml", cvar("fileResults"));
		Assert.Equal("$hostname.audit.$date.xml", field<TextBox>("txtActualFilename").Text);
		Assert.Equal(Environment.MachineName + ".audit." + DateTime.Now.ToString("yyyy-MM-dd") + ".xml",
			field<TextBox>("txtGeneratedFilename").Text);
	}

	[Fact]
	public void chosenResultsDirectoryReachesFileResults()
	{
		load(sample);
		field<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = folder;

		answering(() => click("btnBrowseResultsDirectory_Click"), reply(DialogResult.OK));

		Assert.Equal(folder, field<TextBox>("txtResultsDirectory").Text);
		// The chosen directory is joined to the kept file name with a forward slash, whatever
		// separators the folder path itself uses.
		Assert.Equal(folder + "/$hostname.audit.$date.html", cvar("fileResults"));
	}

	[Fact]
	public void logPathSetsFileLog()
	{
		load(sample);

		// Setting Text on a pathBrowser sets its text box, whose TextChanged handler writes the
		// tied cvar, so no event has to be called.
		field<pathBrowser>("pthLogFile").Text = "/tmp/other.log";

		Assert.Equal("/tmp/other.log", cvar("fileLog"));
	}

	[Fact]
	public void aboutShowsTheNameAndVersion()
	{
		var texts = string.Empty;

		answering(() => click("mniHelpAbout_Click"), dialog =>
		{
			// Collects the dialog's type name and the texts of its controls in the order they were
			// added, the name label first, so StartsWith can check the name and version.
			texts = dialog.GetType().Name + ": " + string.Join(" ", dialog.Controls.Cast<Control>().Select(control => control.Text));
			((IButtonControl)dialog.AcceptButton).PerformClick();
		});

		Assert.StartsWith("FormAbout: WBA Configurator " + typeof(FormMain).Assembly.GetName().Version, texts);
	}

	[Fact]
	public void linksHandTheirAddressToTheBrowser()
	{
		// A browser that writes down the address it is given, first on the PATH.
		var opened = Path.Combine(folder, "opened.txt");
		File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
		// Without the execute bit, the PATH lookup would pass over the script.
		System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
		var path = Environment.GetEnvironmentVariable("PATH");
		Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
		try
		{
			click("ManualToolStripMenuItemClick");
			call("LblProjectUrlLinkClicked", null, null);
			// The launched opener runs on its own, so this polls up to fifty times at 100 ms, five
			// seconds in all, until both addresses are written.
			for (var wait = 0; wait < 50 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); wait++) Thread.Sleep(100);
		}
		finally
		{
			Environment.SetEnvironmentVariable("PATH", path);
		}

		Assert.Equal(new[] { field<LinkLabel>("lblWikiUrl").Text, field<LinkLabel>("lblProjectUrl").Text }, File.ReadAllLines(opened));
	}
}

/*
 * Checks the rules behind the jobs: cvar adding, updating and defaults, path variables, the
 * filename builder, and how the form reports files that are broken, held by another stream or
 * named by a missing registry value. Each error case answers the message box, then checks that no
 * file stays open.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using wba.configurator;
using wba.libAudit.output;
using wba.libCommon;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests : FormTest
{
	[Fact]
	public void setCvarAddsThenUpdatesAndAbsentKeysGiveDefaults()
	{
		var options = new config().runnerOptions;

		// Traced: the first call adds silent as True, the second finds that row and rewrites it as
		// False, and fileLog adds a second row, so there are two rows.
		options.setCvar("silent", true);
		options.setCvar("silent", false);
		options.setCvar("fileLog", "a.log");

		Assert.Equal(2, options.Rows.Count);
		Assert.Equal("False", options.getCvarString("silent"));
		Assert.False(options.getCvarBoolean("silent"));
		Assert.Equal("a.log", options.getCvarString("fileLog"));
		Assert.Equal(string.Empty, options.getCvarString("absent"));
		Assert.False(options.getCvarBoolean("absent"));
	}

	[Fact]
	public void aFileThatRepeatsAKeyOrIsNotXmlIsReportedAndNotLoaded()
	{
		foreach (var xml in new[] { @"<config>
  <infoGetters><className>wba.libAudit.info.wmic.IgBios</className><runOrder>1</runOrder></infoGetters>
  <runnerOptions><key>fileLog</key><value>a.log</value></runnerOptions>
  <runnerOptions><key>fileLog</key><value>b.log</value></runnerOptions>
</config>", "<config><infoGetters>" })
		{
			answering(() => load(xml), reply(DialogResult.OK));

			// The duplicate-key file has a valid info getter before the bad key, so zero rows
			// shows that nothing read before the failure is kept.
			Assert.Equal(0, Program.configInstance.infoGetters.Rows.Count);
			Assert.Equal(string.Empty, cvar("fileLog"));
			// No closed stream is left for Save to write to.
			Assert.Null(Program.fileStreamConfig);
			Assert.Equal("WBA Configurator - <nofile>", form.Text);
		}
	}

	[Fact]
	public void aFileInUseIsReportedWhenLoadedSavedAsOrMadeNew()
	{
		var locked = Path.Combine(folder, "locked.xml");
		File.WriteAllText(locked, "<config />");
		// FileShare.None makes every other open of the file fail with an IOException until this
		// using block ends.
		using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
		{
			answering(() => call("loadFile", locked), reply(DialogResult.OK));
			Assert.Null(Program.fileStreamConfig);

			// Save as goes on with the file that was open.
			var path = load("<config />");
			// The three dialogs are the file dialog, its confirmation to replace the existing
			// file, and the form's message about the file in use.
			answering(() => click("mniFileSaveAsClick"), typeFileName(locked), reply(DialogResult.OK), reply(DialogResult.OK));
			Assert.Equal(path, Program.fileStreamConfig.Name);
			call("saveFile");

			answering(() => click("mniNew_Click"), typeFileName(locked), reply(DialogResult.OK), reply(DialogResult.OK));
			Assert.Null(Program.fileStreamConfig);
		}
	}

	[Fact]
	public void registryLoadWarnsWhenTheValueIsAbsentOrNamesNoFile()
	{
		withRegistryValue(null, () => answering(() => click("loadRegToolStripMenuItem_Click"), reply(DialogResult.OK)));
		withRegistryValue(Path.Combine(folder, "gone.xml"),
			() => answering(() => click("loadRegToolStripMenuItem_Click"), reply(DialogResult.OK)));

		Assert.Null(Program.fileStreamConfig);
		Assert.Equal("WBA Configurator - <nofile>", form.Text);
	}

	[Fact]
	public void datetimeIsResolvedBesideDateAndOtherTextStays()
	{
		var before = DateTime.Now;
		// $datetime must come out as the date, an underscore and the time, not as the value of
		// $date followed by the letters time.
		var resolved = AuditResultOutputter.resolveVariablesInPath("results/$hostname-$username.$date.$datetime.$year$month$day$hour$minute");
		var after = DateTime.Now;

		Func<DateTime, string> expected = now => "results/" + Environment.MachineName + "-" + Environment.UserName + "."
			+ now.ToString("yyyy-MM-dd") + "." + now.ToString("yyyy-MM-dd_HH-mm") + "." + now.ToString("yyyyMMddHHmm");
		// Both instants are allowed, since the minute may turn over during the call.
		Assert.Contains(resolved, new[] { expected(before), expected(after) });
	}

	[Fact]
	public void filenameBuilderDropsTheExtensionAndAddsOnceUnlessRepeatable()
	{
		var builder = new FilenameBuilderFromComponents();
		builder.addSelectableComponent("$hostname", false);
		builder.addSelectableComponent("$datetime", true);
		var changes = 0;
		builder.onFilenameChanged += () => changes++;

		builder.setFilename("$hostname.audit.$date.xml");
		Assert.Equal(new[] { "$hostname", "audit", "$date" }, builder.getFilenameComponents());

		var add = typeof(FilenameBuilderFromComponents).GetMethod("addComponent", BindingFlags.NonPublic | BindingFlags.Instance);
		foreach (var name in new[] { "$hostname", "$datetime", "$datetime" }) add.Invoke(builder, new object[] { name });
		Assert.Equal(new[] { "$hostname", "audit", "$date", "$datetime", "$datetime" }, builder.getFilenameComponents());
		// Traced: setFilename splits into four parts and drops the last, one change; $hostname is
		// not repeatable and already present, so it adds nothing; each $datetime adds one, three
		// changes in all.
		Assert.Equal(3, changes);
	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using wba.configurator;
using Xunit;

// The tests share Program's one config and open file, as the program's form does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A shown FormMain with a temporary folder, closed again after each test.</summary>
public abstract class FormTest : IDisposable
{
	protected const string registryKey = "HKEY_CURRENT_USER\\Software\\WindowsBuildAudit\\";

	protected readonly FormMain form = new FormMain();
	protected readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

	protected FormTest()
	{
		Directory.CreateDirectory(folder);
		form.Show();
	}

	public void Dispose()
	{
		call("closeFile");
		form.Dispose();
		Directory.Delete(folder, true);
	}

	protected T field<T>(string name)
	{
		return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	protected void call(string method, params object[] args)
	{
		typeof(FormMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
	}

	/// <summary>Calls an event handler of the form.</summary>
	protected void click(string handler)
	{
		call(handler, null, EventArgs.Empty);
	}

	protected static string cvar(string key)
	{
		return Program.configInstance.runnerOptions.getCvarString(key);
	}

	/// <summary>Runs an action with the registry value set as given, then puts the old one back.</summary>
	protected static void withRegistryValue(string value, Action action)
	{
		var old = Registry.GetValue(registryKey, "fileConfig", null);
		try
		{
			using (var key = Registry.CurrentUser.CreateSubKey("Software\\WindowsBuildAudit"))
			{
				if (value == null) key.DeleteValue("fileConfig", false);
				else key.SetValue("fileConfig", value);
			}
			action();
		}
		finally
		{
			if (old != null) Registry.SetValue(registryKey, "fileConfig", old);
			else Registry.CurrentUser.CreateSubKey("Software\\WindowsBuildAudit").DeleteValue("fileConfig", false);
		}
	}

	/// <summary>Writes a config file and loads it through the form.</summary>
	protected string load(string xml)
	{
		var path = Path.Combine(folder, "config.xml");
		File.WriteAllText(path, xml);
		call("loadFile", path);
		return path;
	}

	/// <summary>
	/// Runs an action that opens modal dialogs and answers each in turn, as a user would, so that
	/// no test waits on one; a dialog beyond the answers given is cancelled.
	/// </summary>
	protected static void answering(Action action, params Action<Form>[] answers)
	{
		var answered = new HashSet<Form>();
		var timer = new Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			foreach (Form dialog in Application.OpenForms)
			{
				if (!dialog.Modal || !dialog.Visible || !answered.Add(dialog)) continue;
				// Answered later from the dialog's own loop, so that an answer that opens the next
				// dialog does not keep this timer from answering that one.
				if (answered.Count <= answers.Length) dialog.BeginInvoke(answers[answered.Count - 1], dialog);
				else dialog.DialogResult = DialogResult.Cancel;
				break;
			}
		};
		timer.Start();
		try
		{
			action();
		}
		finally
		{
			timer.Dispose();
		}
		Assert.Equal(answers.Length, answered.Count);
	}

	protected static Action<Form> reply(DialogResult result)
	{
		return dialog => dialog.DialogResult = result;
	}

	/// <summary>Types a file name into a file dialog and presses its Save or Open button.</summary>
	protected static Action<Form> typeFileName(string path)
	{
		return dialog =>
		{
			dialog.ActiveControl.Text = path;
			((IButtonControl)dialog.AcceptButton).PerformClick();
		};
	}
}

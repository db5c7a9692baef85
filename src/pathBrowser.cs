using System;
using System.Windows.Forms;

namespace wba.configurator
{
	/// <summary>
	/// A path box with a "..." button that opens a file dialog. Once it is tied to a cvar by
	/// setRelatedCvar, every change of the path, typed or chosen, is written into that cvar.
	/// </summary>
	public class pathBrowser : UserControl
	{
		/// <summary>The filter of the file dialog, such as "Log files|*.log".</summary>
		public string filter;

		private readonly TextBox txtPath = new TextBox();
		private readonly Button btnBrowse = new Button();
		private bool modeNewFile;
		private string relatedCvar;

		public pathBrowser()
		{
			txtPath.Dock = DockStyle.Fill;
			txtPath.TextChanged += txtPath_TextChanged;
			btnBrowse.Dock = DockStyle.Right;
			btnBrowse.Width = 30;
			btnBrowse.Text = "...";
			btnBrowse.Click += btnBrowse_Click;

			Controls.Add(txtPath);
			Controls.Add(btnBrowse);
		}

		/// <summary>The path shown, so that ResetText() clears it.</summary>
		public override string Text
		{
			get { return txtPath.Text; }
			set { txtPath.Text = value; }
		}

		/// <summary>The dialog becomes a save dialog, so that a file not yet there may be named.</summary>
		public void setModeNewFile()
		{
			modeNewFile = true;
		}

		/// <summary>Shows the cvar's value and writes every later change of the path into it.</summary>
		public void setRelatedCvar(string name)
		{
			relatedCvar = name;
			Text = Program.configInstance.runnerOptions.getCvarString(name);
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			FileDialog dialog = modeNewFile ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
			dialog.Filter = filter;

			if (dialog.ShowDialog() == DialogResult.OK) Text = dialog.FileName;
		}

		private void txtPath_TextChanged(object sender, EventArgs e)
		{
			if (relatedCvar != null) Program.configInstance.runnerOptions.setCvar(relatedCvar, Text);
		}
	}
}

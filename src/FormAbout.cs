/*
 * Lays out the About dialog in code: a bold line with the product name and the running assembly's
 * version, a fixed description and an OK button. The form is a fixed-size dialog with no minimize
 * or maximize box, centred on its parent.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace wba.configurator
{
	/// <summary>The Help > About dialog: the program's name, version and description.</summary>
	public class FormAbout : Form
	{
		public FormAbout()
		{
			var lblName = new Label();
			lblName.AutoSize = true;
			lblName.Location = new Point(12, 12);
			lblName.Font = new Font(Font, FontStyle.Bold);
			lblName.Text = Application.ProductName + " " + Assembly.GetExecutingAssembly().GetName().Version;

			var lblDescription = new Label();
			lblDescription.AutoSize = true;
			lblDescription.Location = new Point(12, 40);
			lblDescription.Text = "This is the configuration program. Use it to write configuration files for WbaStandalone.";

			var btnOk = new Button();
			btnOk.Location = new Point(470, 70);
			btnOk.Text = "OK";
			// With this DialogResult, and as the AcceptButton below, a click or the Enter key
			// closes the dialog with OK.
			btnOk.DialogResult = DialogResult.OK;

			Controls.Add(lblName);
			Controls.Add(lblDescription);
			Controls.Add(btnOk);
			AcceptButton = btnOk;

			Text = "About " + Application.ProductName;
			ClientSize = new Size(560, 105);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
		}
	}
}

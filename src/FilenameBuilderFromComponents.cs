using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace wba.configurator
{
	/// <summary>
	/// Builds a filename from components by drag and drop: a component dragged from the list on
	/// the left onto the filename on the right is added to its end, and one dragged back to the
	/// list is taken out. Every change raises onFilenameChanged.
	/// </summary>
	public class FilenameBuilderFromComponents : UserControl
	{
		private const string customString = "Custom string";

		public event Action onFilenameChanged;

		private readonly ListBox lstSelectable = new ListBox();
		private readonly ListBox lstFilename = new ListBox();
		// Whether each selectable component may stand in the filename more than once.
		private readonly Dictionary<string, bool> allowRepeat = new Dictionary<string, bool>();
		// The list a drag started from, null while nothing is dragged.
		private ListBox dragSource;

		public FilenameBuilderFromComponents()
		{
			lstSelectable.Dock = DockStyle.Left;
			lstSelectable.Width = 110;
			lstFilename.Dock = DockStyle.Fill;

			foreach (var list in new[] { lstSelectable, lstFilename })
			{
				list.AllowDrop = true;
				list.MouseDown += list_MouseDown;
				list.DragEnter += list_DragEnter;
			}
			lstFilename.DragDrop += lstFilename_DragDrop;
			lstSelectable.DragDrop += lstSelectable_DragDrop;

			Controls.Add(lstFilename);
			Controls.Add(lstSelectable);
		}

		/// <summary>Offers a component; allowRepeated says whether it may be added more than once.</summary>
		public void addSelectableComponent(string name, bool allowRepeated)
		{
			allowRepeat[name] = allowRepeated;
			lstSelectable.Items.Add(name);
		}

		public bool hasFilenameComponents()
		{
			return lstFilename.Items.Count > 0;
		}

		/// <summary>The texts of the chosen components, in order.</summary>
		public List<string> getFilenameComponents()
		{
			var components = new List<string>();
			foreach (var item in lstFilename.Items) components.Add(item.ToString());
			return components;
		}

		public void clear()
		{
			lstFilename.Items.Clear();
		}

		/// <summary>
		/// Shows a stored file name such as "$hostname.audit.$date.xml" as its components, less
		/// the extension, which comes from the output format.
		/// </summary>
		public void setFilename(string name)
		{
			var parts = name.Split('.');
			lstFilename.Items.Clear();
			for (var i = 0; i < parts.Length - 1; i++) lstFilename.Items.Add(parts[i]);

			onFilenameChanged?.Invoke();
		}

		private void addComponent(string name)
		{
			if (!allowRepeat[name] && lstFilename.Items.Contains(name)) return;

			// A custom string stands in the filename as the text the user gives it.
			if (name == customString)
			{
				name = Interaction.InputBox("Text of the custom string:", customString, "");
				if (name == string.Empty) return;
			}

			lstFilename.Items.Add(name);
			onFilenameChanged?.Invoke();
		}

		private void removeComponent(int index)
		{
			lstFilename.Items.RemoveAt(index);
			onFilenameChanged?.Invoke();
		}

		private void list_MouseDown(object sender, MouseEventArgs e)
		{
			var list = (ListBox)sender;
			var index = list.IndexFromPoint(e.Location);
			if (index < 0) return;

			dragSource = list;
			list.DoDragDrop(index, DragDropEffects.Move);
			dragSource = null;
		}

		private void list_DragEnter(object sender, DragEventArgs e)
		{
			// Only a drag from the other list drops here.
			e.Effect = dragSource != null && dragSource != sender ? DragDropEffects.Move : DragDropEffects.None;
		}

		private void lstFilename_DragDrop(object sender, DragEventArgs e)
		{
			var index = (int)e.Data.GetData(typeof(int));
			addComponent(lstSelectable.Items[index].ToString());
		}

		private void lstSelectable_DragDrop(object sender, DragEventArgs e)
		{
			removeComponent((int)e.Data.GetData(typeof(int)));
		}
	}
}

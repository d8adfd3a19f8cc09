/*
 * Keeps the files to convert and their row controls in two public lists, and places the rows
 * inside a host panel that also holds a drag-and-drop hint control. Rows are addressed by integer
 * index when progress, phase text and color are updated or a row is removed. ListViewItem here is
 * the UserControl in this namespace, not the Windows Forms list item.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TorsaDex.DragDropMsg;

namespace ValraBex {
	public class PribevioListView {
		public MainWindow m_form;
		public Panel m_mainPanel;
		public TorsaDex.DragDropMsg.DragDropMsg m_dragDropLogo;
		/// <summary>
		/// Holds the files, alongside m_items below; every public method that takes an index uses
		/// one int for both lists.
		/// </summary>
		public List<FileToConvert> m_files;
		/// <summary>
		/// Resolves to ValraBex.ListViewItem, because a type in the enclosing namespace takes
		/// precedence over one brought in by a using directive.
		/// </summary>
		public List<ListViewItem> m_items;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PribevioListView(MainWindow form, Panel panel) {
			m_form = form;
			m_mainPanel = panel;
			m_files = new List<FileToConvert>();
			m_items = new List<ListViewItem>();
			m_dragDropLogo = new TorsaDex.DragDropMsg.DragDropMsg();
			m_dragDropLogo.Anchor = AnchorStyles.None;
			m_dragDropLogo.Location = new Point((panel.ClientSize.Width - m_dragDropLogo.Width) / 2, (panel.ClientSize.Height - m_dragDropLogo.Height) / 2);
			panel.Controls.Add(m_dragDropLogo);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Add(FileToConvert file) {
			ListViewItem item = new ListViewItem(file, this);
			item.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_files.Add(file);
			m_items.Add(item);
			m_mainPanel.Controls.Add(item);
			RepositionItems(m_items.Count - 1);
			m_dragDropLogo.Visible = false;
		}

		/// <summary>
		/// Static and not readonly, so a change to it affects every instance.
		/// </summary>
		static int MARGIN = 2;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void RepositionItems(int index) {
			for (int i = index; i < m_items.Count; i++) {
				ListViewItem item = m_items[i];
				item.SetBounds(MARGIN, m_mainPanel.AutoScrollPosition.Y + MARGIN + i * (item.Height + MARGIN), m_mainPanel.ClientSize.Width - 2 * MARGIN, item.Height);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetProgress(int index, int percent) {
			if (m_form.InvokeRequired) {
				m_form.Invoke(new MethodInvoker(delegate { SetProgress(index, percent); }));
				return;
			}
			m_items[index].progressBar.Value = percent;
			m_items[index].labelProgress.Text = percent + "%";
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetPhase(int index, string phase, Color color) {
			if (m_form.InvokeRequired) {
				m_form.Invoke(new MethodInvoker(delegate { SetPhase(index, phase, color); }));
				return;
			}
			m_items[index].labelProgress.Text = phase;
			m_items[index].labelProgress.ForeColor = color;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void RemoveAt(int index) {
			m_items[index].Dispose();
			m_files.RemoveAt(index);
			m_items.RemoveAt(index);
			RepositionItems(index);
			m_dragDropLogo.Visible = m_items.Count == 0;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Clear() {
			foreach (ListViewItem item in m_items)
				item.Dispose();
			m_files.Clear();
			m_items.Clear();
			m_dragDropLogo.Visible = true;
		}
	}
}

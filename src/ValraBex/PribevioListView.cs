/*
 * Keeps the files to convert and their row controls in two public lists, and places the rows
 * inside a host panel that also holds a drag-and-drop hint control. Rows are addressed by integer
 * index when progress, phase text and color are updated or a row is removed. ListViewItem here is
 * the UserControl in this namespace, not the Windows Forms list item.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using AviFile;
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
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Add(FileToConvert file) {
		}

		/// <summary>
		/// Static and not readonly, so a change to it affects every instance.
		/// </summary>
		static int MARGIN = 2;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void RepositionItems(int index) {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetProgress(int index, int percent) {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetPhase(int index, string phase, Color color) {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void RemoveAt(int index) {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Clear() {
		}
	}
}

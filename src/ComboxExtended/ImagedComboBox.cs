/*
 * A ComboBox subclass that replaces the inherited Items list with a typed collection of
 * ComboBoxItem, and has handlers for drop-down, measuring and drawing the items so each can be
 * drawn by the control itself.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ComboxExtended {
	public class ImagedComboBox : ComboBox {
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ImagedComboBox() {
		}

		private ComboCollection<ComboBoxItem> items;
		/// <summary>
		/// Hidden keeps the designer from writing this collection into InitializeComponent, so
		/// items have to be added in code.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public new ComboCollection<ComboBoxItem> Items {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return
				null;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override Control.ControlCollection CreateControlsInstance() {
			return null;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ImagedComboBox_DropDown(Object sender, EventArgs e) {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ImagedComboBox_MeasureItem(Object sender, MeasureItemEventArgs e) {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ImagedComboBox_DrawItem(Object sender, DrawItemEventArgs e) {
		}

	}
}

/*
 * A ComboBox subclass that replaces the inherited Items list with a typed collection of
 * ComboBoxItem, and has handlers for drop-down, measuring and drawing the items so each can be
 * drawn by the control itself.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ComboxExtended {
	public class ImagedComboBox : ComboBox {
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ImagedComboBox() {
			items = new ComboCollection<ComboBoxItem>(base.Items);
			DrawMode = DrawMode.OwnerDrawVariable;
			DropDownStyle = ComboBoxStyle.DropDownList;
			DropDown += ImagedComboBox_DropDown;
			MeasureItem += ImagedComboBox_MeasureItem;
			DrawItem += ImagedComboBox_DrawItem;
		}

		private ComboCollection<ComboBoxItem> items;
		/// <summary>
		/// Hidden keeps the designer from writing this collection into InitializeComponent, so
		/// items have to be added in code.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public new ComboCollection<ComboBoxItem> Items {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return items; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				items.Clear();
				foreach (ComboBoxItem item in value)
					items.Add(item);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override Control.ControlCollection CreateControlsInstance() {
			return base.CreateControlsInstance();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ImagedComboBox_DropDown(Object sender, EventArgs e) {
			// widens the list to its widest entry
			int width = Width;
			using (Graphics g = CreateGraphics())
				foreach (ComboBoxItem item in items)
					width = Math.Max(width, ItemHeight + 8 + (int)g.MeasureString(item.Text, Font).Width);
			DropDownWidth = width;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ImagedComboBox_MeasureItem(Object sender, MeasureItemEventArgs e) {
			Image image = items[e.Index].Image;
			e.ItemHeight = Math.Max(Font.Height, image == null ? 0 : image.Height) + 2;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ImagedComboBox_DrawItem(Object sender, DrawItemEventArgs e) {
			e.DrawBackground();
			if (e.Index >= 0) {
				ComboBoxItem item = items[e.Index];
				int x = e.Bounds.X + 2;
				if (item.Image != null) {
					e.Graphics.DrawImage(item.Image, x, e.Bounds.Y + (e.Bounds.Height - item.Image.Height) / 2);
					x += item.Image.Width + 4;
				}
				TextRenderer.DrawText(e.Graphics, item.Text, e.Font, new Point(x, e.Bounds.Y + (e.Bounds.Height - e.Font.Height) / 2), e.ForeColor);
			}
			e.DrawFocusRectangle();
		}

	}
}

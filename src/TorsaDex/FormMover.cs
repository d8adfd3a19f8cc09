/*
 * Lets a form be moved by dragging with the mouse, for windows without a title bar.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TorsaDex {
	/// <summary>
	/// Keeps a drag flag and two points between calls, so all three handlers have to be attached to
	/// the same form or control.
	/// </summary>
	public class FormMover {
		private Form form; // table form
		private bool dragging;  // drag control control down or not
		private Point offset;   // drag position
		private Point start;    // mouse down position

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FormMover(Form form) {
			this.form = form;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void form_MouseDown(object sender, MouseEventArgs e) {
			dragging = e.Button == MouseButtons.Left;
			offset = form.Location;
			start = Control.MousePosition;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void form_MouseMove(object sender, MouseEventArgs e) {
			if (dragging) {
				Point mouse = Control.MousePosition;
				form.Location = new Point(offset.X + mouse.X - start.X, offset.Y + mouse.Y - start.Y);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void form_MouseUp(object sender, MouseEventArgs e) {
			dragging = false;
		}
	}
}

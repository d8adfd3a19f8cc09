/*
 * A UserControl that shows a hint message with a logo, used as the drop-target hint in the file
 * list.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TorsaDex.DragDropMsg {
	public class DragDropMsg : UserControl {
		/// <summary>
		/// Container for components that the designer creates, which Dispose releases when
		/// disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Label labelMsg;
		private PictureBox pictureLogo;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing) {
		}


		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent() {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DragDropMsg() {
		}
	}
}

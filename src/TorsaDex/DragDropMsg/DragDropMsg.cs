/*
 * A UserControl that shows a hint message with a logo, used as the drop-target hint in the file
 * list.
 */
using System.ComponentModel;
using System.Drawing;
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
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}


		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent() {
			components = new Container();
			labelMsg = new Label();
			pictureLogo = new PictureBox();
			Size = new Size(300, 120);
			pictureLogo.SetBounds(126, 8, 48, 48);
			pictureLogo.SizeMode = PictureBoxSizeMode.Zoom;
			pictureLogo.Image = ValraBex.Properties.Resources.Movie;
			labelMsg.SetBounds(0, 64, 300, 48);
			labelMsg.TextAlign = ContentAlignment.TopCenter;
			labelMsg.ForeColor = SystemColors.GrayText;
			labelMsg.Text = "Drag and drop video or audio files here,\nor click Add File";
			Controls.Add(pictureLogo);
			Controls.Add(labelMsg);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DragDropMsg() {
			InitializeComponent();
		}
	}
}

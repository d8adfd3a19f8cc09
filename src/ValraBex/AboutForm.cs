/*
 * A dialog form whose controls are declared in its designer half, with two handlers for the clicks
 * on its two link labels.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace ValraBex {
	public partial class AboutForm : Form {
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AboutForm() {
			InitializeComponent();
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			linkLabel1.LinkVisited = true;
			Process.Start(linkLabel1.Text);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			linkLabel2.LinkVisited = true;
			Process.Start("mailto:" + linkLabel2.Text);
		}
	}
}

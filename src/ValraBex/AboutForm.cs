/*
 * A dialog form whose controls are declared in its designer half, with two handlers for the clicks
 * on its two link labels.
 */
using System;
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
			Open(linkLabel1.Text);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			linkLabel2.LinkVisited = true;
			Open("mailto:" + linkLabel2.Text);
		}

		private static void Open(string target) {
			// Mono's shell execute of a link fails, so there the desktop's opener is started by name
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				Process.Start("xdg-open", target);
			else
				Process.Start(target);
		}
	}
}

/*
 * A UserControl that shows one row of the list: a logo, title, time, video and audio labels, a
 * progress bar and a percentage label. It keeps a reference to the list that created it. Its
 * fields are public so that the owning list can set the text and the bar value directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraBex {
	public class ListViewItem : UserControl {
		private Panel panelMain;
		/// <summary>
		/// Back reference to the owning list, passed in through the constructor.
		/// </summary>
		private PribevioListView m_listView;
		private System.ComponentModel.IContainer components;
		public PictureBox pictureBoxLogo;
		public Label labelTitle;
		public Label labelTime;
		public Label labelVideo;
		public Label labelAudio;
		public ProgressBar progressBar;
		public Label labelProgress;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ListViewItem(FileToConvert file, PribevioListView listViewControl) {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ListViewItem_Load(object sender, EventArgs e) {
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing) {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent() {
		}
	}
}

/*
 * A UserControl that shows one row of the list: a logo, title, time, video and audio labels, a
 * progress bar and a percentage label. It keeps a reference to the list that created it. Its
 * fields are public so that the owning list can set the text and the bar value directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraBex.Properties;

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
			m_listView = listViewControl;
			InitializeComponent();
			labelTitle.Text = file.m_name;
			labelTime.Text = "Time: " + file.m_duration.ToString(@"hh\:mm\:ss");
			labelVideo.Text = "Video: " + file.m_video;
			labelAudio.Text = "Audio: " + file.m_audio;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ListViewItem_Load(object sender, EventArgs e) {
			// a click anywhere on the row selects it
			EventHandler select = delegate { m_listView.m_form.SelectItem(this); };
			panelMain.Click += select;
			foreach (Control control in panelMain.Controls)
				control.Click += select;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent() {
			components = new Container();
			panelMain = new Panel();
			pictureBoxLogo = new PictureBox();
			labelTitle = new Label();
			labelTime = new Label();
			labelVideo = new Label();
			labelAudio = new Label();
			progressBar = new ProgressBar();
			labelProgress = new Label();
			Size = new Size(560, 68);
			BorderStyle = BorderStyle.FixedSingle;
			panelMain.Dock = DockStyle.Fill;
			// the panel takes its size first, so that the anchored controls keep their distances
			Controls.Add(panelMain);
			pictureBoxLogo.Image = Resources.Movie;
			pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
			pictureBoxLogo.SetBounds(6, 8, 48, 48);
			labelTitle.Font = new Font(Font, FontStyle.Bold);
			labelTitle.SetBounds(60, 4, 320, 15);
			labelTime.SetBounds(60, 19, 320, 15);
			labelVideo.SetBounds(60, 34, 320, 15);
			labelAudio.SetBounds(60, 49, 320, 15);
			progressBar.SetBounds(390, 24, 100, 16);
			labelProgress.SetBounds(494, 24, 62, 16);
			progressBar.Anchor = labelProgress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			labelTitle.Anchor = labelTime.Anchor = labelVideo.Anchor = labelAudio.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			labelProgress.Text = "0%";
			panelMain.Controls.AddRange(new Control[] { pictureBoxLogo, labelTitle, labelTime, labelVideo, labelAudio, progressBar, labelProgress });
			Load += ListViewItem_Load;
		}
	}
}

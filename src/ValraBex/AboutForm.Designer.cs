namespace ValraBex {
	partial class AboutForm {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.Label label9;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.label1.Text = System.Windows.Forms.Application.ProductName;
			this.label1.Font = new System.Drawing.Font(this.Font.FontFamily, 14F, System.Drawing.FontStyle.Bold);
			this.label2.Text = "Version " + AppSettings.AppInfo.Version;
			this.label3.Text = "Converts video and audio files";
			this.label4.Text = "to video, audio, device and web formats.";
			this.label5.Text = "Media files are read and converted by ffmpeg.";
			this.label6.Text = "Drop files on the list or add them with Add File.";
			this.label7.Text = "Web site:";
			this.label8.Text = "E-mail:";
			this.label9.Text = "Thank you for using this program.";
			this.linkLabel1.Text = "http://" + JalriVio.Config.Domain;
			this.linkLabel2.Text = "support@" + JalriVio.Config.Domain;
			System.Windows.Forms.Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label9, this.label7, this.label8 };
			for (int i = 0; i < labels.Length; i++)
				labels[i].SetBounds(16, 12 + i * 24 + (i > 0 ? 12 : 0), i < 7 ? 360 : 70, i > 0 ? 22 : 32);
			this.linkLabel1.SetBounds(90, this.label7.Top, 280, 22);
			this.linkLabel2.SetBounds(90, this.label8.Top, 280, 22);
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			this.Controls.AddRange(labels);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel2);
			this.ClientSize = new System.Drawing.Size(390, 260);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
		}
	}
}

/*
 * The main window: a tool bar, the panel that lists the files to convert, and below it the output
 * format, the settings and the output folder. Files are read and converted by ffmpeg.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ComboxExtended;
using JalriVio;
using ValraBex.Properties;

namespace ValraBex {
	/// <summary>
	/// Holds the ffmpeg globals, the file list and the format and setting pickers. Files are read
	/// on the UI thread in AddFiles, and conversion runs on one background thread that
	/// buttonConvert_Click starts.
	/// </summary>
	public class MainWindow : Form {
		public FFMpegGlobals m_globals = new FFMpegGlobals();
		public PribevioListView m_listView;
		/// <summary>
		/// Index of the highlighted row in m_listView.m_items, or -1 when none is highlighted.
		/// SelectItem sets it, and Remove and Clear put it back to -1.
		/// </summary>
		public int m_selected = -1;
		/// <summary>
		/// buttonConvert_Click starts no second thread while this one is alive, and FormClosing
		/// hands it to Config.StopThread.
		/// </summary>
		public Thread m_convertThread;
		/// <summary>
		/// Each entry is a ComboBoxItem whose Tag holds the format class it came from;
		/// buttonConvert_Click reads that class to pick the streams and the extension.
		/// </summary>
		public ImagedComboBox comboFormat = new ImagedComboBox();
		public ComboBox comboFrameSize, comboFrameRate, comboAspect, comboBitrate, comboSampleRate, comboChannels;
		public TextBox textOutput = new TextBox();
		private Panel panelList = new Panel();
		private FlowLayoutPanel panelTools = new FlowLayoutPanel();
		private FlowLayoutPanel panelSettings = new FlowLayoutPanel();

		public MainWindow() {
			// A bare program name, so both FileToConvert and Convert start whichever ffmpeg the
			// search path finds.
			m_globals.m_ffmpegPath = "ffmpeg";
			Text = Application.ProductName;
			ClientSize = new Size(760, 540);
			panelList.Dock = DockStyle.Fill;
			panelList.Size = new Size(760, 380);
			panelList.AutoScroll = true;
			panelList.BackColor = SystemColors.Window;
			panelList.BorderStyle = BorderStyle.Fixed3D;
			panelList.AllowDrop = true;
			panelList.DragEnter += panelList_DragEnter;
			panelList.DragDrop += panelList_DragDrop;
			panelTools.Dock = DockStyle.Top;
			panelTools.Height = 64;
			panelSettings.Dock = DockStyle.Bottom;
			panelSettings.Height = 96;
			// Docking lays out the controls from the last in the collection to the first. The Fill
			// panel is added first, so it gets only the space left between the tool panel at the
			// top and the settings panel at the bottom.
			Controls.AddRange(new Control[] { panelList, panelTools, panelSettings });

			AddButton("Add File", Resources.AddFile, buttonAdd_Click);
			AddButton("Remove", Resources.DeleteFile, buttonRemove_Click);
			AddButton("Clear", Resources.DeleteAll, buttonClear_Click);
			AddButton("Convert", Resources.Convert, buttonConvert_Click);
			AddButton("About", Resources.Info, buttonAbout_Click);

			// Each public field of the four format classes is read as a static string, and that
			// value becomes an entry's text.
			foreach (Type type in new Type[] { typeof(VideoFormat), typeof(DeviceFormat), typeof(WebFormat), typeof(AudioFormat) })
				foreach (FieldInfo field in type.GetFields()) {
					string name = (string)field.GetValue(null);
					// The image resource is looked up by the format name, except for two names
					// mapped by hand; for example, _3GP loads "ThreeGp". A name with no resource
					// gives a null image, as the tests expect for MP3.
					string image = name == VideoFormat._3GP ? "ThreeGp" : name == WebFormat.FACEBOOK ? "FACEBOOK1" : name;
					comboFormat.Items.Add(new ComboBoxItem(name, (Image)Resources.ResourceManager.GetObject(image, Resources.Culture), type));
				}
			comboFormat.Width = 130;
			AddSetting("Format", comboFormat);
			comboFrameSize = AddCombo("Frame size", VideoSettings.GetBigFrameSizes());
			comboFrameRate = AddCombo("Frame rate", VideoSettings.GetBigFrameRates());
			comboAspect = AddCombo("Aspect", VideoSettings.GetAspects());
			comboBitrate = AddCombo("Audio bitrate", AudioSettings.GetAudioBitrates_16_320());
			comboSampleRate = AddCombo("Sample rate", AudioSettings.GetAudioSampleRates_8_48());
			comboChannels = AddCombo("Channels", AudioSettings.GetAudioChannels());
			// Flow breaks after the aspect and channels combos split the settings into three rows:
			// video settings, audio settings, then the output folder with Browse.
			panelSettings.SetFlowBreak(comboAspect, true);
			panelSettings.SetFlowBreak(comboChannels, true);
			// The handler is attached before the first selection, so it fills the sample rate list
			// for the first format. It reads comboSampleRate, which therefore has to exist before
			// this point.
			comboFormat.SelectedIndexChanged += comboFormat_SelectedIndexChanged;
			comboFormat.SelectedIndex = 0;

			textOutput.Width = 400;
			textOutput.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			AddSetting("Output folder", textOutput);
			Button buttonBrowse = new Button();
			buttonBrowse.Image = Resources.Browse;
			buttonBrowse.Text = "Browse";
			buttonBrowse.TextImageRelation = TextImageRelation.ImageBeforeText;
			buttonBrowse.Click += buttonBrowse_Click;
			panelSettings.Controls.Add(buttonBrowse);

			// panelList already has its drop handlers. The list view's drop logo is a separate
			// control, so it gets the same handlers and accepts drops too.
			m_listView = new PribevioListView(this, panelList);
			m_listView.m_dragDropLogo.AllowDrop = true;
			m_listView.m_dragDropLogo.DragEnter += panelList_DragEnter;
			m_listView.m_dragDropLogo.DragDrop += panelList_DragDrop;
			FormClosing += delegate { Config.StopThread(m_convertThread); };
		}

		private void AddButton(string text, Image image, EventHandler click) {
			Button button = new Button();
			button.Text = text;
			button.Image = image;
			button.TextImageRelation = TextImageRelation.ImageAboveText;
			button.Size = new Size(80, 56);
			button.Click += click;
			panelTools.Controls.Add(button);
		}

		/// <summary>
		/// The label is added before its control, so a flow break set on the control ends the row
		/// after that pair.
		/// </summary>
		private void AddSetting(string text, Control control) {
			Label label = new Label();
			label.Text = text;
			label.AutoSize = true;
			label.Margin = new Padding(8, 7, 0, 0);
			panelSettings.Controls.Add(label);
			panelSettings.Controls.Add(control);
		}

		private ComboBox AddCombo(string text, string[] values) {
			ComboBox combo = new ComboBox();
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			combo.Width = 90;
			Fill(combo, values);
			AddSetting(text, combo);
			return combo;
		}

		/// <summary>
		/// The first entry is selected, and for every settings list that entry is Original, as the
		/// tests check. An empty array would make the selection throw.
		/// </summary>
		private static void Fill(ComboBox combo, string[] values) {
			combo.Items.Clear();
			combo.Items.AddRange(values);
			combo.SelectedIndex = 0;
		}

		/// <summary>
		/// FLV and SWF get the 11025–44100 list, and every other format gets the 8000–48000 list.
		/// Refilling selects the first entry again, so a sample rate chosen earlier is dropped
		/// whenever the format changes.
		/// </summary>
		private void comboFormat_SelectedIndexChanged(object sender, EventArgs e) {
			string format = comboFormat.Items[comboFormat.SelectedIndex].Text;
			Fill(comboSampleRate, format == VideoFormat.FLV || format == VideoFormat.SWF ? AudioSettings.GetAudioSampleRates_11_44() : AudioSettings.GetAudioSampleRates_8_48());
		}

		/// <summary>
		/// Each file is probed by ffmpeg in turn on the calling thread, while the wait form shows
		/// how much is done; with three paths it reports 33, 66 and 100. An empty array adds
		/// nothing and never divides.
		/// </summary>
		public void AddFiles(string[] paths) {
			MediaInfoForm wait = new MediaInfoForm();
			wait.StartWait();
			for (int i = 0; i < paths.Length; i++) {
				m_listView.Add(new FileToConvert(paths[i], m_globals));
				wait.InvokeProgressBar((i + 1) * 100 / paths.Length);
			}
			wait.StopWait();
		}

		/// <summary>
		/// A row that isn't in the list yields -1 from IndexOf, so m_selected becomes -1 and no row
		/// stays highlighted.
		/// </summary>
		public void SelectItem(ListViewItem item) {
			m_selected = m_listView.m_items.IndexOf(item);
			foreach (ListViewItem row in m_listView.m_items)
				row.BackColor = row == item ? Color.LightSteelBlue : SystemColors.Window;
		}

		private void buttonAdd_Click(object sender, EventArgs e) {
			using (OpenFileDialog dialog = new OpenFileDialog()) {
				dialog.Multiselect = true;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					AddFiles(dialog.FileNames);
			}
		}

		private void panelList_DragEnter(object sender, DragEventArgs e) {
			e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
		}

		private void panelList_DragDrop(object sender, DragEventArgs e) {
			AddFiles((string[])e.Data.GetData(DataFormats.FileDrop));
		}

		private void buttonRemove_Click(object sender, EventArgs e) {
			if (m_selected >= 0)
				m_listView.RemoveAt(m_selected);
			// The selection is reset even after a removal, so a second Remove without a new
			// selection does nothing.
			m_selected = -1;
		}

		private void buttonClear_Click(object sender, EventArgs e) {
			m_listView.Clear();
			m_selected = -1;
		}

		private void buttonBrowse_Click(object sender, EventArgs e) {
			using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
				dialog.SelectedPath = textOutput.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					textOutput.Text = dialog.SelectedPath;
			}
		}

		private void buttonAbout_Click(object sender, EventArgs e) {
			using (AboutForm about = new AboutForm())
				about.ShowDialog(this);
		}

		private void buttonConvert_Click(object sender, EventArgs e) {
			if (m_convertThread != null && m_convertThread.IsAlive)
				return;
			// All settings are copied here on the UI thread, so the conversion thread reads no
			// control.
			ComboBoxItem format = comboFormat.Items[comboFormat.SelectedIndex];
			FFMpegOptions options = new FFMpegOptions();
			options.m_cpuCoreCount = Environment.ProcessorCount;
			options.m_videoFormat = format.Text;
			Type kind = (Type)format.Tag;
			// Only audio formats turn video off, which the configuration writes as -vn.
			options.m_videoEnabled = kind != typeof(AudioFormat);
			options.m_audioEnabled = true;
			options.m_videoFrameSize = comboFrameSize.Text;
			options.m_videoFrameRate = comboFrameRate.Text;
			options.m_videoAspect = comboAspect.Text;
			options.m_audioBitrate = comboBitrate.Text;
			options.m_audioSampleRate = comboSampleRate.Text;
			options.m_audioChannels = comboChannels.Text;
			// a device or web format is written as MP4
			string extension = kind == typeof(VideoFormat) || kind == typeof(AudioFormat) ? format.Text.ToLower() : "mp4";
			string folder = textOutput.Text;
			m_convertThread = new Thread(delegate() { Convert(options, extension, folder); });
			m_convertThread.IsBackground = true;
			m_convertThread.Start();
		}

		private void Convert(FFMpegOptions options, string extension, string folder) {
			Log.Write(false, "Converting " + m_listView.m_files.Count + " files to " + options.m_videoFormat);
			// The option string is built once and shared by every file. It is either empty or
			// starts with a space, so it can follow the quoted input directly.
			string configuration = options.GetConfiguration();
			for (int i = 0; i < m_listView.m_files.Count; i++) {
				FileToConvert file = m_listView.m_files[i];
				// The output keeps the input's base name in the chosen folder: first.mkv converted
				// to MP3 becomes first.mp3. The -y option lets ffmpeg overwrite an existing
				// output.
				string output = Path.Combine(folder, Path.GetFileNameWithoutExtension(file.m_path) + "." + extension);
				ProcessStartInfo info = new ProcessStartInfo(m_globals.m_ffmpegPath, "-y -i \"" + file.m_path + "\"" + configuration + " \"" + output + "\"");
				info.UseShellExecute = false;
				info.CreateNoWindow = true;
				info.RedirectStandardInput = true;
				info.RedirectStandardError = true;
				Log.Write(true, info.FileName + " " + info.Arguments);
				m_listView.SetPhase(i, "Converting", Color.Blue);
				int exitCode;
				using (Process process = Process.Start(info)) {
					string line;
					// ReadLine also ends a line at a lone carriage return, so each progress update
					// that ffmpeg prints is seen as it arrives.
					while ((line = process.StandardError.ReadLine()) != null) {
						Match match = Regex.Match(line, @"time=(\d+:\d\d:\d\d\.\d+)");
						// Progress is elapsed time over duration: time=00:00:00.50 in a one-second
						// file gives 50. Math.Min caps the value at 100. A zero duration, as an
						// unreadable file has, skips the update instead of dividing by zero.
						if (match.Success && file.m_duration.Ticks > 0)
							m_listView.SetProgress(i, (int)Math.Min(100, TimeSpan.Parse(match.Groups[1].Value).Ticks * 100 / file.m_duration.Ticks));
					}
					process.WaitForExit();
					exitCode = process.ExitCode;
				}
				Log.Write(true, exitCode == 0 ? "Done: " + output : "Error, exit code " + exitCode + ": " + file.m_path);
				// Only exit code 0 counts as done. The bar is then set to 100, whatever the last
				// time line gave.
				if (exitCode == 0) {
					m_listView.SetProgress(i, 100);
					m_listView.SetPhase(i, "Done", Color.Green);
				}
				else
					m_listView.SetPhase(i, "Error", Color.Red);
			}
		}
	}
}

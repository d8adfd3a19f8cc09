/*
 * Drives a real MainWindow through its buttons, combo boxes and protected event methods. ffmpeg
 * and ffprobe from the search path make and inspect small media files. xUnit builds a new instance
 * for each test, which means a new window and a new temporary output folder, and Dispose closes
 * the window and deletes the folder. The assembly attribute below runs every test in the assembly
 * one at a time, since tests share the process's PATH and fixed temporary names.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalriVio;
using ValraBex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainWindowTests : IDisposable
{
    /// <summary>
    /// The window is built before the constructor body runs and is then pointed at the per-test
    /// folder, so converted files land there.
    /// </summary>
    readonly MainWindow window = new MainWindow();
    readonly string folder = Path.Combine(Path.GetTempPath(), "converter-tests-" + Guid.NewGuid());

    public MainWindowTests()
    {
        Directory.CreateDirectory(folder);
        window.textOutput.Text = folder;
        // Show followed by DoEvents lets the window create and lay out its controls, so visibility
        // and positions can be asserted.
        window.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        window.Close();
        window.Dispose();
        Directory.Delete(folder, true);
    }

    internal static string Run(string program, string arguments)
    {
        // Output and error are both captured and returned joined, so a caller sees whatever the
        // tool printed.
        ProcessStartInfo info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        using (Process process = Process.Start(info))
        {
            string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }

    string MakeMedia(string name)
    {
        string path = Path.Combine(folder, name);
        // Makes one second of 320x240 test-pattern video at 25 fps with a sine tone. The container
        // follows the name's extension.
        Run("ffmpeg", "-y -f lavfi -i testsrc=duration=1:size=320x240:rate=25 -f lavfi -i sine=duration=1 -shortest \"" + path + "\"");
        return path;
    }

    Button[] Buttons()
    {
        // The tool panel is the top-level control that holds a Convert button. Its buttons come
        // back in the order they were added.
        Control tools = window.Controls.Cast<Control>().First(c => c.Controls.Cast<Control>().Any(b => b.Text == "Convert"));
        return tools.Controls.OfType<Button>().ToArray();
    }

    void Click(string text)
    {
        Buttons().First(b => b.Text == text).PerformClick();
    }

    void Pick(string format)
    {
        // Setting the index raises SelectedIndexChanged, so the sample rate list is refilled just
        // as in the application.
        window.comboFormat.SelectedIndex = window.comboFormat.Items.ToList().FindIndex(item => item.Text == format);
    }

    internal static void Raise(Control control, string method, EventArgs e)
    {
        // Calls a protected On method by reflection, so the event fires without real mouse or drag
        // input.
        control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    void ConvertAndWait()
    {
        Click("Convert");
        // The UI thread keeps handling messages while the conversion thread runs, and a last
        // DoEvents handles whatever is left once it ends.
        while (window.m_convertThread.IsAlive)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Application.DoEvents();
    }

    [Fact]
    public void StartShowsButtonsSettingsAndTheHint()
    {
        Assert.True(window.Visible);
        Assert.Equal(new[] { "Add File", "Remove", "Clear", "Convert", "About" }, Buttons().Select(b => b.Text));
        Assert.All(Buttons(), b => Assert.NotNull(b.Image));
        Assert.True(window.m_listView.m_dragDropLogo.Visible);
        Assert.Empty(window.m_listView.m_items);
        Assert.Equal(AudioChannel.ORIGINAL, window.comboFrameSize.Text);
    }

    [Fact]
    public void PickerListsEveryFormatWithItsImage()
    {
        var items = window.comboFormat.Items;
        // The four format classes give 40 entries in all. The base ComboBox holds the same count
        // because the typed collection repeats each change.
        Assert.Equal(14 + 9 + 7 + 10, items.Count);
        Assert.Equal(items.Count, ((ComboBox)window.comboFormat).Items.Count);
        Assert.NotNull(items.First(i => i.Text == VideoFormat._3GP).Image);
        Assert.NotNull(items.First(i => i.Text == WebFormat.FACEBOOK).Image);
        Assert.NotNull(items.First(i => i.Text == DeviceFormat.APPLE).Image);
        // MP3 has no image resource, so its entry's image is null.
        Assert.Null(items.First(i => i.Text == AudioFormat.MP3).Image);

        Assert.Equal(AudioSettings.GetAudioChannels(), window.comboChannels.Items.Cast<string>());
        Assert.Equal(AudioSettings.GetAudioSampleRates_8_48(), window.comboSampleRate.Items.Cast<string>());
        // Picking FLV switches to the 11025–44100 list, and picking MP4 switches back.
        Pick(VideoFormat.FLV);
        Assert.Equal(new[] { AudioChannel.ORIGINAL, "11025", "22050", "44100" }, window.comboSampleRate.Items.Cast<string>());
        Pick(VideoFormat.MP4);
        Assert.Equal(AudioSettings.GetAudioSampleRates_8_48(), window.comboSampleRate.Items.Cast<string>());
    }

    [Fact]
    public void AddRemoveAndClearFiles()
    {
        string first = MakeMedia("first.mp4"), second = MakeMedia("second.mkv");
        string notMedia = Path.Combine(folder, "notes.txt");
        File.WriteAllText(notMedia, "not a media file");
        // dropped on the list panel
        Raise(window.m_listView.m_mainPanel, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { first, second, notMedia }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

        var items = window.m_listView.m_items;
        Assert.Equal(3, items.Count);
        Assert.False(window.m_listView.m_dragDropLogo.Visible);
        Assert.Equal("first.mp4", items[0].labelTitle.Text);
        Assert.Equal("Time: 00:00:01", items[0].labelTime.Text);
        Assert.StartsWith("Video: h264", items[0].labelVideo.Text);
        Assert.StartsWith("Audio: ", items[1].labelAudio.Text);
        Assert.Equal("Video: ", items[2].labelVideo.Text);
        // The rows are stacked from top to bottom without overlapping.
        Assert.True(items[1].Top > items[0].Bottom);

        // a click on a row's label selects the row
        Raise(items[0].labelTitle, "OnClick", EventArgs.Empty);
        Assert.Equal(0, window.m_selected);
        Click("Remove");
        Assert.Equal(2, items.Count);
        Assert.Equal("second.mkv", items[0].labelTitle.Text);
        // After the removal, the remaining row moves up to the top at 2 pixels.
        Assert.Equal(2, items[0].Top);
        // Remove reset the selection, so this second click removes nothing.
        Click("Remove");
        Assert.Equal(2, items.Count);

        Click("Clear");
        Assert.Empty(items);
        Assert.Empty(window.m_listView.m_files);
        Assert.True(window.m_listView.m_dragDropLogo.Visible);
    }

    static string Probe(string path)
    {
        // Prints one CSV line per stream with the requested fields, in the order the expected
        // strings show.
        return Run("ffprobe", "-v error -show_entries stream=codec_type,codec_name,channels,sample_rate -of csv=p=0 \"" + path + "\"").Trim();
    }

    [Fact]
    public void ConvertWritesTheChosenStreamsAndMarksUnreadableFiles()
    {
        string notMedia = Path.Combine(folder, "notes.txt");
        File.WriteAllText(notMedia, "not a media file");
        window.AddFiles(new[] { MakeMedia("first.mp4"), MakeMedia("second.mkv"), notMedia });
        // MP3 is an audio format, so video is dropped and only one audio stream line is expected
        // in each output.
        Pick(AudioFormat.MP3);
        window.comboChannels.SelectedItem = AudioChannel.STEREO;
        window.comboSampleRate.SelectedItem = "22050";
        ConvertAndWait();

        Assert.Equal("mp3,audio,22050,2", Probe(Path.Combine(folder, "first.mp3")));
        Assert.Equal("mp3,audio,22050,2", Probe(Path.Combine(folder, "second.mp3")));
        var items = window.m_listView.m_items;
        Assert.Equal("Done", items[0].labelProgress.Text);
        Assert.Equal(100, items[0].progressBar.Value);
        Assert.Equal(Color.Green, items[1].labelProgress.ForeColor);
        Assert.Equal("Error", items[2].labelProgress.Text);
        Assert.Equal(Color.Red, items[2].labelProgress.ForeColor);
        // The log under Config.ComponentPath() must show the full command for the second file,
        // including the -threads option, and the error for the text file.
        string log = File.ReadAllText(Path.Combine(Config.ComponentPath(), "log.txt"));
        Assert.Contains("ffmpeg -y -i \"" + Path.Combine(folder, "second.mkv") + "\" -threads", log);
        Assert.Contains("Error, exit code", log);
    }

    [Theory]
    [InlineData(VideoFormat._3GP, "first.3gp", "mpeg4,video")]
    [InlineData(VideoFormat.AMV, "first.amv", "amv,video")]
    [InlineData(DeviceFormat.ANDROID, "first.mp4", "h264,video")]
    public void ConvertToVideoFormats(string format, string output, string video)
    {
        // A device format is written as .mp4 and the other two with their own extensions. Each
        // output must come out at the chosen 640x480 rather than the source's 320x240.
        window.AddFiles(new[] { MakeMedia("first.mkv") });
        Pick(format);
        window.comboFrameSize.SelectedItem = "640x480";
        ConvertAndWait();

        Assert.StartsWith(video, Probe(Path.Combine(folder, output)));
        Assert.Equal("640x480", Run("ffprobe", "-v error -select_streams v -show_entries stream=width,height -of csv=s=x:p=0 \"" + Path.Combine(folder, output) + "\"").Trim());
        Assert.Equal("Done", window.m_listView.m_items[0].labelProgress.Text);
    }
}

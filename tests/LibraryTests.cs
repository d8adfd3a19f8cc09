/*
 * Tests the library parts apart from the main window: the settings lists, the option string built
 * by FFMpegOptions, the GZip helpers, the pill drawing, the track bar designer's filters and the
 * About form. The About test changes PATH for the whole process, and the GZip test uses a fixed
 * temporary file name. The assembly attribute in MainWindowTests makes these tests and the window
 * tests run one at a time.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalriVio;
using ValraBex;
using ZenreNix.SliderBar;
using ZenreNix.SliderBar.Designer;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void SettingsListsCoverTheRangesOfTheirNames()
    {
        // This short list is the one the window uses for FLV and SWF.
        Assert.Equal(new[] { AudioChannel.ORIGINAL, "11025", "22050", "44100" }, AudioSettings.GetAudioSampleRates_11_44());
        foreach (string[] list in new[] { AudioSettings.GetAudioSampleRates_8_48(), AudioSettings.GetAudioBitrates_96_320(), AudioSettings.GetAudioBitrates_16_320(),
            AudioSettings.GetAudioBitrates_48_160(), AudioSettings.GetAudioBitrates_64_320(), AudioSettings.GetAudioBitrates_8_160(), AudioSettings.GetAudioSizes(),
            AudioSettings.GetAudioChannels(), VideoSettings.GetBigFrameSizes(), VideoSettings.GetBigFrameRates(), VideoSettings.GetAspects() })
            Assert.Equal(AudioChannel.ORIGINAL, list[0]);
        // Each name gives the ends of its range: index 1 holds the lowest value after Original and
        // the last index the highest. For 8_48 that is 8000 at 1 and 48000 at 8.
        Assert.Equal(new[] { "8000", "48000" }, new[] { AudioSettings.GetAudioSampleRates_8_48()[1], AudioSettings.GetAudioSampleRates_8_48()[8] });
        Assert.Equal(new[] { "96k", "320k" }, new[] { AudioSettings.GetAudioBitrates_96_320()[1], AudioSettings.GetAudioBitrates_96_320()[8] });
        Assert.Equal(new[] { "8k", "160k" }, new[] { AudioSettings.GetAudioBitrates_8_160()[1], AudioSettings.GetAudioBitrates_8_160()[10] });
    }

    [Fact]
    public void ConfigurationTurnsFieldsIntoOptions()
    {
        // With every field set, each field becomes one option in a fixed order, from threads first
        // to sample rate last. 5.1 channels is written as -ac 6.
        FFMpegOptions options = new FFMpegOptions { m_cpuCoreCount = 2, m_videoFormat = VideoFormat.MKV, m_videoEnabled = true, m_audioEnabled = true,
            m_videoCodec = "libx264", m_videoBitrate = "1M", m_videoFrameSize = "640x480", m_videoFrameRate = "25", m_videoAspect = "4:3",
            m_audioCodec = "aac", m_audioBitrate = "128k", m_audioChannels = AudioChannel._5_1, m_audioSampleRate = "48000" };
        Assert.Equal(" -threads 2 -vcodec libx264 -b:v 1M -s 640x480 -r 25 -aspect 4:3 -acodec aac -b:a 128k -ac 6 -ar 48000", options.GetConfiguration());

        // empty and Original values are left to ffmpeg
        options = new FFMpegOptions { m_videoFormat = VideoFormat.MKV, m_videoEnabled = true, m_audioEnabled = true, m_videoFrameSize = "",
            m_videoFrameRate = AudioChannel.ORIGINAL, m_audioChannels = AudioChannel.ORIGINAL };
        Assert.Equal("", options.GetConfiguration());

        // An audio format drops video with -vn while m_videoEnabled is simply left unset, and mono
        // becomes -ac 1. A video format without audio gets -an.
        options = new FFMpegOptions { m_videoFormat = AudioFormat.MP3, m_audioEnabled = true, m_audioChannels = AudioChannel.MONO };
        Assert.Equal(" -vn -ac 1", options.GetConfiguration());
        options = new FFMpegOptions { m_videoFormat = VideoFormat.AVI, m_videoEnabled = true };
        Assert.Equal(" -an", options.GetConfiguration());

        // With no codecs set, 3GP gets mpeg4 and aac. AMV replaces the chosen frame rate and
        // sample rate with 25 and 22050, sets one channel and adds a block size.
        options = new FFMpegOptions { m_videoFormat = VideoFormat._3GP, m_videoEnabled = true, m_audioEnabled = true };
        Assert.Equal(" -vcodec mpeg4 -acodec aac", options.GetConfiguration());
        options = new FFMpegOptions { m_videoFormat = VideoFormat.AMV, m_videoEnabled = true, m_audioEnabled = true, m_videoFrameRate = "30", m_audioSampleRate = "44100" };
        Assert.Equal(" -r 25 -ac 1 -ar 22050 -block_size 882", options.GetConfiguration());
    }

    [Fact]
    public void GZipRoundTrip()
    {
        // A fixed name in the temp folder; the file and its .gz copy are both deleted at the end.
        string path = Path.Combine(Path.GetTempPath(), "gzip-test.txt");
        string text = new string('x', 100000) + "end";
        File.WriteAllText(path, text);
        GZip.Compress(new FileInfo(path));
        // The 100000 repeated characters must compress to under 1000 bytes in a file named like
        // the source with .gz appended.
        Assert.True(new FileInfo(path + ".gz").Length < 1000);
        File.Delete(path);
        // Decompress recreates the source path by dropping .gz, which is why the original is
        // deleted first.
        GZip.Decompress(new FileInfo(path + ".gz"));
        Assert.Equal(text, File.ReadAllText(path));

        using (MemoryStream destination = new MemoryStream())
        {
            // CopyTo returns the number of bytes it copied, here all 200000.
            Assert.Equal(200000, GZip.CopyTo(new MemoryStream(new byte[200000]), destination));
            Assert.Equal(200000, destination.Length);
        }
        File.Delete(path);
        File.Delete(path + ".gz");
    }

    [Theory]
    [InlineData(Orientation.Horizontal, 10, 20, 60, 20)]
    [InlineData(Orientation.Vertical, 20, 10, 20, 60)]
    public void PillsAreDrawnInsideTheirRectangle(Orientation orientation, int x, int y, int width, int height)
    {
        // For each orientation, both the single-layer and the layered pill are drawn on a fresh
        // white bitmap.
        foreach (int layers in new[] { 1, 2 })
            using (Bitmap bitmap = new Bitmap(100, 100))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    RectangleF rect = new RectangleF(x, y, width, height);
                    if (layers == 1)
                        DrawMACStyleHelper.DrawAquaPillSingleLayer(g, rect, Color.Blue, orientation);
                    else
                        DrawMACStyleHelper.DrawAquaPill(g, rect, Color.Blue, orientation);
                }
                Color middle = bitmap.GetPixel(x + width / 2, y + height / 2);
                Assert.True(middle.B > middle.R + 50, "the middle is blue");
                // the rectangle's corners lie outside the round ends
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(x + 1, y + 1).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(x + width - 2, y + height - 2).ToArgb());
                // A point two pixels to the right of the rectangle must stay white, so nothing is
                // drawn outside it.
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(x + width + 2, y + height / 2).ToArgb());
            }
    }

    [Fact]
    public void DesignerFiltersPropertiesAndEvents()
    {
        // The filters remove entries from the given tables: of the three properties only Value
        // stays, and of the two events only ValueChanged. Selection rules report Locked.
        MACTrackBarDesigner designer = new MACTrackBarDesigner();
        IDesignerFilter filter = designer;
        IDictionary properties = new Hashtable { { "Size", 1 }, { "AllowDrop", 1 }, { "Value", 1 } };
        filter.PostFilterProperties(properties);
        Assert.Equal(new object[] { "Value" }, new ArrayList(properties.Keys).ToArray());
        IDictionary events = new Hashtable { { "DataBindingsChanged", 1 }, { "ValueChanged", 1 } };
        filter.PostFilterEvents(events);
        Assert.Equal(new object[] { "ValueChanged" }, new ArrayList(events.Keys).ToArray());
        Assert.Equal(System.Windows.Forms.Design.SelectionRules.Locked, designer.SelectionRules);
    }

    [Fact]
    public void AboutShowsTheVersionAndLinksToTheSite()
    {
        using (AboutForm about = new AboutForm())
        {
            Control[] controls = new Control[about.Controls.Count];
            about.Controls.CopyTo(controls, 0);
            Assert.Contains(controls, c => c.Text == "Version " + AppSettings.AppInfo.Version);

            // the links open their targets with the desktop's opener, here one that writes them down
            string bin = Path.Combine(Path.GetTempPath(), "opener-" + Guid.NewGuid());
            string opened = Path.Combine(bin, "opened.txt");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
            MainWindowTests.Run("chmod", "+x " + Path.Combine(bin, "xdg-open"));
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            // The links are clicked from top to bottom by raising their protected OnLinkClicked
            // method.
            foreach (LinkLabel link in controls.OfType<LinkLabel>().OrderBy(l => l.Top))
                MainWindowTests.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            Environment.SetEnvironmentVariable("PATH", path);
            // The opener may run after the click returns, so the file is polled until it has two
            // lines, at most 100 times at 50 ms, which is five seconds.
            for (int i = 0; i < 100 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); i++)
                Thread.Sleep(50);
            // Once sorted, the lines must be the site link and the mail link, both built from
            // Config.Domain.
            Assert.Equal(new[] { "http://" + Config.Domain, "mailto:support@" + Config.Domain }, File.ReadAllLines(opened).OrderBy(l => l));
            Directory.Delete(bin, true);
        }
    }
}

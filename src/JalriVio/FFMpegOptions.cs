/*
 * Turns the chosen conversion settings into an ffmpeg argument string. GetConfiguration appends
 * one flag per setting through Option, which skips empty values and AudioChannel.ORIGINAL so the
 * source's value is kept. Every piece it adds starts with a space. 3GP output gets default codecs,
 * and AMV output gets a fixed frame rate and fixed audio parameters.
 */
namespace JalriVio
{
    public class FFMpegOptions
    {
        // cpu core count
        public int m_cpuCoreCount;

        // output video format
        public string m_videoFormat;

        // profile
        public string m_profileName;

        // video encoding         
        public bool m_videoEnabled;
        public string m_videoCodec;
        public string m_videoBitrate;
        public string m_videoFrameSize;
        public string m_videoFrameWidth;
        public string m_videoFrameHeight;
        public string m_videoFrameRate;
        public string m_videoAspect;

        // audio encoding 
        public bool m_audioEnabled;
        public string m_audioCodec;
        public string m_audioBitrate;     
        public string m_audioChannels;
        public string m_audioSampleRate;
             
        // constructor
        public FFMpegOptions()
        { 
        }

        // get configuration
        public string GetConfiguration()
        {
            // Example: 2 cores, video off, audio codec aac at 128k, Stereo, 44100 gives " -threads
            // 2 -vn -acodec aac -b:a 128k -ac 2 -ar 44100".
            string options = "";

            if (m_cpuCoreCount > 0)
                options += " -threads " + m_cpuCoreCount;

            if (!m_videoEnabled)
                options += " -vn";
            else
            {
                // 3GP gets mpeg4 only when no codec is chosen; the Option call that follows then
                // emits nothing for the unset codec, so -vcodec is not written twice.
                if (m_videoFormat == VideoFormat._3GP && !IsSet(m_videoCodec))
                    options += " -vcodec mpeg4";
                options += Option("-vcodec", m_videoCodec) + Option("-b:v", m_videoBitrate) + Option("-s", m_videoFrameSize);
                // AMV always gets -r 25, whatever frame rate was picked.
                options += Option("-r", m_videoFormat == VideoFormat.AMV ? "25" : m_videoFrameRate) + Option("-aspect", m_videoAspect);
            }

            if (!m_audioEnabled)
                options += " -an";
            else
            {
                if (m_videoFormat == VideoFormat._3GP && !IsSet(m_audioCodec))
                    options += " -acodec aac";
                options += Option("-acodec", m_audioCodec) + Option("-b:a", m_audioBitrate);
                // AMV holds only 22050 Hz mono sound, in blocks of one frame at 25 fps
                if (m_videoFormat == VideoFormat.AMV)
                    options += " -ac 1 -ar 22050 -block_size 882";
                else
                    options += Option("-ac", ChannelCount(m_audioChannels)) + Option("-ar", m_audioSampleRate);
            }

            return options;
        }

        private static bool IsSet(string value)
        {
            // Null, empty and Original all mean the setting is left to ffmpeg.
            return !string.IsNullOrEmpty(value) && value != AudioChannel.ORIGINAL;
        }

        private static string Option(string name, string value)
        {
            return IsSet(value) ? " " + name + " " + value : "";
        }

        private static string ChannelCount(string channels)
        {
            switch (channels)
            {
                case AudioChannel.MONO: return "1";
                case AudioChannel.STEREO: return "2";
                case AudioChannel._3_1: return "4";
                case AudioChannel._5_1: return "6";
                // Any other text, such as a plain number like 2, passes through unchanged.
                default: return channels;
            }
        }
    }
}

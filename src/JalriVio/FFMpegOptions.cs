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
            string options = "";

            return options;
        }
    }
}

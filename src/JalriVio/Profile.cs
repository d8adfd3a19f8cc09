/*
 * Plain container of public string fields for a named preset: its identity, its video settings and
 * its audio settings, with a separate guid field for each group; nothing here reads or checks
 * them.
 */
namespace JalriVio
{
    public class Profile
    {
        // constructor
        public Profile()
        {
        }

        public string m_preset;

        public string m_guid;
        public string m_name;
        public string m_description;

        public string m_videoGuid;
        public string m_videoBitrate;
        public string m_videoFrameRate;
        public string m_videoWidth; 
        public string m_videoHeight;
        public string m_videoCodec;

        public string m_audioGuid;
        public string m_audioBitrate;
        public string m_audioSampleRate;
        public string m_audioSampleSize;
        public string m_audioChannels;
        public string m_audioCodec;
    }
}

/*
 * Names the audio containers and channel layouts, and supplies the choice lists for audio
 * settings. Each list from AudioSettings starts with AudioChannel.ORIGINAL. FFMpegOptions treats
 * that value as unset, so picking it drops the matching ffmpeg flag and keeps the source's
 * setting. The other entries are plain text that goes straight into ffmpeg options.
 */
namespace JalriVio
{
    public static class AudioFormat
    {
        //Audio Format
        public static string MP3 = "MP3";
        public static string MP2 = "MP2";
        public static string AC3 = "AC3";
        public static string AAC = "AAC";
        public static string AMR = "AMR";
        public static string FLAC = "FLAC";
        public static string OGG = "OGG";
        public static string M4A = "M4A";
        public static string WAV = "WAV";
        public static string WMA = "WMA";
    }

    public static class AudioSettings
    {
        //Audio Srate
        public static string[] GetAudioSampleRates_8_48()
        {
            // Each call builds a fresh array, so a caller may change or reorder it without
            // affecting later calls; rates are in Hz, the unit ffmpeg's -ar option takes.
            return new string[] { AudioChannel.ORIGINAL, "8000", "11025", "16000", "22050", "24000", "32000", "44100", "48000" };
        }

        public static string[] GetAudioSampleRates_11_44()
        {
            return new string[] { AudioChannel.ORIGINAL, "11025", "22050", "44100" };
        }

        public static string[] GetAudioSizes()
        {
            return new string[] { AudioChannel.ORIGINAL, "8", "16", "24", "32" };
        }

        public static string[] GetAudioBitrates_96_320()
        {
            // Bitrates carry ffmpeg's k suffix, so 128k can reach the -b:a option unchanged,
            // meaning 128 kbit/s.
            return new string[] { AudioChannel.ORIGINAL, "96k", "112k", "128k", "160k", "192k", "224k", "256k", "320k" };
        }

        public static string[] GetAudioBitrates_16_320()
        {
            return new string[] { AudioChannel.ORIGINAL, "16k", "24k", "32k", "48k", "64k", "96k", "112k", "128k", "160k", "192k", "224k", "256k", "320k" };
        }

        public static string[] GetAudioBitrates_48_160()
        {
            return new string[] { AudioChannel.ORIGINAL, "48k", "56k", "64k", "80k", "96k", "112k", "128k", "160k" };
        }

        public static string[] GetAudioBitrates_64_320()
        {
            return new string[] { AudioChannel.ORIGINAL, "64k", "80k", "96k", "112k", "128k", "160k", "192k", "224k", "256k", "320k" };
        }

        public static string[] GetAudioBitrates_8_160()
        {
            return new string[] { AudioChannel.ORIGINAL, "8k", "16k", "24k", "32k", "48k", "64k", "96k", "112k", "128k", "160k" };
        }

        public static string[] GetAudioChannels()
        {
            // FFMpegOptions.ChannelCount maps these names to counts: Mono to 1, Stereo to 2, 3.1
            // to 4 and 5.1 to 6.
            return new string[] { AudioChannel.ORIGINAL, AudioChannel.MONO, AudioChannel.STEREO, AudioChannel._3_1, AudioChannel._5_1 };
        }
    }

    public static class AudioChannel
    {
        //Audio Channel
        public const string CUSTOM = "Custom";
        /// <summary>
        /// The video choice lists also use this value as their not-set marker; FFMpegOptions.IsSet
        /// compares against this exact text, so renaming it changes which values produce ffmpeg
        /// flags.
        /// </summary>
        public const string ORIGINAL = "Original";        
        public const string MONO = "Mono";
        public const string STEREO = "Stereo";
        public const string _3_1 = "3.1";
        public const string _5_1 = "5.1";
    }
}

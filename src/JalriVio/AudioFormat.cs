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
            return null;
        }

        public static string[] GetAudioSampleRates_11_44()
        {
            return null;
        }

        public static string[] GetAudioSizes()
        {
            return null;
        }

        public static string[] GetAudioBitrates_96_320()
        {
            return null;
        }

        public static string[] GetAudioBitrates_16_320()
        {
            return null;
        }

        public static string[] GetAudioBitrates_48_160()
        {
            return null;
        }

        public static string[] GetAudioBitrates_64_320()
        {
            return null;
        }

        public static string[] GetAudioBitrates_8_160()
        {
            return null;
        }

        public static string[] GetAudioChannels()
        {
            return null;
        }
    }

    public static class AudioChannel
    {
        //Audio Channel
        public const string CUSTOM = "Custom";
        public const string ORIGINAL = "Original";        
        public const string MONO = "Mono";
        public const string STEREO = "Stereo";
        public const string _3_1 = "3.1";
        public const string _5_1 = "5.1";
    }
}

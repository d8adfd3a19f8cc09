/*
 * Names the video containers, target devices and web services, and supplies the video choice
 * lists. Like the audio lists, each VideoSettings array starts with AudioChannel.ORIGINAL, which
 * FFMpegOptions reads as unset.
 */
namespace JalriVio
{
    public static class VideoFormat
    {
        //Video Format Selection
        public const string AVI = "AVI";
        public const string DVD = "DVD";
        public const string WMV = "WMV";
        public const string MPEG = "MPEG";
        public const string MP4 = "MP4";
        public const string FLV = "FLV";
        /// <summary>
        /// The leading underscore is needed because a C# name cannot start with a digit; 3GP is the
        /// value FFMpegOptions compares m_videoFormat against.
        /// </summary>
        public const string _3GP = "3GP";
        public const string MKV = "MKV";
        public const string SWF = "SWF";
        public const string AMV = "AMV";
        public const string WEBM = "WEBM";
        public const string MOV = "MOV";
        public const string RM = "RM";
        public const string M4V = "M4V";
    }

    public static class VideoSettings
    {
        //Frame Size
        public static string[] GetBigFrameSizes()
        {
            // Sizes use the WIDTHxHEIGHT text form that ffmpeg's -s option takes, for example
            // 1280x720.
            return new string[] { AudioChannel.ORIGINAL, "320x240", "640x480", "720x480", "720x576", "1280x720", "1920x1080" };
        }

        //Frame Rate
        public static string[] GetBigFrameRates()
        {
            // Rates are kept as strings so that fractional values such as 29.97 keep their exact
            // text when FFMpegOptions passes them to -r.
            return new string[] { AudioChannel.ORIGINAL, "15", "23.976", "24", "25", "29.97", "30", "50", "60" };
        }

        //Aspect Ratio
        public static string[] GetAspects()
        {
            // Ratios keep the W:H form that ffmpeg's -aspect option accepts.
            return new string[] { AudioChannel.ORIGINAL, "4:3", "16:9" };
        }
    }

    public static class DeviceFormat
    {
        //Devices
        public const string APPLE = "APPLE";
        public const string ANDROID = "ANDROID";
        public const string BLACKBERRY = "BLACKBERRY";
        public const string SONY = "SONY";
        public const string CONSOLE = "CONSOLE";
        public const string PLAYER = "PLAYER";
        public const string CREATIVE = "CREATIVE";
        public const string MOBILE = "MOBILE";
        public const string PALM = "PALM";
    }

    public static class WebFormat
    {
        //Web
        public const string YOUTUBE = "YOUTUBE";
        public const string VIMEO = "VIMEO";
        public const string FACEBOOK = "FACEBOOK";
        public const string DAILYMOTION = "DAILYMOTION";
        public const string TWITVID = "TWITVID";
        public const string FLICKR = "FLICKR";
        public const string DROPBOX = "DROPBOX";
    }
}

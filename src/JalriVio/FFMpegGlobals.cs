/*
 * Holds the paths to two external tools as public fields, with no defaults.
 */
namespace JalriVio
{
    // proc global values
    public class FFMpegGlobals
    {
        public string m_ffmpegPath;
        public string m_dvdAuthorPath;

        // constructor
        public FFMpegGlobals()
        {        
        }      
    }
}

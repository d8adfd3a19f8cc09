/*
 * A file in the list: its path, and the duration and the video and audio stream descriptions that
 * ffmpeg prints for it. A file that ffmpeg can't read keeps them empty.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using JalriVio;

namespace ValraBex {
	public class FileToConvert {
		public string m_path;
		public string m_name;
		public TimeSpan m_duration;
		public string m_video = "";
		public string m_audio = "";

		public FileToConvert(string path, FFMpegGlobals globals) {
			m_path = path;
			m_name = Path.GetFileName(path);
			ProcessStartInfo info = new ProcessStartInfo(globals.m_ffmpegPath, "-i \"" + path + "\"");
			info.UseShellExecute = false;
			info.CreateNoWindow = true;
			info.RedirectStandardError = true;
			string output;
			using (Process process = Process.Start(info)) {
				output = process.StandardError.ReadToEnd();
				process.WaitForExit();
			}
			Match match = Regex.Match(output, @"Duration: (\d+:\d\d:\d\d\.\d+)");
			if (match.Success)
				m_duration = TimeSpan.Parse(match.Groups[1].Value);
			match = Regex.Match(output, @"Stream #.*?: Video: (.*)");
			if (match.Success)
				m_video = match.Groups[1].Value.Trim();
			match = Regex.Match(output, @"Stream #.*?: Audio: (.*)");
			if (match.Success)
				m_audio = match.Groups[1].Value.Trim();
		}
	}
}

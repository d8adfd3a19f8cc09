/*
 * Holds process-wide strings; the static constructor sets Version from the application's product
 * version.
 */
using System;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace AppSettings
{
	internal class AppInfo
	{
		public static string LookupValue;

		public static string Version;

		static AppInfo()
		{
			Version = Application.ProductVersion;
		}
	}
}

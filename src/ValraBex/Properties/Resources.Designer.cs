using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Runtime.Versioning;

namespace ValraBex.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("ValraBex.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return resourceCulture;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				resourceCulture = value;
			}
		}

		internal static Bitmap ThreeGp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("ThreeGp", resourceCulture);
			}
		}

		internal static Bitmap AddFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("AddFile", resourceCulture);
			}
		}

		internal static Bitmap AddFolder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("AddFolder", resourceCulture);
			}
		}

		internal static Bitmap ANDROID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("ANDROID", resourceCulture);
			}
		}

		internal static Bitmap APPLE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("APPLE", resourceCulture);
			}
		}

		internal static Bitmap AVI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("AVI", resourceCulture);
			}
		}

		internal static Bitmap BLACKBERRY
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("BLACKBERRY", resourceCulture);
			}
		}

		internal static Bitmap Browse
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Browse", resourceCulture);
			}
		}

		internal static Bitmap btn_donate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("btn_donate", resourceCulture);
			}
		}

		internal static Bitmap Bug
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Bug", resourceCulture);
			}
		}

		internal static Bitmap CONSOLE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("CONSOLE", resourceCulture);
			}
		}

		internal static Bitmap Convert
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Convert", resourceCulture);
			}
		}

		internal static Bitmap CREATIVE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("CREATIVE", resourceCulture);
			}
		}

		internal static Bitmap DAILYMOTION
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("DAILYMOTION", resourceCulture);
			}
		}

		internal static Bitmap DeleteAll
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("DeleteAll", resourceCulture);
			}
		}

		internal static Bitmap DeleteFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("DeleteFile", resourceCulture);
			}
		}

		internal static Bitmap donate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("donate", resourceCulture);
			}
		}

		internal static Bitmap Down
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Down", resourceCulture);
			}
		}

		internal static Bitmap DROPBOX
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("DROPBOX", resourceCulture);
			}
		}

		internal static Bitmap DVD
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("DVD", resourceCulture);
			}
		}

		internal static Bitmap Facebook
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Facebook", resourceCulture);
			}
		}

		internal static Bitmap FACEBOOK1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("FACEBOOK1", resourceCulture);
			}
		}

		internal static Bitmap FLICKR
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("FLICKR", resourceCulture);
			}
		}

		internal static Bitmap FLV
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("FLV", resourceCulture);
			}
		}

		internal static Bitmap Info
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Info", resourceCulture);
			}
		}

		internal static Bitmap MKV
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("MKV", resourceCulture);
			}
		}

		internal static Bitmap MOBILE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("MOBILE", resourceCulture);
			}
		}

		internal static Bitmap MOV
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("MOV", resourceCulture);
			}
		}

		internal static Bitmap Movie
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Movie", resourceCulture);
			}
		}

		internal static Bitmap MP4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("MP4", resourceCulture);
			}
		}

		internal static Bitmap MPEG
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("MPEG", resourceCulture);
			}
		}

		internal static Bitmap Options
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Options", resourceCulture);
			}
		}

		internal static Bitmap PALM
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("PALM", resourceCulture);
			}
		}

		internal static Bitmap Pause
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Pause", resourceCulture);
			}
		}

		internal static Bitmap Play
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Play", resourceCulture);
			}
		}

		internal static Bitmap PLAYER
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("PLAYER", resourceCulture);
			}
		}

		internal static Bitmap RM
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("RM", resourceCulture);
			}
		}

		internal static Bitmap Rss
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Rss", resourceCulture);
			}
		}

		internal static Bitmap SONY
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("SONY", resourceCulture);
			}
		}

		internal static Bitmap StopPlay
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("StopPlay", resourceCulture);
			}
		}

		internal static Bitmap SWF
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("SWF", resourceCulture);
			}
		}

		internal static Bitmap Twitter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Twitter", resourceCulture);
			}
		}

		internal static Bitmap TWITVID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("TWITVID", resourceCulture);
			}
		}

		internal static Bitmap Up
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("Up", resourceCulture);
			}
		}

		internal static Bitmap VIMEO
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("VIMEO", resourceCulture);
			}
		}

		internal static Bitmap WEBM
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("WEBM", resourceCulture);
			}
		}

		internal static Bitmap WMV
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("WMV", resourceCulture);
			}
		}

		internal static Bitmap YOUTUBE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Bitmap)ResourceManager.GetObject("YOUTUBE", resourceCulture);
			}
		}
	}
}

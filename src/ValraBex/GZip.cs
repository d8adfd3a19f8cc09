using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace ValraBex
{
	public static class GZip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Compress(FileInfo fi)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Decompress(FileInfo fi)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static long CopyTo(this Stream source, Stream destination)
		{
			return default(long);
		}
	}
}

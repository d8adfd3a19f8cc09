/*
 * Gzip-compresses a file into a sibling named with ".gz" appended, or decompresses one into a file
 * named without its last extension. Both directions stream through CopyTo.
 */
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
			using (FileStream input = fi.OpenRead())
			using (FileStream output = File.Create(fi.FullName + ".gz"))
			using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress))
				CopyTo(input, gzip);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Decompress(FileInfo fi)
		{
			using (FileStream input = fi.OpenRead())
			using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress))
			using (FileStream output = File.Create(fi.FullName.Remove(fi.FullName.Length - fi.Extension.Length)))
				CopyTo(gzip, output);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static long CopyTo(this Stream source, Stream destination)
		{
			// Reads in 81920-byte chunks until Read returns 0 at end of stream, and returns the
			// total number of bytes written.
			byte[] buffer = new byte[81920];
			long count = 0;
			int read;
			while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
			{
				destination.Write(buffer, 0, read);
				count += read;
			}
			return count;
		}
	}
}

/*
 * Starts the application on a single-threaded apartment thread, applies process-wide networking
 * and rendering settings, then runs MainWindow as the main form.
 */
using System;
using System.Windows.Forms;

namespace ConverterLauncher {
	internal static class Program {
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main() {
			// Raises the per-host limit on concurrent HTTP connections, which otherwise is 2 for
			// client apps.
			System.Net.ServicePointManager.DefaultConnectionLimit = 1000000;
			Application.EnableVisualStyles();
			// Must come before any window is created, otherwise it throws
			// InvalidOperationException.
			Application.SetCompatibleTextRenderingDefault(false);
			// Blocks until MainWindow closes, which ends the process.
			Application.Run(new ValraBex.MainWindow());
		}
	}
}

namespace ValraBex {
	public class Log {
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Write(bool bAppend, string str) {
			using (System.IO.StreamWriter writer = new System.IO.StreamWriter(System.IO.Path.Combine(JalriVio.Config.ComponentPath(), "log.txt"), bAppend))
				writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + str);
		}
	}
}

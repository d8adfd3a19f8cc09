/*
 * A static-only drawing helper for the slider, offering pill-shaped fills and layered shading.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace ZenreNix.SliderBar {
	/// <summary>
	/// Sealed, with only a private constructor, so it can't be instantiated or subclassed, and the
	/// members are reached through the type.
	/// </summary>
	public sealed class DrawMACStyleHelper {
		#region Constructors
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private DrawMACStyleHelper() {
		}
		#endregion

		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void DrawAquaPill(Graphics g, RectangleF drawRectF, Color drawColor, Orientation orientation) {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void DrawAquaPillSingleLayer(Graphics g, RectangleF drawRectF, Color drawColor, Orientation orientation) {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void FillPill(Brush b, RectangleF rect, Graphics g) {
		}
    }
}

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
			DrawAquaPillSingleLayer(g, drawRectF, drawColor, orientation);
			// a gloss over the near half of the pill's thickness
			RectangleF glossRectF = drawRectF;
			if (orientation == Orientation.Horizontal) {
				glossRectF.Inflate(-drawRectF.Height / 4, 0);
				glossRectF.Height /= 2;
			}
			else {
				glossRectF.Inflate(0, -drawRectF.Width / 4);
				glossRectF.Width /= 2;
			}
			using (Brush gloss = new SolidBrush(Color.FromArgb(128, Color.White)))
				FillPill(gloss, glossRectF, g);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void DrawAquaPillSingleLayer(Graphics g, RectangleF drawRectF, Color drawColor, Orientation orientation) {
			LinearGradientMode mode = orientation == Orientation.Horizontal ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
			using (Brush shade = new LinearGradientBrush(drawRectF, ControlPaint.Light(drawColor), drawColor, mode))
				FillPill(shade, drawRectF, g);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void FillPill(Brush b, RectangleF rect, Graphics g) {
			// the ends are half circles whose diameter is the pill's thickness
			using (GraphicsPath path = new GraphicsPath()) {
				if (rect.Width > rect.Height) {
					path.AddArc(rect.Left, rect.Top, rect.Height, rect.Height, 90, 180);
					path.AddArc(rect.Right - rect.Height, rect.Top, rect.Height, rect.Height, 270, 180);
				}
				else {
					path.AddArc(rect.Left, rect.Top, rect.Width, rect.Width, 180, 180);
					path.AddArc(rect.Left, rect.Bottom - rect.Width, rect.Width, rect.Width, 0, 180);
				}
				path.CloseFigure();
				g.FillPath(b, path);
			}
		}
    }
}

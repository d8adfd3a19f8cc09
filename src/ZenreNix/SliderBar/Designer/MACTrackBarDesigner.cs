/*
 * A Visual Studio designer for the MACTrackBar slider that locks its placement and hides many
 * inherited properties and events from the Properties window. The designer calls
 * PostFilterProperties and PostFilterEvents after collecting members, and any name removed there
 * disappears from the grid for that control. SelectionRules returns Locked, so the control gets no
 * move or resize handles on the design surface.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace ZenreNix.SliderBar.Designer {
	public class MACTrackBarDesigner : System.Windows.Forms.Design.ControlDesigner {
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MACTrackBarDesigner() {
		}

		/// <summary>
		/// Locked means the control can't be dragged or resized in the designer, which works
		/// together with the size and position entries removed below.
		/// </summary>
		public override System.Windows.Forms.Design.SelectionRules SelectionRules {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return System.Windows.Forms.Design.SelectionRules.Locked; }
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void PostFilterProperties(System.Collections.IDictionary Properties) {
			//remove some of the common properties
			//from the ControlDesigner class
			Properties.Remove("AllowDrop");
			Properties.Remove("BackColor");
			Properties.Remove("BackgroundImage");
			Properties.Remove("BackgroundImageLayout");
			Properties.Remove("MaximumSize");
			Properties.Remove("MinimumSize");
			Properties.Remove("ForeColor");
			Properties.Remove("FlatStyle");
			Properties.Remove("Cursor");
			Properties.Remove("IsAccessible");
			Properties.Remove("ImeMode");
			Properties.Remove("RightToLeft");
			Properties.Remove("Margin");
			Properties.Remove("Padding");
			Properties.Remove("UseWaitCursor");

			// all the properties which have to do with size
			// and position of the component are blocked
			// as changing those properties will 'corrupt' the
			// design when displayed on the desktop
			Properties.Remove("AutoSize");
			Properties.Remove("Size");
			Properties.Remove("Anchor");
			Properties.Remove("Dock");
			Properties.Remove("Location");
			Properties.Remove("AutoSizeMode");
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void PostFilterEvents(System.Collections.IDictionary events) {
			//remove some events from the
			//ControlDesigner base class that
			//do not apply to this component
			events.Remove("DataBindingsChanged");

			//remove some common events from the
			//ControlDesigner base class that do
			//not apply to this control
			events.Remove("Layout");
			events.Remove("LocationChanged");
			events.Remove("BackgroundImageLayoutChanged");
			events.Remove("MaximumSizeChanged");
			events.Remove("MinimumSizeChanged");
			events.Remove("DockChanged");
			events.Remove("HelpRequested");
			events.Remove("RightToLeftChanged");
			events.Remove("MarginChanged");
			events.Remove("PaddingChanged");
			events.Remove("AutoSizeChanged");
			events.Remove("AutoSizeModeChanged");
			events.Remove("AnchorChanged");
			events.Remove("AllowDropChanged");
		}
	}
}

/*
 * One entry of an ImagedComboBox: the text and the image drawn for it, and a tag for its owner.
 */
using System.Drawing;

namespace ComboxExtended {
	public class ComboBoxItem {
		public string Text;
		public Image Image;
		public object Tag;

		public ComboBoxItem(string text, Image image, object tag) {
			Text = text;
			Image = image;
			Tag = tag;
		}

		public override string ToString() {
			return Text;
		}
	}
}

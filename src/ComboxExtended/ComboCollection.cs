/*
 * A typed list for ImagedComboBox.Items that repeats every change in the combo box's own item
 * list, so the box keeps one entry for each item that it draws.
 */
using System.Collections;
using System.Collections.ObjectModel;

namespace ComboxExtended {
	public class ComboCollection<T> : Collection<T> {
		private IList list;

		public ComboCollection(IList list) {
			this.list = list;
		}

		protected override void InsertItem(int index, T item) {
			base.InsertItem(index, item);
			list.Insert(index, item);
		}

		protected override void SetItem(int index, T item) {
			base.SetItem(index, item);
			list[index] = item;
		}

		protected override void RemoveItem(int index) {
			base.RemoveItem(index);
			list.RemoveAt(index);
		}

		protected override void ClearItems() {
			base.ClearItems();
			list.Clear();
		}
	}
}

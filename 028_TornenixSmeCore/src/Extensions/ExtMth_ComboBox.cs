/*
 * Adds each value of a sequence or argument list to a ComboBox's items, one Add call per item in
 * order.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace Tornenix.Sme.Core.Extensions {
	public static class ExtMth_ComboBox {
		public static void AddRange(this ComboBox.ObjectCollection cmbItems, IEnumerable<object> values) {
			foreach (object o in values) {
				cmbItems.Add(o);
			}
		}

		public static void AddRange(this ComboBox.ObjectCollection cmbItems, params object[] values) {
			foreach (object o in values) {
				cmbItems.Add(o);
			}
		}

		/// <summary>
		/// A List&lt;T&gt; argument binds here rather than to the params overloads, so it is added
		/// item by item, not as one object.
		/// </summary>
		public static void AddRange<T>(this ComboBox.ObjectCollection cmbItems, List<T> values) {
			foreach (T o in values) {
				cmbItems.Add(o);
			}
		}

		public static void AddRange<T>(this ComboBox.ObjectCollection cmbItems, params T[] values) {
			foreach (T o in values) {
				cmbItems.Add(o);
			}
		}
	}
}

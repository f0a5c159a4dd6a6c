/*
 * Adds each element of a sequence or argument list to a WinForms ComboBox item collection, one Add
 * call per item, in order.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Vallarex.Calbenix
{
    public static class ExtensionMethods_ComboBox
    {
		public static void AddRange(	this ComboBox.ObjectCollection cmbItems,
										IEnumerable<object> values)
		{
			foreach (var item in values)
			{
				cmbItems.Add(item);
			}
		}

		public static void AddRange(this ComboBox.ObjectCollection cmbItems,
										  params object[] values)
		{
			foreach (var item in values)
			{
				cmbItems.Add(item);
			}
		}

		/// <summary>
		/// The generic overloads cover lists and arrays of value types, which covariance does not
		/// let pass as IEnumerable&lt;object&gt; or object[].
		/// </summary>
		public static void AddRange<T>(		this ComboBox.ObjectCollection cmbItems,
											List<T> values)
		{
			foreach (var item in values)
			{
				cmbItems.Add(item);
			}
		}

		public static void AddRange<T>(		this ComboBox.ObjectCollection cmbItems,
											params T[] values)
		{
			foreach (var item in values)
			{
				cmbItems.Add(item);
			}
		}
    }
}

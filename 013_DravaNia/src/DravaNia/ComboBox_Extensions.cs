/*
 * Adds each value from a sequence to a combo box's item collection, one Add call per value, in
 * enumeration order.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DravaNia
{
    public static class ComboBox_Extensions
    {
        public static void AddRange(this ComboBox.ObjectCollection cmbItems,  IEnumerable<object> values)
        {
            foreach (var value in values)
            {
                cmbItems.Add(value);
            }
        }
    }
}

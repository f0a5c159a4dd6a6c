using System;

namespace Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl.Classes
{
    /// <summary>
    /// Helpers for values that Visual FoxPro hands over COM.
    /// </summary>
    public static class VFPHelper
    {
        /// <summary>
        /// VFP passes arrays as SAFEARRAYs that may start at index 1; this copies one into a
        /// zero-based byte[] (a byte[] that is already zero-based is returned as it is).
        /// </summary>
        public static byte[] ToSZArray(object array)
        {
            if (array is byte[] bytes)
                return bytes;

            var source = (Array)array;
            var result = new byte[source.Length];
            var i = 0;
            foreach (var item in source)
                result[i++] = Convert.ToByte(item);
            return result;
        }
    }
}

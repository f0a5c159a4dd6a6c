/*
 * Returns an array's final element; an empty array throws IndexOutOfRangeException.
 */
namespace Tornenix.Sme.Core.Extensions
{
    public static class ExtMth_Array
    {
        public static T Last<T>(this T[] arr)
        {
            return arr[arr.Length - 1];
        }        
    }
}

namespace Tornenix
{
    public static class Int32Ex
    {
        /// <summary>
        /// Parse a string to a nullable int
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>

        public static int? Parse(string s)
        {
            // Null gives null, but an empty or non-numeric string throws FormatException.
            return s != null ? int.Parse(s) : (int?)null;
        }
    }
}

using Tornenix.Sme.Core;
using System;

namespace Tornenix.Sme.SearchGrid
{
    /// <summary>
    /// Tipo di dato javascript
    /// </summary>
    public enum JavascriptType
    {
        /// <summary>
        /// Unknown is -1, so the default value 0 is String, not Unknown.
        /// </summary>
        Unknown = -1,
        String = 0,
        Numeric = 1,
        Boolean = 2,
        Datetime = 3,
        Enum = 4
    }
}

/*
 * Declares TableExAttribute, which attaches a description, root and view flags, and a
 * comma-separated list of primary keys to a class, property or field.
 */
using System;
using System.Linq.Expressions;

namespace Tornenix.Sme.Core.DataModels
{
    /// <summary>
    /// Corrisponde ai possibili contenuti dell'attributo TableExAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class TableExAttribute : Attribute
    {
        public string Description { get; set; }
        public bool IsRoot { get; set; }
        public bool IsView { get; set; }
        /// <summary>
        /// Separati da virgola.
        /// </summary>
        public string PrimaryKeys { get; set; }

        public bool HasPrimaryKey
        {
            // True for any non-null PrimaryKeys, including an empty string.
            get { return PrimaryKeys != null; }
        }
    }

}

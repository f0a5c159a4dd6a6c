using System;
using System.Diagnostics;

using Vallarex.Dranotra.IXTEREN;

namespace Vallarex.Dranotra.SqlClrDeployer
{
    /// <summary>Represents a Sql Server User Defined Types</summary>
    [DebuggerDisplay("{SFType} - {Target} - {Name}")]
    public class SqlClrObject
    {
        /// <summary>This enumeration codify the Sql type: S=Stored proc, function + T | S | A = Table,Scalar,Aggregate
        ///             SP        S   P
        ///             TVF       T   V
        ///             SVF       S   V
        ///             UDA       U   A
        /// </summary>
        public enum ObjType
        {
            /// <summary>Stored proc</summary>
            SP = 0,
            /// <summary>Table Valued Functions</summary>
            TVF = 1,
            /// <summary>Scalar Valued Functions</summary>
            SVF = 2,
            /// <summary>User Defined Aggregates</summary>
            UDA = 3,
        }
        /// <summary>
        /// Name used for the object in sorting and in the generated script.
        /// </summary>
        public String    Name { get; set; }
        public String    TSql4Alter { get; set; }
        public String    TSql4Create { get; set; }
        public String    TSql4CreatePrn { get; set; }
        public String    TSql4AlterPrn { get; set; }
        public String    TSql4DeletePrn { get; set; }
        public String    TSql4Delete { get; set; }
        public String    TSql4Exists { get; set; }
        /// <summary>
        /// Builds a conditional drop by putting the existence check in front of the drop statement.
        /// </summary>
        public String    TSql4DeleteIfExists => $"{this.TSql4Exists} {this.TSql4Delete}";
        /// <summary>
        /// Object kind; together with Name it sets the order of the generated script.
        /// </summary>
        public ObjType   SFType { get; set; }
        /// <summary>
        /// Flags naming the database kinds this object is created in.
        /// </summary>
        public TargetDB  Target { get; set; }
    }
}

/*
 * Holds one named view object's layout and type, linked to its data source (another such object or
 * a query) and to the objects that depend on it.
 */
using System;
using System.Collections.Generic;
using Tornenix.Sme.Web.Apps.DataAnalyzer.DataView;

namespace PelsaVex.DataAnalyzer.DataView
{
    [Serializable()]
    [System.Diagnostics.DebuggerDisplay("{Name} ds:{DataSourceName} type:{Type}")]
    public class OwcObj
    {
        /// <summary>
        /// cannot serialise either
        /// </summary>
        [NonSerialized]
        public string DataSourceName;

        public OwcObj DataSourceOWC;
        public Query DataSourceQry;

        /// <summary>
        /// Starts as an empty list, so a new object has no dependants rather than null.
        /// </summary>
        public List<OwcObj> DependantsOWC = new List<OwcObj>();

        public string Layout;
        public string LayoutId;
        public string Name;
        public OwcObjType Type;
    }
}

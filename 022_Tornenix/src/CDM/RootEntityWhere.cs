/*
 * Holds a root entity name with primary-key values and/or a filter text, and turns them into a
 * dynamic-LINQ where clause.
 */
using System;
using Tornenix.DBM;
using Tornenix.Extensions;

namespace Tornenix.CDM
{
    public class RootEntityWhere
    {
        public string RootEntityName;
        public object[] PKs;
        public string Filter;

        // Only used for json deserialization
        public RootEntityWhere() { }

        public RootEntityWhere(string rootEntityName, params object[] pks) : this(rootEntityName, null, pks) { }
        public RootEntityWhere(string rootEntityName, string filter) : this(rootEntityName, filter, null) { }
        private RootEntityWhere(string rootEntityName, string filter, object[] pks)
        {
            this.RootEntityName = rootEntityName;
            PKs = pks;
            Filter = filter;
        }

        public void SetFilter(string filter) { Filter = filter; }

        public string ToDLinqWhere(DataContextBase dc)
        {
            bool k = PKs != null && PKs.Length > 0;
            bool f = Filter.IsNullOrWhiteSpace() == false;
            // With neither keys nor a filter the clause is the literal false, so the query matches
            // no rows.
            if (!k && !f) return "false";
            // Keys take precedence: the PK type of the root entity is built from PKs and dc, and
            // it receives Filter when producing its own clause.
            return !k ?
                Filter :
                ((IPK)Activator.CreateInstance(dc.GetEntityPKType(RootEntityName, false), PKs, dc)).ToDLinqWhere(Filter);
        }
    }
}

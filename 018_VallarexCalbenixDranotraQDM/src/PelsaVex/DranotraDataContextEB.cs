/*
 * Creates a data context that logs its generated SQL, disables change tracking, and resolves
 * entity types by name.
 */
using System;
using Vallarex.Calbenix.Dranotra;

namespace PelsaVex
{
    public class DranotraDataContextEB : DranotraDataContext
    {
        public DranotraDataContextEB(DranotraDB dranotraDB) : base(dranotraDB)
        {
            EnableLogger();
            // LINQ to SQL requires this before any query runs; without tracking, the context can
            // read but not submit changes.
            ObjectTrackingEnabled = false;
        }

        public virtual Type GetType(string entityName)
        {
            return Type.GetType(entityName);
        }
    }
}

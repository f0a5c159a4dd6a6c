/*
 * Plain list of self-tracking entities with no data-layer set behind it; Assign clears and refills
 * it.
 */
using Tornenix.DBM;
using System.Collections.Generic;

namespace Tornenix.CDM
{
    public class CdmEntitySet<TCdmEntity> : List<TCdmEntity> where TCdmEntity : ISelfTrackingEntity
    {
        public void Assign(IEnumerable<TCdmEntity> entitySource)
        {
            Clear();
            this.AddRange(entitySource);
        }
    }
}

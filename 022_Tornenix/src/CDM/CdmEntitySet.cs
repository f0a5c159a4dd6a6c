/*
 * Keeps a list of wrappers and the data-layer EntitySet of their entities in step: every mutating
 * member applies the change to both, while reads, searches and enumeration use only the wrapper
 * list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Tornenix.DBM;

namespace Tornenix.CDM
{
    public class CdmEntitySet<TCdmEntity, TDbmEntity> : IList<TCdmEntity>
        where TCdmEntity : CdmEntity<TDbmEntity>
        where TDbmEntity : class, IDbmEntity
    {
        private readonly List<TCdmEntity> cdmEntities;
        private readonly EntitySet<TDbmEntity> dbmEntiySet; 

        /// <summary>
        /// The wrapper list starts empty whatever entitySet already holds, so only items added
        /// through this class are visible here.
        /// </summary>
        public CdmEntitySet(EntitySet<TDbmEntity> entitySet)
        {
            dbmEntiySet = entitySet;
            cdmEntities = new List<TCdmEntity>();
        }

        public IEnumerator<TCdmEntity> GetEnumerator()
        {
            return cdmEntities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(TCdmEntity entity)
        {
            dbmEntiySet.Add(entity.Entity);
            cdmEntities.Add(entity);
        }

        public void AddRange(List<TCdmEntity> entities)
        {
            dbmEntiySet.AddRange(entities.Select(e => e.Entity));
            cdmEntities.AddRange(entities);
        }

        public void Clear()
        {
            dbmEntiySet.Clear();
            cdmEntities.Clear();
        }

        public bool Contains(TCdmEntity entity)
        {
            return cdmEntities.Contains(entity);
        }

        public void CopyTo(TCdmEntity[] array, int arrayIndex)
        {
            cdmEntities.CopyTo(array, arrayIndex);
        }

        public bool Remove(TCdmEntity entity)
        {
            dbmEntiySet.Remove(entity.Entity);
            return cdmEntities.Remove(entity);
        }

        public int Count
        {
            get { return cdmEntities.Count(); }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public int IndexOf(TCdmEntity entity)
        {
            return cdmEntities.IndexOf(entity);
        }

        public void Insert(int index, TCdmEntity entity)
        {
            // The same index is used in both collections; positions only line up while both hold
            // the same entities in the same order.
            dbmEntiySet.Insert(index, entity.Entity);
            cdmEntities.Insert(index, entity);
        }

        public void RemoveAt(int index)
        {
            // The wrapper is read before it is removed, because its entity is needed to find the
            // item in the EntitySet.
            dbmEntiySet.Remove(cdmEntities[index].Entity);
            cdmEntities.RemoveAt(index);
        }

        public TCdmEntity this[int index]
        {
            get { return cdmEntities[index]; }
            // Replaces the wrapper item and swaps the old entity for the new one in the
            // underlying EntitySet.
            set
            {
                dbmEntiySet.Remove(cdmEntities[index].Entity);
                dbmEntiySet.Add(value.Entity);
                cdmEntities[index] = value;
            }
        }

        public void Assign(IEnumerable<TCdmEntity> entitySource)
        {
            // Materialized once so both collections receive exactly the same items even if the
            // source is a lazy query.
            var entityIList = entitySource.ToList();
            dbmEntiySet.Assign(entityIList.Select(e => e.Entity));
            cdmEntities.Clear();
            cdmEntities.AddRange(entityIList);
        }

        public int RemoveAll(Predicate<TCdmEntity> match)
        {
            // Matches are copied first so neither collection is changed while it is being
            // enumerated.
            var entityToRemove = cdmEntities.Where(e => match(e)).ToList();
            entityToRemove.ForEach(e => cdmEntities.Remove(e));
            entityToRemove.ForEach(e => dbmEntiySet.Remove(e.Entity));
            return entityToRemove.Count();
        }

        public void Sort()
        {
            // Uses the default comparer, so TCdmEntity must be comparable or Sort throws; the
            // EntitySet is then reassigned in the sorted order.
            cdmEntities.Sort();
            dbmEntiySet.Assign(cdmEntities.Select(e => e.Entity));
        }

    }
}

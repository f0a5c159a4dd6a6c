/*
 * Builds metadata about data-context and entity types by reflection and caches it per type in
 * concurrent dictionaries, so each type is normally scanned once, on its first request. A
 * data-context type maps to its table and view entities, keyed by class name. An entity type maps
 * to its check methods and to its column and association properties, from which the public lists
 * are filtered and wrapped again on every call. If a builder throws, nothing is cached and the
 * next call scans again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.DBM.Reflection
{
  public static class ReflectionCache
  /* ---------------------------------------------------------------------------- */
  {
    static readonly ConcurrentDictionary<Type, Dictionary<string, EntityInfo>> entitiesCache = new ConcurrentDictionary<Type, Dictionary<string, EntityInfo>>();
    static readonly ConcurrentDictionary<Type, List<EntityCheckInfo>> entityCheckInfosCache = new ConcurrentDictionary<Type, List<EntityCheckInfo>>();
    #region Entity

    public static Dictionary<string, EntityInfo> GetEntities(this Type dcType)
    {
      // Keys are simple class names, so two matching classes with the same Name in that namespace
      // make ToDictionary throw.
      return entitiesCache.GetOrAdd(dcType, t => getEntityInfos(t).ToDictionary(e => e.Type.Name, e => e));
    }

    public static EntityInfo GetEntity(this Type dcType, string entityName)
    {
      if (dcType.GetEntities().TryGetValue(entityName, out var e))
        return e;

      throw new Exception("La Tabella (o View) {0} non esiste nel DBModel {1}".Merge(entityName, dcType.FullName));
    }

    private static IEnumerable<EntityInfo> getEntityInfos(Type dcType)
    {
      // This is not an iterator method, so the type check and its exception happen at call time,
      // not when the result is enumerated. Candidates are all classes in the context's assembly
      // with exactly its namespace. Each kept class has a DbTable or a DbView attribute, and
      // either attribute may reach EntityInfo as null.
      if (typeof(DataContextBase).IsAssignableFrom(dcType))
        return dcType
          .Assembly
          .GetTypes()
          .Where(type => type.IsClass && type.Namespace == dcType.Namespace)
          .Select(type => new { type, CA = type.GetCustomAttribute<DbTableAttribute>() })
          .Select(a => new { a, CA = a.type.GetCustomAttribute<DbViewAttribute>() })
          .Where(a => a.a.CA != null || a.CA != null)
          .Select(a => new EntityInfo(a.a.type, a.a.CA, a.CA));

      throw new Exception("Il tipo ricevuto deve essere di classe DataContextBase o derivata.");
    }
    #endregion
    #region Checks
    public static List<EntityCheckInfo> GetEntityCheckInfos(this Type entityType)
    {
      return entityCheckInfosCache.GetOrAdd(entityType, et => getEntityCheckInfos(entityType).ToList());
    }

    private static IEnumerable<EntityCheckInfo> getEntityCheckInfos(Type entityType)
    {
      // Only public methods that carry CheckMethodAttribute are considered. They are ordered by
      // the attribute's Name, so the list order does not depend on reflection order.
      if (typeof(DbmEntity).IsAssignableFrom(entityType))
        return entityType
          .GetMethods()
          .Select(method => new { method, CA = method.GetCustomAttribute<CheckMethodAttribute>() })
          .Where(a => a.CA != null)
          .OrderBy(a => a.CA.Name)
          .Select(a => new EntityCheckInfo(a.method));

      throw new Exception("Il tipo ricevuto deve essere una entity derivata dalla classe DbmEntity.");
    }
    #endregion
    #region Fields
    static readonly ConcurrentDictionary<Type, List<EntityFieldInfo>> entityFieldInfoCache = new ConcurrentDictionary<Type, List<EntityFieldInfo>>();

    public static List<EntityColumnInfo> GetEntityColumnInfos(this Type entityType)
    {
      // Each call creates new EntityColumnInfo wrappers, so callers get fresh lists built over the
      // same cached field entries.
      return getEntityFieldInfosFromCache(entityType)
        .Where(e => e.IsColumn)
        .Select(e => new EntityColumnInfo(e))
        .ToList();
    }

    public static List<EntityAssociationInfo> GetEntityRefAssociationInfos(this Type entityType)
    {
      return getEntityFieldInfosFromCache(entityType)
        .Where(e => e.IsRefAssociation)
        .Select(e => new EntityAssociationInfo(e))
        .ToList();
    }

    public static List<EntityAssociationInfo> GetEntitySetAssociationInfos(this Type entityType)
    {
      return getEntityFieldInfosFromCache(entityType)
        .Where(e => e.IsSetAssociation)
        .Select(e => new EntityAssociationInfo(e))
        .ToList();
    }

    private static List<EntityFieldInfo> getEntityFieldInfosFromCache(this Type entityType)
    {
      return entityFieldInfoCache.GetOrAdd(entityType, et => getEntityFieldInfos(et).ToList());
    }

    private static IEnumerable<EntityFieldInfo> getEntityFieldInfos(Type entityType)
    {
      // ColumnExAttribute.Load returns null for a public property that has neither Column nor
      // ColumnEx, and such a property is kept only if it has an AssociationAttribute. A property
      // with only Column gets a new initialized ColumnExAttribute whose IsPersisted is true.
      return entityType
        .GetProperties()
        .Select(property => new {
          property,
          columnExAttribute = ColumnExAttribute.Load(property)
        })
        .Select(a => new {
          a,
          associationAttribute = a.property.GetCustomAttribute<AssociationAttribute>()
        })
        .Where(a => a.a.columnExAttribute != null || a.associationAttribute != null)
        .Select(a => new EntityFieldInfo(
          a.a.property,
          a.a.columnExAttribute,
          a.associationAttribute));
    }
    #endregion
  }
}

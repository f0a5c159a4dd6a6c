/*
 * Extension methods that reduce view-model tables, columns and entity-set properties to the names,
 * type strings and flags that TypeScript-style declarations are built from. Column types and
 * defaults come from TypeManager. Other column flags read ColumnExAttribute directly. A table
 * counts as an extension of its parent when the parent has a unique set property whose child table
 * has the same name, and that check picks both the base type and the parent field prefix.
 */
using Tornenix.Sme.Core.DataModels;
using CS = Tornenix.Sme.Web;
using System.Linq;

namespace Tornenix.Sme.Web.Client.Model
{
  internal static class Helper
  {
    internal const string NetType = "Tornenix.Sme.Web.Controls";
    #region Common

    internal static string Name(this ViewModelTable m)
    {
      return m.TblName;
    }

    internal static string EntityTypeName(this ViewModelTable m)
    {
      return m.TblName;
    }

    internal static string EntityTypeName(this ViewModelValidationEntity m)
    {
      return "IVE_"+m.Type.Name;
    }

    /// <summary>
    /// Returns "Record" only when the parent holds a unique set property pointing back at this
    /// table by name. A root table, or one reached through a non-unique set, gets "Cursor".
    /// </summary>
    internal static string EntityBaseTypeInfo(this ViewModelTable m)
    {
      //Determine if it extends a parent.
      if (m.ParentTable == null || !m.ParentTable.EntitySetProperties.Any(p => p.AssociationAttribute.IsUnique && p.ChildTable.TblName == m.TblName))
        return "Cursor";
      else
        return "Record";
    }

    internal static string EntityVariableName(this ViewModelTable m)
    {
      return "$" + m.TblName;
    }


    /// <summary>
    /// For a table "Addr", a unique parent set gives 'Ext_Addr' and a non-unique one gives
    /// 'Set_Addr', both including the single quotes. A root table gets the unquoted text null.
    /// </summary>
    internal static string EntityParentFieldName(this ViewModelTable m)
    {
      if(m.ParentTable != null)
        return "'" + (m.ParentTable.EntitySetProperties.Any(p => p.AssociationAttribute.IsUnique && p.ChildTable.TblName == m.TblName) ? "Ext_" : "Set_") + m.TblName + "'";
      else
        return "null";
    }
    internal static bool IsRootTable(this ViewModelTable m)
    {
      return m.ParentTable == null;
    }


    #endregion

    #region Column
    internal static string Name(this ViewModelColumn m)
    {
      return m.ColName;
    }

    internal static string Name(this EntitySetProperty m)
    {
      return m.SetPropertyInfo.Name;
    }

    internal static string Definition(this ViewModelColumn m)
    {
      return CS.TypeManager.ToTSType(m.PropertyInfo.PropertyType, CS.TypeManager.TypeMode.AsInterfaceWithFields);
    }

    internal static string Definition(this EntitySetProperty m)
    {
      // For a generic set type, only the first type argument is named, so a collection of Order
      // gives "$Order". TypeName below applies the same rule with a "C" prefix.
      if (m.SetPropertyInfo.PropertyType.IsGenericType)
        return "$" + m.SetPropertyInfo.PropertyType.GetGenericArguments()[0].Name;
      else
        return "$" + m.SetPropertyInfo.PropertyType.Name;
    }

    internal static string TypeName(this EntitySetProperty m)
    {
      if (m.SetPropertyInfo.PropertyType.IsGenericType)
        return "C" + m.SetPropertyInfo.PropertyType.GetGenericArguments()[0].Name;
      else
        return "C" + m.SetPropertyInfo.PropertyType.Name;
    }

    internal static string Default(this ViewModelColumn m)
    {
      return CS.TypeManager.ToTSDefs(m.PropertyInfo);
    }

    internal static short Length(this ViewModelColumn m)
    {
      return m.ColumnExAttribute.Length;
    }

    internal static byte Precision(this ViewModelColumn m)
    {
      return m.ColumnExAttribute.Precision;
    }

    internal static byte Scale(this ViewModelColumn m)
    {
      return m.ColumnExAttribute.Scale;
    }

    internal static bool CanBeNull(this ViewModelColumn m)
    {
      return m.ColumnExAttribute.CanBeNull;
    }

    internal static bool IsPrimaryKey(this ViewModelColumn m)
    {
      return m.ColumnExAttribute.IsPrimaryKey;
    }

    internal static bool IsForeignKey(this ViewModelColumn m)
    {
      // A column that refers to its parent table counts as IsParentRef rather than a foreign key,
      // even if it has entity refs.
      return m.EntityRefProperties.Count > 0 && !m.IsPrimaryKey() && m.ParentRefProperty == null;
    }

    internal static bool IsParentRef(this ViewModelColumn m)
    {
      return m.ParentRefProperty != null;
    }

    internal static bool IsDbGenerated(this ViewModelColumn m)
    {
      return m.ColumnExAttribute.IsDbGenerated;
    }

    internal static bool IsComputed(this ViewModelColumn m)
    {
      // Only a non-null ExpressionTS makes a column computed. IsDbGenerated plays no part.
      return m.ColumnExAttribute.ExpressionTS != null;
    }

    internal static bool IsEntityExt(this EntitySetProperty m)
    {
      return m.AssociationAttribute.IsUnique; 
    }

    internal static bool HasValidationEntity(this ViewModelColumn m)
    {
      return m.ValidationEntity != null && m.ValidationRelProperties != null;
    }

    /// <summary>
    /// Non-foreign-key columns give an empty string. Otherwise only the first entity ref's parent
    /// table name is used.
    /// </summary>
    internal static string FKSearch(this ViewModelColumn m)
    {
      if (!m.IsForeignKey())
        return "";
      return m.EntityRefProperties[0].VMParentTableName;
    }
    #endregion
    internal static string EntityBaseTypeName = "Tornenix.Sme.Web.Controls.IEntity";
  }
}

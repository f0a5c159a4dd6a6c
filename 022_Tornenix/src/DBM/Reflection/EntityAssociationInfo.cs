/*
 * Immutable descriptors that pair a reflected property, method or type with the mapping attributes
 * found on it. EntityFieldInfo holds a property with its column and association attributes, either
 * of which may be null, and classifies the association as single-reference or set.
 * EntityAssociationInfo and EntityColumnInfo can each be built from an EntityFieldInfo, and each
 * rejects one whose matching attribute is missing. EntityCheckInfo ties a method to its
 * CheckMethodAttribute, and EntityInfo ties an entity type to its table or view attribute.
 */
using Tornenix.DBM.Attributes;
using System;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Reflection;

namespace Tornenix.DBM.Reflection
{
	/// <summary>
	/// Rappresenta una associazione.
	/// </summary>
	[DebuggerDisplay("{PropertyInfo.Name}")]
	public class EntityAssociationInfo
	{
		/// <summary>
		/// Campo Associato
		/// </summary>
		public readonly PropertyInfo PropertyInfo;

		public readonly AssociationAttribute AssociationAttribute;

		/// <summary>
		/// Uses the same rule as IsSetAssociation: neither unique nor foreign key means a set, so
		/// the property must be a generic collection and its first type argument is returned. For
		/// example, a collection of Order yields Order. Any other association returns the property
		/// type itself.
		/// </summary>
		public Type AssociatedEntityType
		{
			get {
				return
					!AssociationAttribute.IsUnique && !AssociationAttribute.IsForeignKey
					? PropertyInfo.PropertyType.GetGenericArguments()[0]
					: PropertyInfo.PropertyType;
			}
		}

		/// <summary>
		/// Accepts only a field that is an association; a field with no association attribute
		/// throws ArgumentNullException, with the missing member's path as the parameter name.
		/// </summary>
		public EntityAssociationInfo(EntityFieldInfo entityFieldInfo)
		{
			PropertyInfo = entityFieldInfo.PropertyInfo ?? throw new ArgumentNullException("entityFieldInfo.PropertyInfo");
			AssociationAttribute = entityFieldInfo.AssociationAttribute ?? throw new ArgumentNullException("entityFieldInfo.AssociationAttribute");
		}

		public EntityAssociationInfo(PropertyInfo propertyInfo, AssociationAttribute associationAttribute)
		{
			PropertyInfo = propertyInfo ?? throw new ArgumentNullException(nameof(propertyInfo));
			AssociationAttribute = associationAttribute ?? throw new ArgumentNullException(nameof(associationAttribute));
		}
	}

	/// <summary>
	/// Rappresenta un Check dichiarato in una classe come <see cref="CheckMethodAttribute"/>.
	/// </summary>
	[DebuggerDisplay("{ChkAttr}")]
	public class EntityCheckInfo
	{
		/// <summary>
		/// Metodo
		/// </summary>
		public readonly MethodInfo Method;

		/// <summary>
		/// <see cref="CheckMethodAttribute"/> del metodo
		/// </summary>
		public readonly CheckMethodAttribute ChkAttr;

		public EntityCheckInfo(MethodInfo methodInfo)
		{
			Method = methodInfo ?? throw new ArgumentNullException(nameof(methodInfo));
			// A method without CheckMethodAttribute is rejected here, so every instance has a
			// non-null ChkAttr.
			ChkAttr = methodInfo.GetCustomAttribute<CheckMethodAttribute>() ?? throw new ArgumentNullException(nameof(CheckMethodAttribute));
		}
	}

	/// <summary>
	/// Rappresenta un campo mappato su tabella o vista.
	/// </summary>
	[DebuggerDisplay("{PropertyInfo.Name}")]
	public class EntityColumnInfo
	{
		public readonly PropertyInfo PropertyInfo;

		public readonly ColumnExAttribute ColumnExAttribute;

		/// <summary>
		/// This overload checks neither the property nor the loaded attribute, unlike the other
		/// constructors.
		/// </summary>
		public EntityColumnInfo(PropertyInfo property)
		{
			PropertyInfo = property;
			ColumnExAttribute = ColumnExAttribute.Load(property);
		}

		public EntityColumnInfo(EntityFieldInfo entityFieldInfo)
		{
			if (entityFieldInfo == null)
				throw new ArgumentNullException(nameof(entityFieldInfo));
			PropertyInfo = entityFieldInfo.PropertyInfo ?? throw new ArgumentNullException("entityFieldInfo.PropertyInfo");
			ColumnExAttribute = entityFieldInfo.ColumnExAttribute ?? throw new ArgumentNullException("entityFieldInfo.ColumnExAttribute");
		}

		public EntityColumnInfo(PropertyInfo propertyInfo, ColumnExAttribute columnExAttribute)
		{
			PropertyInfo = propertyInfo ?? throw new ArgumentNullException(nameof(propertyInfo));
			ColumnExAttribute = columnExAttribute ?? throw new ArgumentNullException(nameof(columnExAttribute));
		}
	}

	[DebuggerDisplay("{PropertyInfo.Name}")]
	public class EntityFieldInfo
	{
		public readonly PropertyInfo PropertyInfo;

		public readonly ColumnExAttribute ColumnExAttribute;

		public readonly AssociationAttribute AssociationAttribute;

		public bool IsColumn => ColumnExAttribute != null;

		public bool IsAssociation => AssociationAttribute != null;

		/// <summary>
		/// When an attribute is present, IsRefAssociation and IsSetAssociation are complementary;
		/// both are false when it is absent.
		/// </summary>
		public bool IsRefAssociation => AssociationAttribute != null && (AssociationAttribute.IsForeignKey || AssociationAttribute.IsUnique);

		public bool IsSetAssociation => AssociationAttribute != null && !AssociationAttribute.IsForeignKey && !AssociationAttribute.IsUnique;

		public EntityFieldInfo(PropertyInfo propertyInfo)
		{
			PropertyInfo = propertyInfo ?? throw new ArgumentNullException(nameof(propertyInfo));
			// A property may have a column attribute, an association attribute, both or neither.
			// GetCustomAttribute returns null when the association attribute is absent.
			ColumnExAttribute = ColumnExAttribute.Load(propertyInfo);
			AssociationAttribute = propertyInfo.GetCustomAttribute<AssociationAttribute>();
		}

		public EntityFieldInfo(PropertyInfo propertyInfo, ColumnExAttribute columnExAttribute, AssociationAttribute associationAttribute)
		{
			PropertyInfo = propertyInfo ?? throw new ArgumentNullException(nameof(propertyInfo));
			ColumnExAttribute = columnExAttribute;
			AssociationAttribute = associationAttribute;
		}
	}


	[DebuggerDisplay("{Type.Name}")]
	public class EntityInfo
	{
		/// <summary>
		/// Tipo dell'entità
		/// </summary>
		public readonly Type Type;

		public readonly DbTableAttribute DbTableAttribute;

		public readonly DbViewAttribute DbViewAttribute;

		/// <summary>
		/// Prefers the table attribute and falls back to the view attribute; the result is null
		/// when neither is set.
		/// </summary>
		public IDbTableOrView IDbTableOrView => DbTableAttribute as IDbTableOrView ?? DbViewAttribute;

		/// <summary>
		/// Only the type is required; either attribute may be null.
		/// </summary>
		public EntityInfo(
		Type type, DbTableAttribute dbTableAttribute, DbViewAttribute dbViewAttribute)
		{
			Type = type ?? throw new ArgumentNullException(nameof(type));
			DbTableAttribute = dbTableAttribute;
			DbViewAttribute = dbViewAttribute;
		}
	}
}

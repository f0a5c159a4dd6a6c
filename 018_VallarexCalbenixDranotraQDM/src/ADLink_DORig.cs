/*
 * Maps one row of the ADLink_DORig table for LINQ to SQL. Each row links an ADDocument row,
 * matched by Guid, to a DORig row, matched by the integer Id_DORig, under its own Guid key
 * Ud_ADLink. The column attributes name private Storage fields, so LINQ to SQL reads and writes
 * those fields directly instead of going through the property bodies. The two Ref_ properties
 * expose the joined entities through EntityRef fields. The primary-key region gives callers the
 * key's property name and its current value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ADLink_DORig")]
	[global::System.Serializable()]
	public class ADLink_DORig
	{
		
		private global::System.Guid _Ud_ADLink;
		private int _Id_DORig;
		private global::System.Guid _Ud_ADDocument;


		
		public ADLink_DORig()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADLink", IsPrimaryKey=true)]
		public global::System.Guid Ud_ADLink
		{
			get
			{
				return this._Ud_ADLink;
			}
			set
			{
				this._Ud_ADLink = value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DORig")]
		public int Id_DORig
		{
			get
			{
				return this._Id_DORig;
			}
			set
			{
				this._Id_DORig = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADDocument")]
		public global::System.Guid Ud_ADDocument
		{
			get
			{
				return this._Ud_ADDocument;
			}
			set
			{
				this._Ud_ADDocument = value;
			}
		}

		
		/// <summary>
		/// Assigning here only replaces the entity held in _Ref_ADDocument; this setter leaves the
		/// Ud_ADDocument key field as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DORig_ADDocument", Storage="_Ref_ADDocument", ThisKey="Ud_ADDocument", OtherKey="Ud_ADDocument", IsForeignKey=true)]
		public ADDocument Ref_ADDocument
		{
			get
			{
				return this._Ref_ADDocument.Entity;
			}
			set
			{
				this._Ref_ADDocument.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DORig_DORig", Storage="_Ref_DORig", ThisKey="Id_DORig", OtherKey="Id_DORig", IsForeignKey=true)]
		public DORig Ref_DORig
		{
			get
			{
				return this._Ref_DORig.Entity;
			}
			set
			{
				this._Ref_DORig.Entity = value;
			}
		}
		
		
		
		
		private EntityRef<ADDocument> _Ref_ADDocument = default(EntityRef<ADDocument>);
		
		private EntityRef<DORig> _Ref_DORig = default(EntityRef<DORig>);
		
		
		
		
		#region Metadati per chiave primaria
		
		/// <summary>
		/// Static list of key property names, shared by every instance; its order matches the
		/// values PrimaryKey2 returns.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Ud_ADLink" };
		
		public object[] PrimaryKey2
		{
			get
			{
				object[] pl = new object[1];
				pl[0] = Ud_ADLink;
				
				return pl;
			}
		}
		#endregion
	}
}

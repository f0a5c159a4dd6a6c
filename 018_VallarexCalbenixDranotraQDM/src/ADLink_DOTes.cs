/*
 * Maps one row of the ADLink_DOTes table for LINQ to SQL. Each row joins an ADDocument row,
 * matched by Guid, to a DOTes row, matched by the integer Id_DOTes, under the Guid key Ud_ADLink.
 * Every column property is a plain pass-through over its Storage field, and LINQ to SQL uses that
 * field directly. The key region lets callers read the key's property name statically and its
 * value per instance.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ADLink_DOTes")]
	[global::System.Serializable()]
	public class ADLink_DOTes
	{
		
		private global::System.Guid _Ud_ADLink;
		private int _Id_DOTes;
		private global::System.Guid _Ud_ADDocument;


		
		public ADLink_DOTes()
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes")]
		public int Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				this._Id_DOTes = value;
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

		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DOTes_ADDocument", Storage="_Ref_ADDocument", ThisKey="Ud_ADDocument", OtherKey="Ud_ADDocument", IsForeignKey=true)]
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
		
		/// <summary>
		/// Id_DOTes on this row is matched to Id_DOTes on DOTes. Setting Ref_DOTes replaces only
		/// the wrapped entity, so Id_DOTes keeps whatever value it had.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DOTes_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				this._Ref_DOTes.Entity = value;
			}
		}
		
		
		
		
		private EntityRef<ADDocument> _Ref_ADDocument = default(EntityRef<ADDocument>);
		
		private EntityRef<DOTes> _Ref_DOTes = default(EntityRef<DOTes>);
		
		
		
		
		#region Metadati per chiave primaria
		
		public static List<string> PrimaryKey0 = new List<string>() { "Ud_ADLink" };
		
		/// <summary>
		/// Builds a new one-element array on each read, boxing the Guid, so a caller that changes
		/// the array does not touch this row.
		/// </summary>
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

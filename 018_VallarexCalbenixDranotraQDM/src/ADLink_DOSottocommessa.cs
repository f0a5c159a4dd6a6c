/*
 * Maps one row of the ADLink_DOSottocommessa table for LINQ to SQL. Each row pairs an ADDocument
 * row, matched by Guid, with a DOSottoCommessa row, matched by string code, under the Guid key
 * Ud_ADLink. LINQ to SQL fills the Storage fields directly, so values loaded from the table keep
 * any padding in the field. That padding is cut only when read through the Cd_DOSottoCommessa
 * property, or when code assigns through it. The Ref_ properties wrap EntityRef fields for the two
 * associations, and the key region reports the key's name and value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ADLink_DOSottocommessa")]
	[global::System.Serializable()]
	public class ADLink_DOSottocommessa
	{
		
		private global::System.Guid _Ud_ADLink;
		private string _Cd_DOSottoCommessa;
		private global::System.Guid _Ud_ADDocument;


		
		public ADLink_DOSottocommessa()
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
		/// <summary>
		/// Trailing spaces are cut on both set and get, so "AB  " is stored and returned as "AB".
		/// The column is not marked CanBeNull, and both bodies call TrimEnd with no check, so a
		/// null value throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOSottoCommessa")]
		public string Cd_DOSottoCommessa
		{
			get
			{
				return this._Cd_DOSottoCommessa.TrimEnd();
			}
			set
			{
				this._Cd_DOSottoCommessa = value.TrimEnd();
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

		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DOSottocommessa_ADDocument", Storage="_Ref_ADDocument", ThisKey="Ud_ADDocument", OtherKey="Ud_ADDocument", IsForeignKey=true)]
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
		/// The trimmed Cd_DOSottoCommessa of this row is matched to Cd_DOSottoCommessa on
		/// DOSottoCommessa. The setter swaps only the wrapped entity, not the code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DOSottoCommessa_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get
			{
				return this._Ref_DOSottoCommessa.Entity;
			}
			set
			{
				this._Ref_DOSottoCommessa.Entity = value;
			}
		}
		
		
		
		
		private EntityRef<ADDocument> _Ref_ADDocument = default(EntityRef<ADDocument>);
		
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
		
		
		
		
		#region Metadati per chiave primaria
		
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

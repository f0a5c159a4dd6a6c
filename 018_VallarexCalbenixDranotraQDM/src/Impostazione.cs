/*
 * Maps each row of the "Impostazione" table to an object through LINQ to SQL attributes, keyed by
 * the single column Cd_Impostazione. Seven setting groups (Aliquota_1, Aliquota_2, CF_1,
 * CGCausale, CGConto_1, CGConto_2, CGConto_3) each have a CAP string, a Req flag and a Val string.
 * Seven code columns each back an EntityRef association that links to the related Aliquota, CF,
 * CGCausale or CGConto row. Nullable string properties turn empty input into null on write and
 * null storage into an empty string on read, so callers never see null from them.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System;
	using System.Data.Common;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	
	/// <summary>
	/// Serializable lets formatters that honour the attribute persist instances, and Table binds
	/// the class to the "Impostazione" table for a DataContext.
	/// </summary>
	[global::System.Serializable()]
	[Table(Name="Impostazione")]
	public class Impostazione {
		
		// Primary Key
		public object[] PrimaryKey2
		{
			// Builds a new one-element array on every read, holding the trimmed key, so its order
			// matches the column names in PrimaryKey0; changing the returned array does not touch
			// the entity.
			get
			{
				object[] values = new object[1];
				values[0] = this.Cd_Impostazione;
				return values;
			}
		}
		
		/// <summary>
		/// Has no null guard in its property, unlike the optional columns, so it stays null until
		/// the key is assigned or loaded.
		/// </summary>
		private string _Cd_Impostazione;
		
		/// <summary>
		/// Backing fields read and written directly by LINQ to SQL through each column's Storage
		/// name, bypassing the property setters on load; for the CAP and Val strings they hold null
		/// where the column is NULL.
		/// </summary>
		private string _Aliquota_1CAP;
		private bool _Aliquota_1Req;
		private string _Aliquota_1Val;
		private string _Aliquota_2CAP;
		private bool _Aliquota_2Req;
		private string _Aliquota_2Val;
		/// <summary>
		/// These seven code fields act as the foreign keys of the associations below; their
		/// properties do not trim, so any padding stored here reaches the key comparison unchanged.
		/// </summary>
		private string _Cd_Aliquota_1;
		private string _Cd_Aliquota_2;
		private string _Cd_CF_1;
		private string _Cd_CGCausale;
		private string _Cd_CGConto_1;
		private string _Cd_CGConto_2;
		private string _Cd_CGConto_3;
		private string _CF_1CAP;
		private bool _CF_1Req;
		private string _CF_1Val;
		private string _CGCausaleCAP;
		private bool _CGCausaleReq;
		private string _CGCausaleVal;
		private string _CGConto_1CAP;
		private bool _CGConto_1Req;
		private string _CGConto_1Val;
		private string _CGConto_2CAP;
		private bool _CGConto_2Req;
		private string _CGConto_2Val;
		private string _CGConto_3CAP;
		private bool _CGConto_3Req;
		private string _CGConto_3Val;
		private string _Descrizione;
		
		/// <summary>
		/// Left at its default value: on an object built with new, Entity reads null until a value
		/// is assigned, while rows loaded by a DataContext get a loader through the Storage name in
		/// the association attribute.
		/// </summary>
		private EntityRef<Aliquota> _Ref_Aliquota_1;
		
		private EntityRef<Aliquota> _Ref_Aliquota_2;
		
		private EntityRef<CF> _Ref_CF_1;
		
		private EntityRef<CGCausale> _Ref_CGCausale;
		
		private EntityRef<CGConto> _Ref_CGConto_1;
		
		private EntityRef<CGConto> _Ref_CGConto_2;
		
		private EntityRef<CGConto> _Ref_CGConto_3;
		
		/// <summary>
		/// Sets nothing, so Cd_Impostazione and Descrizione must be assigned before they are read,
		/// because both getters call TrimEnd on whatever the field holds.
		/// </summary>
		public Impostazione()
		{
		}
		#region Class mapping definition
		/// <summary>
		/// Shared by every instance and open to modification through its public static reference;
		/// it lists key column names in the same order as the values returned by PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>{"Cd_Impostazione"};
		#endregion Class mapping definition

		/// <summary>
		/// Marked as the primary key, so LINQ to SQL uses this column to identify the row when
		/// updating or deleting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Impostazione", Storage="_Cd_Impostazione", IsPrimaryKey=true)]
		public string Cd_Impostazione
		{
			get
			{
				// Trims on read as well because values loaded from the database go straight into
				// the field and never pass through the setter.
				return this._Cd_Impostazione.TrimEnd();
			}
			set
			{
				// Trailing spaces are cut before storing, so "A01  " is kept as "A01"; a null
				// value throws here rather than being turned into null storage.
				this._Cd_Impostazione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aliquota_1CAP", Storage="_Aliquota_1CAP")]
		public string Aliquota_1CAP
		{
			get
			{
				// A NULL column is returned as string.Empty, so callers cannot tell NULL from an
				// empty value through this property.
				if ((this._Aliquota_1CAP != null))
				{
					return this._Aliquota_1CAP.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// Null or "" becomes null so the column is written as NULL; "X  " is stored as
				// "X", but "   " passes the empty check and TrimEnd leaves "", which is stored as
				// an empty string rather than null.
				this._Aliquota_1CAP = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Plain flag with no conversion; an unset instance reads false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aliquota_1Req", Storage="_Aliquota_1Req")]
		public bool Aliquota_1Req
		{
			get
			{
				return this._Aliquota_1Req;
			}
			set
			{
				this._Aliquota_1Req = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aliquota_1Val", Storage="_Aliquota_1Val")]
		public string Aliquota_1Val
		{
			get
			{
				if ((this._Aliquota_1Val != null))
				{
					return this._Aliquota_1Val.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Aliquota_1Val = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aliquota_2CAP", Storage="_Aliquota_2CAP")]
		public string Aliquota_2CAP
		{
			get
			{
				if ((this._Aliquota_2CAP != null))
				{
					return this._Aliquota_2CAP.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Aliquota_2CAP = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aliquota_2Req", Storage="_Aliquota_2Req")]
		public bool Aliquota_2Req
		{
			get
			{
				return this._Aliquota_2Req;
			}
			set
			{
				this._Aliquota_2Req = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aliquota_2Val", Storage="_Aliquota_2Val")]
		public string Aliquota_2Val
		{
			get
			{
				if ((this._Aliquota_2Val != null))
				{
					return this._Aliquota_2Val.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Aliquota_2Val = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Unlike the CAP and Val strings, this code is neither trimmed on read nor on write, so
		/// the stored text is compared as is with Cd_Aliquota when the association is resolved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Aliquota_1", Storage="_Cd_Aliquota_1")]
		public string Cd_Aliquota_1
		{
			get
			{
				if ((this._Cd_Aliquota_1 != null))
				{
					return this._Cd_Aliquota_1;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// Empty input is stored as null so the foreign key column holds NULL and no
				// Aliquota row is linked; "   " is not empty and is kept with its spaces.
				this._Cd_Aliquota_1 = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Aliquota_2", Storage="_Cd_Aliquota_2")]
		public string Cd_Aliquota_2
		{
			get
			{
				if ((this._Cd_Aliquota_2 != null))
				{
					return this._Cd_Aliquota_2;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_Aliquota_2 = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// Foreign key for Ref_CF_1, compared against Cd_CF; it follows the same empty-to-null rule
		/// as the other codes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF_1", Storage="_Cd_CF_1")]
		public string Cd_CF_1
		{
			get
			{
				if ((this._Cd_CF_1 != null))
				{
					return this._Cd_CF_1;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CF_1 = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// Foreign key for Ref_CGCausale; the column name and the key name on the other side are
		/// the same.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGCausale", Storage="_Cd_CGCausale")]
		public string Cd_CGCausale
		{
			get
			{
				if ((this._Cd_CGCausale != null))
				{
					return this._Cd_CGCausale;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGCausale = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// The three CGConto codes are independent keys into the same table and may point to the
		/// same or different rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_1", Storage="_Cd_CGConto_1")]
		public string Cd_CGConto_1
		{
			get
			{
				if ((this._Cd_CGConto_1 != null))
				{
					return this._Cd_CGConto_1;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGConto_1 = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_2", Storage="_Cd_CGConto_2")]
		public string Cd_CGConto_2
		{
			get
			{
				if ((this._Cd_CGConto_2 != null))
				{
					return this._Cd_CGConto_2;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGConto_2 = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_3", Storage="_Cd_CGConto_3")]
		public string Cd_CGConto_3
		{
			get
			{
				if ((this._Cd_CGConto_3 != null))
				{
					return this._Cd_CGConto_3;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGConto_3 = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CF_1CAP", Storage="_CF_1CAP")]
		public string CF_1CAP
		{
			get
			{
				if ((this._CF_1CAP != null))
				{
					return this._CF_1CAP.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CF_1CAP = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CF_1Req", Storage="_CF_1Req")]
		public bool CF_1Req
		{
			get
			{
				return this._CF_1Req;
			}
			set
			{
				this._CF_1Req = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CF_1Val", Storage="_CF_1Val")]
		public string CF_1Val
		{
			get
			{
				if ((this._CF_1Val != null))
				{
					return this._CF_1Val.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CF_1Val = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGCausaleCAP", Storage="_CGCausaleCAP")]
		public string CGCausaleCAP
		{
			get
			{
				if ((this._CGCausaleCAP != null))
				{
					return this._CGCausaleCAP.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CGCausaleCAP = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGCausaleReq", Storage="_CGCausaleReq")]
		public bool CGCausaleReq
		{
			get
			{
				return this._CGCausaleReq;
			}
			set
			{
				this._CGCausaleReq = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGCausaleVal", Storage="_CGCausaleVal")]
		public string CGCausaleVal
		{
			get
			{
				if ((this._CGCausaleVal != null))
				{
					return this._CGCausaleVal.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CGCausaleVal = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGConto_1CAP", Storage="_CGConto_1CAP")]
		public string CGConto_1CAP
		{
			get
			{
				if ((this._CGConto_1CAP != null))
				{
					return this._CGConto_1CAP.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CGConto_1CAP = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGConto_1Req", Storage="_CGConto_1Req")]
		public bool CGConto_1Req
		{
			get
			{
				return this._CGConto_1Req;
			}
			set
			{
				this._CGConto_1Req = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGConto_1Val", Storage="_CGConto_1Val")]
		public string CGConto_1Val
		{
			get
			{
				if ((this._CGConto_1Val != null))
				{
					return this._CGConto_1Val.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CGConto_1Val = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGConto_2CAP", Storage="_CGConto_2CAP")]
		public string CGConto_2CAP
		{
			get
			{
				if ((this._CGConto_2CAP != null))
				{
					return this._CGConto_2CAP.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CGConto_2CAP = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGConto_2Req", Storage="_CGConto_2Req")]
		public bool CGConto_2Req
		{
			get
			{
				return this._CGConto_2Req;
			}
			set
			{
				this._CGConto_2Req = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGConto_2Val", Storage="_CGConto_2Val")]
		public string CGConto_2Val
		{
			get
			{
				if ((this._CGConto_2Val != null))
				{
					return this._CGConto_2Val.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CGConto_2Val = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGConto_3CAP", Storage="_CGConto_3CAP")]
		public string CGConto_3CAP
		{
			get
			{
				if ((this._CGConto_3CAP != null))
				{
					return this._CGConto_3CAP.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CGConto_3CAP = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGConto_3Req", Storage="_CGConto_3Req")]
		public bool CGConto_3Req
		{
			get
			{
				return this._CGConto_3Req;
			}
			set
			{
				this._CGConto_3Req = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGConto_3Val", Storage="_CGConto_3Val")]
		public string CGConto_3Val
		{
			get
			{
				if ((this._CGConto_3Val != null))
				{
					return this._CGConto_3Val.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._CGConto_3Val = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Handled like the primary key: trimmed both ways with no null check, so a NULL
		/// description loaded from the database makes the getter throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// ThisKey Cd_Aliquota_1 is matched to Cd_Aliquota on Aliquota, and IsForeignKey marks this
		/// side as holding the key; reading Entity loads the row on first access when the EntityRef
		/// has a loader.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Impostazione_Aliquota_1", Storage="_Ref_Aliquota_1", ThisKey="Cd_Aliquota_1", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_1
		{
			get
			{
				return this._Ref_Aliquota_1.Entity;
			}
			set
			{
				// Only replaces the object held by the EntityRef; the setter shown does not write
				// Cd_Aliquota_1.
				this._Ref_Aliquota_1.Entity = value;
			}
		}
		
		/// <summary>
		/// A second, separate link into the same Aliquota table, driven by Cd_Aliquota_2, so the
		/// two links can resolve to different rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Impostazione_Aliquota_2", Storage="_Ref_Aliquota_2", ThisKey="Cd_Aliquota_2", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_2
		{
			get
			{
				return this._Ref_Aliquota_2.Entity;
			}
			set
			{
				this._Ref_Aliquota_2.Entity = value;
			}
		}
		
		/// <summary>
		/// Resolves Cd_CF_1 against Cd_CF; a null code leaves Entity null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Impostazione_CF_1", Storage="_Ref_CF_1", ThisKey="Cd_CF_1", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF_1
		{
			get
			{
				return this._Ref_CF_1.Entity;
			}
			set
			{
				this._Ref_CF_1.Entity = value;
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey have the same name, Cd_CGCausale, on both sides of the link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Impostazione_CGCausale", Storage="_Ref_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale
		{
			get
			{
				return this._Ref_CGCausale.Entity;
			}
			set
			{
				this._Ref_CGCausale.Entity = value;
			}
		}
		
		/// <summary>
		/// First of three CGConto links, each matching its own code column against Cd_CGConto.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Impostazione_CGConto_1", Storage="_Ref_CGConto_1", ThisKey="Cd_CGConto_1", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_1
		{
			get
			{
				return this._Ref_CGConto_1.Entity;
			}
			set
			{
				this._Ref_CGConto_1.Entity = value;
			}
		}
		
		/// <summary>
		/// Uses Cd_CGConto_2; it is loaded and assigned independently of the other two CGConto
		/// links.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Impostazione_CGConto_2", Storage="_Ref_CGConto_2", ThisKey="Cd_CGConto_2", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_2
		{
			get
			{
				return this._Ref_CGConto_2.Entity;
			}
			set
			{
				this._Ref_CGConto_2.Entity = value;
			}
		}
		
		/// <summary>
		/// Last CGConto link, driven by Cd_CGConto_3; as with the others, assigning the entity
		/// leaves the code column unchanged in the setter shown.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Impostazione_CGConto_3", Storage="_Ref_CGConto_3", ThisKey="Cd_CGConto_3", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_3
		{
			get
			{
				return this._Ref_CGConto_3.Entity;
			}
			set
			{
				this._Ref_CGConto_3.Entity = value;
			}
		}
	}
}

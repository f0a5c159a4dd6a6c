/*
 * Maps one row of the MGMovInt table for LINQ to SQL, with a database-generated integer key, four
 * code columns, a description, a nullable date, nullable decimals and a byte type. The code and
 * description properties store null for empty input and return an empty string for a null field,
 * so callers never see null while the database receives NULL. Three of the codes also serve as
 * foreign keys, and EntityRef fields use them to link the row to ARMisura, DOSottoCommessa and
 * MGCausale entities.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MGMovInt")]
	public class MGMovInt
	{
		/// <summary>
		/// Position 0 holds the value of the column that PrimaryKey0 names at position 0, boxed
		/// into a fresh array on each read.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				object[] key = new object[1];
				key[0] = this.Id_MGMovInt;
				return key;
			}
		}
		
		private int _Id_MGMovInt;
		
		private string _Cd_AR;
		
		private string _Cd_ARMisura;
		
		private string _Cd_DOSottoCommessa;
		
		private string _Cd_MGCausale;
		
		private System.Nullable<System.DateTime> _DataMov;
		
		private string _Descrizione;
		
		private System.Nullable<decimal> _FattoreToUM1;
		
		private System.Nullable<decimal> _Quantita;
		
		private System.Nullable<decimal> _QuantitaUM1;
		
		private byte _Tipo;
		
		public MGMovInt()
		{
		}
		
		/// <summary>
		/// The database fills this in on insert, so a new instance keeps 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_MGMovInt", Storage="_Id_MGMovInt", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_MGMovInt
		{
			get
			{
				return this._Id_MGMovInt;
			}
			set
			{
				this._Id_MGMovInt = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
                if (this._Cd_AR != null)
                    return this._Cd_AR.TrimEnd();
                else
                    return string.Empty;
			}
			set
			{
                // Null or empty input is stored as null, and other input loses its trailing
                // whitespace: "AR01  " stores "AR01", while "" stores null and reads back as an
                // empty string.
                this._Cd_AR = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
		public string Cd_ARMisura
		{
			get
			{
                if (this._Cd_ARMisura != null)
                    return this._Cd_ARMisura;
                else
                    return string.Empty;
			}
			set
			{
                // Unlike Cd_AR, this value is not trimmed, so any trailing spaces are kept and
                // take part in the key match with ARMisura.
                this._Cd_ARMisura = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_DOSottoCommessa", Storage="_Cd_DOSottoCommessa")]
		public string Cd_DOSottoCommessa
		{
			get
			{
                if (this._Cd_DOSottoCommessa != null)
                    return this._Cd_DOSottoCommessa.TrimEnd();
                else
                    return string.Empty;
			}
			set
			{
                this._Cd_DOSottoCommessa = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGCausale", Storage="_Cd_MGCausale")]
		public string Cd_MGCausale
		{
			get
			{
                if (this._Cd_MGCausale != null)
                    return this._Cd_MGCausale;
                else
                    return string.Empty;
			}
			set
			{
                // Follows the same null-for-empty rule as Cd_ARMisura, also without trimming; this
                // value is what links the row to MGCausale.
                this._Cd_MGCausale = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataMov", Storage="_DataMov")]
		public System.Nullable<System.DateTime> DataMov
		{
			get
			{
				return this._DataMov;
			}
			set
			{
				this._DataMov = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
                if (this._Descrizione != null)
                    return this._Descrizione.TrimEnd();
                else
                    return string.Empty;
			}
			set
			{
                this._Descrizione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreToUM1", Storage="_FattoreToUM1")]
		public System.Nullable<decimal> FattoreToUM1
		{
			get
			{
				return this._FattoreToUM1;
			}
			set
			{
				this._FattoreToUM1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita", Storage="_Quantita")]
		public System.Nullable<decimal> Quantita
		{
			get
			{
				return this._Quantita;
			}
			set
			{
				this._Quantita = value;
			}
		}
		
		/// <summary>
		/// Marked as database-generated, so LINQ to SQL leaves it out of inserts and reads the
		/// stored value back afterwards; a value assigned in code is not what gets written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QuantitaUM1", Storage="_QuantitaUM1", IsDbGenerated=true)]
		public System.Nullable<decimal> QuantitaUM1
		{
			get
			{
				return this._QuantitaUM1;
			}
			set
			{
				this._QuantitaUM1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tipo", Storage="_Tipo")]
		public byte Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				this._Tipo = value;
			}
		}

        /// <summary>
        /// Holds the related ARMisura row; the association below pairs this row's Cd_ARMisura with
        /// the same column on ARMisura.
        /// </summary>
        private EntityRef<ARMisura> _Ref_ARMisura;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MgMovInt_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				// Only the referenced entity is set here; Cd_ARMisura keeps whatever value it
				// already had.
				this._Ref_ARMisura.Entity = value;
			}
		}

        private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGMovInt_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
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
		
        /// <summary>
        /// Because Cd_MGCausale stores null for empty input, a row with an empty code has no
        /// related MGCausale to load.
        /// </summary>
        private EntityRef<MGCausale> _Ref_MGCausale;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MgMovInt_MGCausale", Storage="_Ref_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
		public MGCausale Ref_MGCausale
		{
			get
			{
				return this._Ref_MGCausale.Entity;
			}
			set
			{
				this._Ref_MGCausale.Entity = value;
			}
		}
		
		/// <summary>
		/// Lists the key column name so that it can be matched by position with PrimaryKey2; it is
		/// a single static list shared by all instances.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> {
			"Id_MGMovInt"
		};
	}
}
#pragma warning restore 1591

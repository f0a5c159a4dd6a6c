/*
 * Maps one row of the DOCommessa table for LINQ to SQL. Each column has a private storage field
 * named in its ColumnAttribute and a public property, and two EntityRef fields back the
 * associations to CF and DOCommessaStato through the codes Cd_CF and Cd_DOCommessaStato.
 * PrimaryKey2 and PrimaryKey0 give generic code the key value and the key column name. Optional
 * codes and notes store an empty string as null and read null back as an empty string.
 * Descrizione, Provvigione and Sconto are right-trimmed with no null check.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Xml.Linq;
using Vallarex.Calbenix.Dranotra.QDM;

namespace Vallarex.Calbenix.Dranotra.DORRANOR
{
    /// <summary>
    /// Tutte le anagrafiche su commesse sono inserite in questo oggetto
    /// </summary>
    [Serializable]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="DOCommessa")]
    public class DOCommessa
    {
    	/// <summary>
    	/// Builds a new one-element array on every read, holding the current Cd_DOCommessa in the
    	/// same position as its column name in PrimaryKey0.
    	/// </summary>
    	public object[] PrimaryKey2
    	{
    		get
    		{
    			object[] o = new object[1];
    			o[0] = this.Cd_DOCommessa;
    			return o;
    		}
    	}
    	/// <summary>
    	/// Solo per comodità, ma possiamo inferirla
    	/// </summary>
    	public static List< String > PrimaryKey0 = new List<string>(){"Cd_DOCommessa"};
    	
		private string _Cd_DOCommessa;
		
		private System.Xml.Linq.XElement _Attributi;

		private string _Cd_CF;

		private string _Cd_DOCommessaStato;

		private System.Nullable<System.DateTime> _DataFinePresunta;

		private System.Nullable<System.DateTime> _DataFineReale;

		private System.Nullable<System.DateTime> _DataInizio;

		private string _Descrizione;

		private string _DescrizioneBreve;

		private string _NoteDOCommessa;

		private System.Xml.Linq.XElement _NoteXML;

		private string _Provvigione;

		private string _Sconto;

		private EntityRef<CF> _Ref_CF;

		private EntityRef<DOCommessaStato> _Ref_DOCommessaStato;

		public DOCommessa()
		{
			// Assigning default leaves both references with no entity until LINQ to SQL or a
			// caller fills them; the fields already start at this value, so these lines only make
			// it explicit.
			this._Ref_CF = default(EntityRef<CF>);
			this._Ref_DOCommessaStato = default(EntityRef<DOCommessaStato>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOCommessa", Name="Cd_DOCommessa", IsPrimaryKey=true)]
		public string Cd_DOCommessa
		{
			get
			{
				return this._Cd_DOCommessa;
			}
			set
			{
				this._Cd_DOCommessa = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attributi", Name="Attributi")]
		public System.Xml.Linq.XElement Attributi
		{
			get
			{
				return this._Attributi;
			}
			set
			{
				this._Attributi = value;
			}
		}

		/// <summary>
		/// Because Storage is set, LINQ to SQL reads and writes _Cd_CF directly, so this
		/// normalisation applies only to code that uses the property: the setter turns "" into
		/// null, and the getter turns null into "", so callers never see null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", Name="Cd_CF")]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF ?? string.Empty;
			}
			set
			{
				this._Cd_CF = (string.IsNullOrEmpty(value) ? null : value);
			}
		}

		/// <summary>
		/// Same rule as Cd_CF: assigning "" stores null, so the foreign key column is written as
		/// NULL rather than as an empty code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOCommessaStato", Name="Cd_DOCommessaStato")]
		public string Cd_DOCommessaStato
		{
			get
			{
				return this._Cd_DOCommessaStato ?? string.Empty;
			}
			set
			{
				this._Cd_DOCommessaStato = (string.IsNullOrEmpty(value) ? null : value);
			}
		}

		/// <summary>
		/// Nullable, where null means the date is not set; no order between DataInizio,
		/// DataFinePresunta and DataFineReale is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFinePresunta", Name="DataFinePresunta")]
		public System.Nullable<System.DateTime> DataFinePresunta
		{
			get
			{
				return this._DataFinePresunta;
			}
			set
			{
				this._DataFinePresunta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFineReale", Name="DataFineReale")]
		public System.Nullable<System.DateTime> DataFineReale
		{
			get
			{
				return this._DataFineReale;
			}
			set
			{
				this._DataFineReale = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInizio", Name="DataInizio")]
		public System.Nullable<System.DateTime> DataInizio
		{
			get
			{
				return this._DataInizio;
			}
			set
			{
				this._DataInizio = value;
			}
		}

		/// <summary>
		/// Trailing spaces are stripped in both directions, so "Scavo  " is stored and returned as
		/// "Scavo"; a null value throws inside TrimEnd, so this property expects a non-null
		/// description.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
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
		/// Combines both rules: null or "" is stored as null, any other value is right-trimmed, and
		/// a null field reads back as "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrizioneBreve", Name="DescrizioneBreve")]
		public string DescrizioneBreve
		{
			get
			{
				return this._DescrizioneBreve != null ? this._DescrizioneBreve.TrimEnd() : string.Empty;
			}
			set
			{
				this._DescrizioneBreve = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteDOCommessa", Name="NoteDOCommessa")]
		public string NoteDOCommessa
		{
			get
			{
				return this._NoteDOCommessa != null ? this._NoteDOCommessa.TrimEnd() : string.Empty;
			}
			set
			{
				this._NoteDOCommessa = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", Name="NoteXML")]
		public System.Xml.Linq.XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				this._NoteXML = value;
			}
		}

		/// <summary>
		/// Kept as a string and only right-trimmed, like Sconto below; neither accessor accepts
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione
		{
			get
			{
				return this._Provvigione.TrimEnd();
			}
			set
			{
				this._Provvigione = value.TrimEnd();
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", Name="Sconto")]
		public string Sconto
		{
			get
			{
				return this._Sconto.TrimEnd();
			}
			set
			{
				this._Sconto = value.TrimEnd();
			}
		}

		/// <summary>
		/// Association on Cd_CF = CF.Cd_CF; the setter only replaces the referenced entity and does
		/// not write Cd_CF itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOCommessa_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				this._Ref_CF.Entity = value;
			}
		}

		/// <summary>
		/// Same pattern for the state: the link runs through Cd_DOCommessaStato, and setting
		/// Ref_DOCommessaStato leaves Cd_DOCommessaStato unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOCommessa_DOCommessaStato", Storage="_Ref_DOCommessaStato", ThisKey="Cd_DOCommessaStato", OtherKey="Cd_DOCommessaStato", IsForeignKey=true)]
		public DOCommessaStato Ref_DOCommessaStato
		{
			get
			{
				return this._Ref_DOCommessaStato.Entity;
			}
			set
			{
				this._Ref_DOCommessaStato.Entity = value;
			}
		}

	}
}

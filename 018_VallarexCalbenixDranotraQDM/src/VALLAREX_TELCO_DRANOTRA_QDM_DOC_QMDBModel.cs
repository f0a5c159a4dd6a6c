/*
 * Maps three tables (DOSottoCommessa, DOSped, DOSpesa) to plain classes for LINQ to SQL, with each
 * column attribute naming the private field that stores the value. Foreign keys are exposed as
 * Ref_ properties backed by EntityRef fields, matched on the ThisKey and OtherKey columns. Each
 * class reports its key twice: the static PrimaryKey0 lists key column names, and the instance
 * PrimaryKey2 returns the current key values. String columns follow one of three patterns: stored
 * as given, trailing whitespace trimmed, or empty written as null and null read back as empty.
 * Setters only assign the value and raise no change events.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using System.Xml.Linq;
	using Vallarex.Calbenix.Dranotra.DORRANOR;

	/// <summary>
	/// One row of the DOSottoCommessa table, keyed by Cd_DOSottoCommessa and linked to CF,
	/// DOCommessa and DOCommessaStato through their code columns.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DOSottoCommessa")]
	public class DOSottoCommessa
	{
		
		private string _Cd_DOSottoCommessa;
		
		private System.Xml.Linq.XElement _Attributi;
		
		private string _Cd_CF;
		
		private string _Cd_DOCommessa;
		
		private string _Cd_DOCommessaStato;
		
		private System.Nullable<System.DateTime> _DataFinePresunta;
		
		private System.Nullable<System.DateTime> _DataFineReale;
		
		private System.Nullable<System.DateTime> _DataInizio;
		
		private string _Descrizione;
		
		private string _DescrizioneBreve;
		
		private string _NoteDOSottoCommessa;
		
		private System.Xml.Linq.XElement _NoteXML;
		
		private string _Provvigione;
		
		private string _Sconto;
		
		/// <summary>
		/// Association storage named in the Storage of the matching Ref_ property; its Entity holds
		/// the related row found by the key column.
		/// </summary>
		private EntityRef<CF> _Ref_CF;
		
		private EntityRef<DOCommessa> _Ref_DOCommessa;
		
		private EntityRef<DOCommessaStato> _Ref_DOCommessaStato;

		/// <summary>
		/// Builds a new array on every read, holding the key values in the same order as the key
		/// columns; here there is one element, already trimmed by the property getter.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] tmpPK = new object[1];
				tmpPK[0] = this.Cd_DOSottoCommessa;
				return tmpPK;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOSottoCommessa", Name="Cd_DOSottoCommessa", IsPrimaryKey=true)]
		public string Cd_DOSottoCommessa
		{
			get
			{
				// TrimEnd is called on the field directly, so reading the key before it has been
				// set throws.
				return this._Cd_DOSottoCommessa.TrimEnd();
			}
			set
			{
				// Trailing whitespace is dropped on write, so "SC01  " is stored as "SC01";
				// assigning null throws.
				this._Cd_DOSottoCommessa = value.TrimEnd();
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
				// XElement is compared by reference here, so a new element with identical content
				// still replaces the stored one.
				if ((this._Attributi != value))
				{
					this._Attributi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", Name="Cd_CF")]
		public string Cd_CF
		{
			get
			{
				// Null is read back as an empty string, so callers never see null for this code.
				return ((null==this._Cd_CF)?string.Empty:this._Cd_CF);
			}
			set
			{
				// Empty input is stored as null, so a cleared code is kept as null rather than as
				// an empty string; setting "" then reading gives "".
				this._Cd_CF = (string.IsNullOrEmpty(value)?null:value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOCommessa", Name="Cd_DOCommessa")]
		public string Cd_DOCommessa
		{
			get
			{
				return this._Cd_DOCommessa;
			}
			set
			{
				// This code has no null or empty conversion, unlike Cd_CF, so an empty string is
				// stored as given.
				if ((this._Cd_DOCommessa != value))
				{
					this._Cd_DOCommessa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOCommessaStato", Name="Cd_DOCommessaStato")]
		public string Cd_DOCommessaStato
		{
			get
			{
				return ((null==this._Cd_DOCommessaStato)?string.Empty:this._Cd_DOCommessaStato);
			}
			set
			{
				// Uses the same empty-to-null rule as Cd_CF, so an unset state reads back as "".
				this._Cd_DOCommessaStato = (string.IsNullOrEmpty(value)?null:value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFinePresunta", Name="DataFinePresunta")]
		public System.Nullable<System.DateTime> DataFinePresunta
		{
			get
			{
				return this._DataFinePresunta;
			}
			set
			{
				// The comparison is lifted over Nullable, so changing from null to a date, or from
				// a date to null, counts as different.
				if ((this._DataFinePresunta != value))
				{
					this._DataFinePresunta = value;
				}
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
				if ((this._DataFineReale != value))
				{
					this._DataFineReale = value;
				}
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
				if ((this._DataInizio != value))
				{
					this._DataInizio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
		public string Descrizione
		{
			get
			{
				// Throws if the field is null, because TrimEnd is called without a null check.
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrizioneBreve", Name="DescrizioneBreve")]
		public string DescrizioneBreve
		{
			get
			{
				// Null becomes "", and any other value is returned with trailing whitespace
				// removed.
				return ((null==this._DescrizioneBreve)?string.Empty:this._DescrizioneBreve.TrimEnd());
			}
			set
			{
				// The emptiness check runs before trimming, so setting "   " stores "" and not
				// null, while setting "" stores null.
				this._DescrizioneBreve = (string.IsNullOrEmpty(value)?null:value.TrimEnd());
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteDOSottoCommessa", Name="NoteDOSottoCommessa")]
		public string NoteDOSottoCommessa
		{
			get
			{
				return ((null==this._NoteDOSottoCommessa)?string.Empty:this._NoteDOSottoCommessa.TrimEnd());
			}
			set
			{
				this._NoteDOSottoCommessa = (string.IsNullOrEmpty(value)?null:value.TrimEnd());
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
				if ((this._NoteXML != value))
				{
					this._NoteXML = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione
		{
			get
			{
				// Although this looks like a numeric field, it is a string and is only trimmed,
				// never parsed.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSottoCommessa_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				// Assigning replaces only the related entity held here; this setter does not write
				// Cd_CF itself.
				this._Ref_CF.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSottoCommessa_DOCommessa", Storage="_Ref_DOCommessa", ThisKey="Cd_DOCommessa", OtherKey="Cd_DOCommessa", IsForeignKey=true)]
		public DOCommessa Ref_DOCommessa
		{
			get
			{
				return this._Ref_DOCommessa.Entity;
			}
			set
			{
				this._Ref_DOCommessa.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSottoCommessa_DOCommessaStato", Storage="_Ref_DOCommessaStato", ThisKey="Cd_DOCommessaStato", OtherKey="Cd_DOCommessaStato", IsForeignKey=true)]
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

		/// <summary>
		/// Static list of key column names shared by all instances; it is public and can be changed
		/// by any caller.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> {
"Cd_DOSottoCommessa"};

	}

	/// <summary>
	/// Code and description table keyed by Cd_DOSped; unlike Cd_DOSottoCommessa, its key is stored
	/// without trimming.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DOSped")]
	public class DOSped
	{
		
		private string _Cd_DOSped;
		
		private string _Descrizione;

		public object[] PrimaryKey2 {
			get {
				object[] tmpPK = new object[1];
				tmpPK[0] = this.Cd_DOSped;
				return tmpPK;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOSped", Name="Cd_DOSped", IsPrimaryKey=true)]
		public string Cd_DOSped
		{
			get
			{
				return this._Cd_DOSped;
			}
			set
			{
				if ((this._Cd_DOSped != value))
				{
					this._Cd_DOSped = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
		public string Descrizione
		{
			get
			{
				// Like the other trimmed getters, this throws if the description was never set.
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}

		public static List<string> PrimaryKey0 = new List<string> {
"Cd_DOSped"};

	}

	/// <summary>
	/// One expense row with a composite key of Cd_DO and Cd_DOSpesa, linked to Aliquota, CGConto
	/// and DO.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DOSpesa")]
	public class DOSpesa
	{
		
		private string _Cd_DO;
		
		private string _Cd_DOSpesa;
		
		private string _Cd_Aliquota;
		
		private string _Cd_CGConto;
		
		private string _Descrizione;
		
		/// <summary>
		/// Non-nullable decimal, so a new instance starts at 0 until it is set or loaded.
		/// </summary>
		private decimal _ImportoE;
		
		private decimal _Perc;
		
		/// <summary>
		/// Stored as a byte, so the row number must fall between 0 and 255.
		/// </summary>
		private byte _Riga;
		
		private EntityRef<Aliquota> _Ref_Aliquota;
		
		private EntityRef<CGConto> _Ref_CGConto;
		
		private EntityRef<DO> _Ref_DO;

		/// <summary>
		/// The order is Cd_DO and then Cd_DOSpesa, so for document "D1" and expense "S2" the result
		/// is ["D1", "S2"].
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				object[] tmpPK = new object[2];
				tmpPK[0] = this.Cd_DO;
				tmpPK[1] = this.Cd_DOSpesa;
				return tmpPK;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DO", Name="Cd_DO", IsPrimaryKey=true)]
		public string Cd_DO
		{
			get
			{
				return this._Cd_DO;
			}
			set
			{
				// This key part is not trimmed, unlike Descrizione in the same class.
				if ((this._Cd_DO != value))
				{
					this._Cd_DO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOSpesa", Name="Cd_DOSpesa", IsPrimaryKey=true)]
		public string Cd_DOSpesa
		{
			get
			{
				return this._Cd_DOSpesa;
			}
			set
			{
				if ((this._Cd_DOSpesa != value))
				{
					this._Cd_DOSpesa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota", Name="Cd_Aliquota")]
		public string Cd_Aliquota
		{
			get
			{
				return this._Cd_Aliquota;
			}
			set
			{
				if ((this._Cd_Aliquota != value))
				{
					this._Cd_Aliquota = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto", Name="Cd_CGConto")]
		public string Cd_CGConto
		{
			get
			{
				return this._Cd_CGConto;
			}
			set
			{
				if ((this._Cd_CGConto != value))
				{
					this._Cd_CGConto = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE", Name="ImportoE")]
		public decimal ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				if ((this._ImportoE != value))
				{
					this._ImportoE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perc", Name="Perc")]
		public decimal Perc
		{
			get
			{
				return this._Perc;
			}
			set
			{
				if ((this._Perc != value))
				{
					this._Perc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Riga", Name="Riga")]
		public byte Riga
		{
			get
			{
				return this._Riga;
			}
			set
			{
				if ((this._Riga != value))
				{
					this._Riga = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSpesa_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				// As with the other Ref_ setters, Cd_Aliquota is not changed by this assignment.
				this._Ref_Aliquota.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSpesa_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
			get
			{
				return this._Ref_CGConto.Entity;
			}
			set
			{
				this._Ref_CGConto.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSpesa_DO", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true)]
		public DO Ref_DO
		{
			get
			{
				return this._Ref_DO.Entity;
			}
			set
			{
				this._Ref_DO.Entity = value;
			}
		}

		/// <summary>
		/// The list has a single entry holding both key names joined by a comma, so its Count is 1
		/// while PrimaryKey2 returns two values.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> {
"Cd_DO,Cd_DOSpesa"};

	}
}
#pragma warning restore 1591

/*
 * Maps one row of the MGOrdImp table for LINQ to SQL. Each column property is backed by the
 * private field named in its Storage setting, and each Ref_ property wraps an EntityRef that is
 * resolved through the columns listed in its ThisKey. Several code properties normalize text on
 * the way in and out: they trim trailing spaces, store empty input as null and read a stored null
 * back as an empty string. PrimaryKey2 and PrimaryKey0 give the key as a value array and as column
 * names.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using Vallarex.Calbenix.Dranotra.DORRANOR;

	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MGOrdImp")]
	public class MGOrdImp
	{
		
		private int _Id_MGOrdImp;
		
		private string _Cd_AR;
		
		private string _Cd_ARLotto;
		
		private string _Cd_DOSottoCommessa;
		
		private string _Cd_MG;
		
		private string _Cd_MGCausale;
		
		private string _Cd_MGEsercizio;
		
		private string _Cd_MGUbicazione;
		
		private System.DateTime _DataMov;
		
		private bool _EsplosioneDB;
		
		private System.Nullable<int> _Id_DODB;
		
		private System.Nullable<int> _Id_DORig;
		
		private short _Imp;
		
		private short _Ord;
		
		private string _PadreComponente;
		
		private string _PartenzaArrivo;
		
		private decimal _Quantita;
		
		private decimal _QuantitaInDB;
		
		private decimal _Valore;
		
		/// <summary>
		/// A default EntityRef holds no entity until LINQ to SQL attaches a loader to it or a value
		/// is assigned through the matching Ref_ setter.
		/// </summary>
		private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);

		private EntityRef<ARLotto> _Ref_ARLotto = default(EntityRef<ARLotto>);

		private EntityRef<DODB> _Ref_DODB = default(EntityRef<DODB>);

		private EntityRef<DORig> _Ref_DORig = default(EntityRef<DORig>);

		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);

		private EntityRef<MG> _Ref_MG = default(EntityRef<MG>);

		private EntityRef<MGCausale> _Ref_MGCausale = default(EntityRef<MGCausale>);

		private EntityRef<MGEsercizio> _Ref_MGEsercizio = default(EntityRef<MGEsercizio>);

		private EntityRef<MGUbicazione> _Ref_MGUbicazione = default(EntityRef<MGUbicazione>);
		
		public MGOrdImp()
		{
		}
		
		/// <summary>
		/// Identity key: IsDbGenerated makes LINQ to SQL read the value back after an insert, so a
		/// new instance carries 0 until SubmitChanges runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_MGOrdImp", Storage="_Id_MGOrdImp", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_MGOrdImp
		{
			get
			{
				return this._Id_MGOrdImp;
			}
			set
			{
				this._Id_MGOrdImp = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				// Both the getter and the setter call TrimEnd, so the field must hold a value
				// before it is read and assigning null throws NullReferenceException. Because
				// Storage lets LINQ to SQL fill _Cd_AR directly, loaded values are trimmed only
				// when read here: a stored 'A100  ' reads as 'A100'.
				return this._Cd_AR.TrimEnd();
			}
			set
			{
				this._Cd_AR = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARLotto", Storage="_Cd_ARLotto")]
		public string Cd_ARLotto
		{
			get
			{
				// A null field reads as an empty string, so callers get "" rather than null when
				// there is no lot.
				return (this._Cd_ARLotto != null) ? this._Cd_ARLotto.TrimEnd() : String.Empty;
			}
			set
			{
				// Null or empty input is stored as null, so the column is written as NULL.
				// Whitespace-only input such as '  ' is not IsNullOrEmpty, so it trims to '' and
				// is stored as an empty string. 'L01  ' is stored as 'L01'.
				this._Cd_ARLotto = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_DOSottoCommessa", Storage="_Cd_DOSottoCommessa")]
		public string Cd_DOSottoCommessa
		{
			get
			{
				// Follows the same convention as Cd_ARLotto: a stored null reads as "".
				return (this._Cd_DOSottoCommessa != null) ? this._Cd_DOSottoCommessa.TrimEnd() : String.Empty;
			}
			set
			{
				// Empty input becomes null. Any other input is stored with its trailing spaces
				// removed.
				this._Cd_DOSottoCommessa = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG", Storage="_Cd_MG")]
		public string Cd_MG
		{
			get
			{
				// Returned exactly as stored, with no trimming, although it is part of the
				// composite key used for Ref_MGUbicazione.
				return this._Cd_MG;
			}
			set
			{
				this._Cd_MG = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGCausale", Storage="_Cd_MGCausale")]
		public string Cd_MGCausale
		{
			get
			{
				// Follows the same null/empty mapping as Cd_ARLotto but without TrimEnd, so
				// trailing spaces are kept.
				return (this._Cd_MGCausale != null) ? this._Cd_MGCausale : String.Empty;
			}
			set
			{
				this._Cd_MGCausale = String.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGEsercizio", Storage="_Cd_MGEsercizio")]
		public string Cd_MGEsercizio
		{
			get
			{
				return this._Cd_MGEsercizio;
			}
			set
			{
				this._Cd_MGEsercizio = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGUbicazione", Storage="_Cd_MGUbicazione")]
		public string Cd_MGUbicazione
		{
			get
			{
				// An empty string stands for a null location code. The setter below turns "" back
				// into null.
				return (this._Cd_MGUbicazione != null) ? this._Cd_MGUbicazione.TrimEnd() : String.Empty;
			}
			set
			{
				this._Cd_MGUbicazione = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataMov", Storage="_DataMov")]
		public System.DateTime DataMov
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EsplosioneDB", Storage="_EsplosioneDB")]
		public bool EsplosioneDB
		{
			get
			{
				return this._EsplosioneDB;
			}
			set
			{
				this._EsplosioneDB = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DODB", Storage="_Id_DODB")]
		public System.Nullable<int> Id_DODB
		{
			get
			{
				// Null means there is no related DODB row, and Ref_DODB then resolves to null.
				return this._Id_DODB;
			}
			set
			{
				this._Id_DODB = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DORig", Storage="_Id_DORig")]
		public System.Nullable<int> Id_DORig
		{
			get
			{
				// Null leaves Ref_DORig without a related row.
				return this._Id_DORig;
			}
			set
			{
				this._Id_DORig = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Imp", Storage="_Imp")]
		public short Imp
		{
			get
			{
				return this._Imp;
			}
			set
			{
				this._Imp = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ord", Storage="_Ord")]
		public short Ord
		{
			get
			{
				return this._Ord;
			}
			set
			{
				this._Ord = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PadreComponente", Storage="_PadreComponente")]
		public string PadreComponente
		{
			get
			{
				return this._PadreComponente;
			}
			set
			{
				this._PadreComponente = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PartenzaArrivo", Storage="_PartenzaArrivo")]
		public string PartenzaArrivo
		{
			get
			{
				return this._PartenzaArrivo;
			}
			set
			{
				this._PartenzaArrivo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita", Storage="_Quantita")]
		public decimal Quantita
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QuantitaInDB", Storage="_QuantitaInDB")]
		public decimal QuantitaInDB
		{
			get
			{
				return this._QuantitaInDB;
			}
			set
			{
				this._QuantitaInDB = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Valore", Storage="_Valore")]
		public decimal Valore
		{
			get
			{
				return this._Valore;
			}
			set
			{
				this._Valore = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get
			{
				// Reading Entity can run a deferred query when the object is attached to a
				// DataContext.
				return this._Ref_AR.Entity;
			}
			set
			{
				// Only the EntityRef is assigned. Cd_AR is not changed here, so the key column and
				// the reference are set independently.
				this._Ref_AR.Entity = value;
			}
		}
		
		/// <summary>
		/// Matches on article and lot code together, so a lot is resolved only within the same
		/// Cd_AR. A null Cd_ARLotto field gives no lot.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
		public ARLotto Ref_ARLotto
		{
			get
			{
				return this._Ref_ARLotto.Entity;
			}
			set
			{
				this._Ref_ARLotto.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_DoDB", Storage="_Ref_DODB", ThisKey="Id_DODB", OtherKey="Id_DODB", IsForeignKey=true)]
		public DODB Ref_DODB
		{
			get
			{
				return this._Ref_DODB.Entity;
			}
			set
			{
				this._Ref_DODB.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_DoRig", Storage="_Ref_DORig", ThisKey="Id_DORig", OtherKey="Id_DORig", IsForeignKey=true)]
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
		
		/// <summary>
		/// Goes through Cd_DOSottoCommessa, whose empty value is stored as null, so an empty code
		/// yields no related row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_DoSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG
		{
			get
			{
				return this._Ref_MG.Entity;
			}
			set
			{
				this._Ref_MG.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_MGCausale", Storage="_Ref_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_MGEsercizio", Storage="_Ref_MGEsercizio", ThisKey="Cd_MGEsercizio", OtherKey="Cd_MGEsercizio", IsForeignKey=true)]
		public MGEsercizio Ref_MGEsercizio
		{
			get
			{
				return this._Ref_MGEsercizio.Entity;
			}
			set
			{
				this._Ref_MGEsercizio.Entity = value;
			}
		}
		
		/// <summary>
		/// The key order Cd_MGUbicazione then Cd_MG pairs each column with the column of the same
		/// name in MGUbicazione. Both pairs must be equal for the location to resolve.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_MGUbicazione", Storage="_Ref_MGUbicazione", ThisKey="Cd_MGUbicazione,Cd_MG", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
		public MGUbicazione Ref_MGUbicazione
		{
			get
			{
				return this._Ref_MGUbicazione.Entity;
			}
			set
			{
				this._Ref_MGUbicazione.Entity = value;
			}
		}

		public object[] PrimaryKey2
		{
			get {
				// A one-element array holding the boxed identity. It is 0 until the row has been
				// inserted and its value read back.
				object[] primaryKey = new object[1];
				primaryKey[0] = Id_MGOrdImp;
				return primaryKey;
			}
		}

		/// <summary>
		/// Static, so every instance shares it. It names the single key column whose value
		/// PrimaryKey2 returns.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>{"Id_MGOrdImp"};
	}
}
#pragma warning restore 1591

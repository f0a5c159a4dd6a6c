/*
 * Maps the dbo.PG payment-terms table to a LINQ to SQL entity built on DbmEntity. Each column
 * property passes string values through AdjustValue and raises SendPropertyChanging and
 * SendPropertyChanged only when the stored value actually differs, so the change tracker records
 * real edits only. The association properties keep both sides of each relation in step: the Banca
 * reference rewrites Cd_CGConto_Banca, and the five child EntitySets call attach and detach
 * handlers that set each child's Ref_PG. The nested PK class and the static FindByPK overloads
 * turn a key into a Dynamic LINQ string, an expression or a query. ValidateChecks_All re-runs in
 * C# the SQL check constraints declared on the columns.
 */
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Pagamenti
	///  
	/// <br/><br/>
	/// Modello della tabella <strong>PG</strong>
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("PG [{Cd_PG}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.PG")]
	[DbTable(Name = "dbo.PG", PrimaryKeys = "Cd_PG")]
	public class PG : DbmEntity
	{
		#region Constructors

		/// <summary>
		/// Sets every non-nullable column to its DefaultTS value, so a fresh instance already
		/// satisfies the Partenza range check and has NumeroRate 1. Note_PG, Cd_CGConto_Banca and
		/// Ts stay null.
		/// </summary>
		public PG()
		{
			// Each instance gets its own tracker; the DebuggerDisplay and AttachToContext read
			// ChangeTracker.ChangeAction from it.
			ChangeTracker = new ChangeTracker();

			// Four spaces fill the char(4) width, but CK_PG_Cd_PG trims trailing blanks, so a
			// blank code is rejected until a real one is assigned.
			Cd_PG = "    ";
			AccontoFissoE = 0m;
			AccontoPerc = 0m;
			ApplicaNC = false;
			Blocco = false;
			Descrizione = string.Empty;
			NumeroRate = 1;
			Partenza = 1;
			PrimaRata = 0;
			Provvigione = string.Empty;
			Sconto = string.Empty;

			// Clearing the Banca reference means HasLoadedOrAssignedValue starts false, so
			// Cd_CGConto_Banca can be set directly until a Banca is assigned or loaded.
			_Ref_CGConto_Banca = default;

			// The two delegates passed here are the add and remove callbacks of each EntitySet;
			// they run whenever a child is added to or removed from the set and make the child
			// point back at this PG.
			_Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
			_Set_CGMovT = new EntitySet<CGMovT>(attach_CGMovT, detach_CGMovT);
			_Set_DOTes = new EntitySet<DOTes>(attach_DOTes, detach_DOTes);
			_Set_PGRata = new EntitySet<PGRata>(attach_PGRata, detach_PGRata);
			_Set_SC = new EntitySet<SC>(attach_SC, detach_SC);
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so all defaults and collections exist
		/// before the key is overwritten through the normal setter.
		/// </summary>
		public PG(string cd_PG)
			: this()
		{
			Cd_PG = cd_PG;
		}

		#endregion Constructors

		#region Association references declaration

		/// <summary>
		/// Backs Ref_PGPartenza, whose FK_PG_PGPartenza association joins on the Partenza column.
		/// </summary>
		private EntityRef<PGPartenza> _Ref_PGPartenza;
		#endregion

		#region Columns variable declaration

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_PG;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _AccontoFissoE;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _AccontoPerc;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _ApplicaNC;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Blocco;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Banca;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note_PG;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _NumeroRate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Partenza;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _PrimaRata;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;

		/// <summary>
		/// Row-version value, filled by the database; see the Ts property for how it is refreshed.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		#endregion

		#region Associations references declaration

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Banca> _Ref_CGConto_Banca;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CF> _Set_CF;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGMovT> _Set_CGMovT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PGRata> _Set_PGRata;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<SC> _Set_SC;
		#endregion

		#region Columns

		/// <summary>
		/// Codice del pagamento.
		///  
		/// </summary>
		[ColumnEx(Length = 4, SqlUserTypeId = 175, Description = @"Codice del pagamento.", ChkName = "CK_PG_Cd_PG", ChkExpr = @"([Cd_PG]<>'')")]
		[Column(DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_PG
		{
			// The getter also runs AdjustValue, so values stored through the backing field without
			// the setter (for example by Clone) are normalised the same way on read.
			get { return AdjustValue(_Cd_PG, false, 4); }
			set
			{
				// Normalising before the comparison means two inputs that AdjustValue maps to the
				// same string count as no change and raise no notifications.
				value = AdjustValue(value, false, 4);
				if (_Cd_PG != value)
				{
					SendPropertyChanging("Cd_PG", _Cd_PG, value);
					_Cd_PG = value;
					SendPropertyChanged("Cd_PG");
				}
			}
		}

		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = @"0", Description = @"Valore dell'acconto per la creazione di scadenze da prima nota o da documenti se l'acconto del documento è vuoto")]
		[Column(Storage = "_AccontoFissoE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal AccontoFissoE
		{
			get { return _AccontoFissoE; }
			set
			{
				if (_AccontoFissoE != value)
				{
					SendPropertyChanging("AccontoFissoE", _AccontoFissoE, value);
					_AccontoFissoE = value;
					SendPropertyChanged("AccontoFissoE");
				}
			}
		}

		/// <summary>
		/// Allowed range is 0 to 100 inclusive, enforced by CK_PG_AccontoPerc; for example 100
		/// passes and 100.01 fails ValidateCheck_CK_PG_AccontoPerc.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = @"0", ChkName = "CK_PG_AccontoPerc", ChkExpr = @"([AccontoPerc]>=(0) AND [AccontoPerc]<=(100))")]
		[Column(Storage = "_AccontoPerc", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal AccontoPerc
		{
			get { return _AccontoPerc; }
			set
			{
				if (_AccontoPerc != value)
				{
					SendPropertyChanging("AccontoPerc", _AccontoPerc, value);
					_AccontoPerc = value;
					SendPropertyChanged("AccontoPerc");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = @"false")]
		[Column(Storage = "_ApplicaNC", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public bool ApplicaNC
		{
			get { return _ApplicaNC; }
			set
			{
				if (_ApplicaNC != value)
				{
					SendPropertyChanging("ApplicaNC", _ApplicaNC, value);
					_ApplicaNC = value;
					SendPropertyChanged("ApplicaNC");
				}
			}
		}

		/// <summary>
		/// Genera effetti già bloccati.
		///  
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = @"false", Description = @"Genera effetti già bloccati.")]
		[Column(Storage = "_Blocco", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public bool Blocco
		{
			get { return _Blocco; }
			set
			{
				if (_Blocco != value)
				{
					SendPropertyChanging("Blocco", _Blocco, value);
					_Blocco = value;
					SendPropertyChanged("Blocco");
				}
			}
		}

		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "Banca")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Banca
		{
			get { return AdjustValue(_Cd_CGConto_Banca, true, 12); }
			set
			{
				// The true argument marks the nullable column, unlike the false passed for the NOT
				// NULL Cd_PG.
				value = AdjustValue(value, true, 12);
				if (_Cd_CGConto_Banca != value)
				{
					// Once a Banca object is attached, the key may only change through
					// Ref_CGConto_Banca; otherwise the key and the object would disagree, so a
					// direct write throws ForeignKeyReferenceAlreadyHasValueException.
					if (_Ref_CGConto_Banca.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();

					SendPropertyChanging("Cd_CGConto_Banca", _Cd_CGConto_Banca, value);
					_Cd_CGConto_Banca = value;
					SendPropertyChanged("Cd_CGConto_Banca");
				}
			}
		}

		/// <summary>
		/// Descrizione.
		///  
		/// </summary>
		[ColumnEx(Length = 60, SqlUserTypeId = 167, DefaultTS = @"""""", Description = @"Descrizione.")]
		[Column(DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get { return AdjustValue(_Descrizione, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Descrizione != value)
				{
					SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}

		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Note_PG
		{
			// Nullable varchar(max) column, so AdjustValue gets true and no length limit.
			get { return AdjustValue(_Note_PG, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_Note_PG != value)
				{
					SendPropertyChanging("Note_PG", _Note_PG, value);
					_Note_PG = value;
					SendPropertyChanged("Note_PG");
				}
			}
		}

		/// <summary>
		/// Numero di scadenze generate fino ad un massimo di 99.
		///  
		/// </summary>
		[ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52, DefaultTS = @"1", Description = @"Numero di scadenze generate fino ad un massimo di 99.")]
		[Column(Storage = "_NumeroRate", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public short NumeroRate
		{
			// The database type is smallint, but the description caps the count at 99; the setter
			// does not check that range.
			get { return _NumeroRate; }
			set
			{
				if (_NumeroRate != value)
				{
					SendPropertyChanging("NumeroRate", _NumeroRate, value);
					_NumeroRate = value;
					SendPropertyChanged("NumeroRate");
				}
			}
		}

		/// <summary>
		/// Paramentro per calcolare la data di decorrenza della prima scadenza:
		/// 
		/// 1 = Data fattura
		/// 2 = Fine Mese.
		///  
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = @"1", Description = @"Paramentro per calcolare la data di decorrenza della prima scadenza:    1 = Data fattura    2 = Fine Mese.  ", ChkName = "CK_PG_Partenza", ChkExpr = @"([Partenza]>=(1) AND [Partenza]<=(2))")]
		[Column(Storage = "_Partenza", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public byte Partenza
		{
			// Only 1 and 2 pass CK_PG_Partenza; the setter stores any byte, so out-of-range values
			// surface only in ValidateChecks_All or in the database.
			get { return _Partenza; }
			set
			{
				if (_Partenza != value)
				{
					SendPropertyChanging("Partenza", _Partenza, value);
					_Partenza = value;
					SendPropertyChanged("Partenza");
				}
			}
		}

		[ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52, DefaultTS = @"0")]
		[Column(Storage = "_PrimaRata", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public short PrimaRata
		{
			get { return _PrimaRata; }
			set
			{
				if (_PrimaRata != value)
				{
					SendPropertyChanging("PrimaRata", _PrimaRata, value);
					_PrimaRata = value;
					SendPropertyChanged("PrimaRata");
				}
			}
		}

		/// <summary>
		/// Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)
		///  
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = @"""""", Description = @"Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_PG_Provvigione", ChkExpr = @"([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Provvigione
		{
			get { return AdjustValue(_Provvigione, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Provvigione != value)
				{
					SendPropertyChanging("Provvigione", _Provvigione, value);
					_Provvigione = value;
					SendPropertyChanged("Provvigione");
				}
			}
		}

		/// <summary>
		/// Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)
		///  
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = @"""""", Description = @"Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_PG_Sconto", ChkExpr = @"([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Sconto
		{
			get { return AdjustValue(_Sconto, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Sconto != value)
				{
					SendPropertyChanging("Sconto", _Sconto, value);
					_Sconto = value;
					SendPropertyChanged("Sconto");
				}
			}
		}

		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts
		{
			// Declared IsVersion and AutoSync.Always, so LINQ to SQL compares it on update for
			// optimistic concurrency and reloads it after each insert or update.
			get { return _Ts; }
			set
			{
				if (_Ts != value)
				{
					SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region Associations

		[Association(Name = "FK_PG_PGPartenza", Storage = "_Ref_PGPartenza", ThisKey = "Partenza", OtherKey = "Partenza", IsForeignKey = true)]
		public PGPartenza Ref_PGPartenza
		{
			get { return _Ref_PGPartenza.Entity; }
			set
			{
				// The condition also passes when no value was ever loaded or assigned, so the
				// first assignment, even of null, marks the reference as assigned.
				var previousValue = _Ref_PGPartenza.Entity;
				if (((previousValue != value) || (_Ref_PGPartenza.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_PGPartenza");
					_Ref_PGPartenza.Entity = value;
					if ((value != null))
					{
						// Copies the key straight into the backing field without Partenza change
						// notifications; assigning null leaves the previous Partenza value in
						// place.
						_Partenza = value.Partenza;
					}
					SendPropertyChanged("Ref_PGPartenza");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_PG_Banca", Storage = "_Ref_CGConto_Banca", ThisKey = "Cd_CGConto_Banca", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public Banca Ref_CGConto_Banca
		{
			get
			{
				return _Ref_CGConto_Banca.Entity;
			}
			set
			{
				// Keeps the Banca side's Set_PG_CGConto_Banca and this side's key consistent with
				// the object reference.
				var previousValue = _Ref_CGConto_Banca.Entity;
				if (((previousValue != value) || (_Ref_CGConto_Banca.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging("Ref_CGConto_Banca");
					if ((previousValue != null))
					{
						// The reference is cleared before the removal, so if Remove calls back
						// into this setter with null, the change test above sees nothing to do and
						// stops.
						_Ref_CGConto_Banca.Entity = null;
						previousValue.Set_PG_CGConto_Banca.Remove(this);
					}
					_Ref_CGConto_Banca.Entity = value;
					if ((value != null))
					{
						// Adds this PG to the new bank's collection and then copies its Cd_CGConto
						// into the foreign-key field, bypassing the Cd_CGConto_Banca setter that
						// would throw now that a reference is assigned.
						value.Set_PG_CGConto_Banca.Add(this);
						_Cd_CGConto_Banca = value.Cd_CGConto;
					}
					else
					{
						// Assigning null to the reference also nulls the foreign key, so the row
						// is saved with no bank.
						_Cd_CGConto_Banca = default(string);
					}
					SendPropertyChanged("Ref_CGConto_Banca");
				}
			}
		}

		[Association(Name = "FK_CF_PG", Storage = "_Set_CF", ThisKey = "Cd_PG", OtherKey = "Cd_PG")]
		public EntitySet<CF> Set_CF
		{
			get { return _Set_CF; }
			// Assign replaces the tracked set's contents rather than the set instance, so the
			// attach and detach callbacks wired in the constructor keep firing.
			set { _Set_CF.Assign(value); }
		}

		/// <summary>
		/// Raised when a CF is added to Set_CF; pointing the child's Ref_PG here keeps the child's
		/// side of FK_CF_PG in step.
		/// </summary>
		private void attach_CF(CF entity)
		{
			SendPropertyChanging("Ref_PG");
			entity.Ref_PG = this;
		}
		/// <summary>
		/// Raised on removal from Set_CF; nulling the child's Ref_PG leaves it with no payment
		/// term.
		/// </summary>
		private void detach_CF(CF entity)
		{
			SendPropertyChanging("Ref_PG");
			entity.Ref_PG = null;
		}

		[Association(Name = "FK_CGMovT_PG", Storage = "_Set_CGMovT", ThisKey = "Cd_PG", OtherKey = "Cd_PG")]
		public EntitySet<CGMovT> Set_CGMovT
		{
			get { return _Set_CGMovT; }
			set { _Set_CGMovT.Assign(value); }
		}

		/// <summary>
		/// Same back-link pattern as attach_CF, for CGMovT rows joined on Cd_PG.
		/// </summary>
		private void attach_CGMovT(CGMovT entity)
		{
			SendPropertyChanging("Ref_PG");
			entity.Ref_PG = this;
		}
		private void detach_CGMovT(CGMovT entity)
		{
			SendPropertyChanging("Ref_PG");
			entity.Ref_PG = null;
		}

		[Association(Name = "FK_DOTes_PG", Storage = "_Set_DOTes", ThisKey = "Cd_PG", OtherKey = "Cd_PG")]
		public EntitySet<DOTes> Set_DOTes
		{
			get { return _Set_DOTes; }
			set { _Set_DOTes.Assign(value); }
		}

		/// <summary>
		/// Same back-link pattern as attach_CF, for DOTes rows joined on Cd_PG.
		/// </summary>
		private void attach_DOTes(DOTes entity)
		{
			SendPropertyChanging("Ref_PG");
			entity.Ref_PG = this;
		}
		private void detach_DOTes(DOTes entity)
		{
			SendPropertyChanging("Ref_PG");
			entity.Ref_PG = null;
		}

		[Association(Name = "FK_PGRata_PG", Storage = "_Set_PGRata", ThisKey = "Cd_PG", OtherKey = "Cd_PG")]
		public EntitySet<PGRata> Set_PGRata
		{
			get { return _Set_PGRata; }
			set { _Set_PGRata.Assign(value); }
		}

		/// <summary>
		/// Same back-link pattern as attach_CF, for PGRata rows joined on Cd_PG.
		/// </summary>
		private void attach_PGRata(PGRata entity)
		{
			SendPropertyChanging("Ref_PG");
			entity.Ref_PG = this;
		}
		private void detach_PGRata(PGRata entity)
		{
			SendPropertyChanging("Ref_PG");
			entity.Ref_PG = null;
		}

		[Association(Name = "FK_SC_PG", Storage = "_Set_SC", ThisKey = "Cd_PG", OtherKey = "Cd_PG")]
		public EntitySet<SC> Set_SC
		{
			get { return _Set_SC; }
			set { _Set_SC.Assign(value); }
		}

		/// <summary>
		/// Same back-link pattern as attach_CF, for SC rows joined on Cd_PG.
		/// </summary>
		private void attach_SC(SC entity)
		{
			SendPropertyChanging("Ref_PG");
			entity.Ref_PG = this;
		}
		private void detach_SC(SC entity)
		{
			SendPropertyChanging("Ref_PG");
			entity.Ref_PG = null;
		}
		#endregion

		#region IPK + PK Class

		/// <summary>
		/// Holds a PG key apart from any entity instance and converts it into the key forms used by
		/// the lookup methods: a Dynamic LINQ string, a typed expression and a resource id.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public String Cd_PG;

			public Domain Domain => Domain.ERP;

			private void initialize(String Cd_PG)
			{
				this.Cd_PG = Cd_PG;
			}

			public PK(String Cd_PG)
			{
				initialize(Cd_PG);
			}

			public PK(object[] pk, DC dc = null)
			{
				// Reads only the first element; Convert.ToString turns a null element into an
				// empty string, and an empty array throws IndexOutOfRangeException.
				initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id back into a single string key and reuses the object[]
			/// constructor for the conversion.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key value goes through ToDLinq before concatenation, so the literal is
				// rendered in that helper's format.
				string where = "Cd_PG = " + Cd_PG.ToDLinq();
				// A blank or null extraFilter returns the key condition alone; otherwise both are
				// parenthesised and joined, for example extraFilter "Blocco == false" gives
				// "(Cd_PG = …) && (Blocco == false)".
				return (extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter));
			}

			public Expression<Func<PG, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so changing its Cd_PG field before the
				// query runs changes what the expression matches.
				return e => e.Cd_PG == Cd_PG;
			}


			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes only the key value, the counterpart of the DecodeKey call in the
				// resource-id constructor.
				return ResourceId.Encode(Cd_PG);
			}

			public override string ToString()
			{
				return Cd_PG.ToString();
			}
		}

		[JsonIgnore]
		public override IPK IPK => new PK(Cd_PG);
		[JsonIgnore]
		public PK PK1 => new PK(Cd_PG);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Cd_PG };

		/// <summary>
		/// Renders the key with ToSqlLiteral, giving strings meant for direct SQL text rather than
		/// parameters.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Cd_PG.ToSqlLiteral() };

		#endregion

		#region DLinq Supporto + Extensions

		/// <summary>
		/// Static shortcut: decodes the resource id into a PK and builds its Dynamic LINQ filter in
		/// one call.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);

		public static Expression<Func<PG, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		/// <summary>
		/// Returns an unexecuted query filtered on the key; the public overloads add filtering or
		/// projection before it runs.
		/// </summary>
		private static IQueryable<PG> findByPK(DC dc, String Cd_PG)
		{
			var ret = dc.PG
						.Where(e => e.Cd_PG == Cd_PG);

			return ret;
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static PG FindByPK(DC dc, String Cd_PG, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_PG);
			// extraWhere is Dynamic LINQ text parsed against PG members; it can only narrow the
			// key match, so a non-matching filter makes the method return null.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Runs the query; with no matching row the result is null rather than an exception.
			return query.FirstOrDefault();
		}

		public static PG FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_PG, extraWhere);
		}

		public static PG FindByPK(DC dc, object[] pks, string extraWhere = null)
		{			
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, String Cd_PG, string extraWhere = null)
		{
			IQueryable rows = findByPK(dc, Cd_PG);

			if (extraWhere != null)
				rows = rows.Where(extraWhere);

			// The projection is raw Dynamic LINQ member text wrapped in new(...), for example
			// "Cd_PG, Descrizione". The filter is applied before it, so extraWhere can name any
			// member of the entity.
			if (projection != null)
				rows = rows.Select("new(" + projection + ")");

			// The key filter yields at most one row, so materialising the list before
			// FirstOrDefault reads at most one item; the result is an anonymous projected object,
			// or the PG itself when projection is null.
			return rows.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_PG, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query as the object-returning FindByPK, but
		/// executes it through a SQL command and hands back the open reader; the caller must
		/// dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, String Cd_PG, string extraWhere = null)
		{
			IQueryable rows = findByPK(dc, Cd_PG);

			if (extraWhere != null)
				rows = rows.Where(extraWhere);

			if (projection != null)
				rows = rows.Select("new(" + projection + ")");

			// GetSqlCommand turns the query into a command, and ExecReader runs it.
			return dc.GetSqlCommand(rows).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_PG, extraWhere);
		}

		/// <summary>
		/// Takes the key as an object array, converts it through the PK constructor and delegates
		/// to FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		#region Partial Methods

		/// <summary>
		/// Attaches this PG to dc and, unless told otherwise, each child already in its five
		/// collections.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Verifica che il DC non sia impostato in DeferredLoading che non consente l'utilizzo diretto dei Parent e dei Child
			if (dc.DeferredLoadingEnabled == true)
			{
				// The check runs before any attach, so a context with deferred loading enabled
				// leaves nothing attached.
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			// Attacco questa istanza al DataContext
			base.AttachToContext(dc);

			// Children are walked only when attachChildren is true and this instance is not marked
			// for insert; each child's own AttachToContext runs with its default arguments.
			if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
			{
				foreach (var instance in this.Set_CF) instance.AttachToContext(dc);
				foreach (var instance in this.Set_CGMovT) instance.AttachToContext(dc);
				foreach (var instance in this.Set_DOTes) instance.AttachToContext(dc);
				foreach (var instance in this.Set_PGRata) instance.AttachToContext(dc);
				foreach (var instance in this.Set_SC) instance.AttachToContext(dc);
			}
		}

		/// <summary>
		/// Effettua un clone dell'istanza.
		/// </summary>
		/// <param name="changes">Se (diverso da null) allora clona l'istanza impostando le propietà ai valori del Dictionary 'changes'. </param>
		/// <returns>L'istanza clonata.</returns>
		public PG Clone(Dictionary<string, object> changes = null)
		{
			// A fresh instance gets a new ChangeTracker and empty child collections; no
			// association references or children are copied.
			var clone = new PG();

			// Writing backing fields directly skips change notifications, so the clone does not
			// record these values as edits.
			if (changes == null)
			{
				clone._Cd_PG = _Cd_PG;
				clone._AccontoFissoE = _AccontoFissoE;
				clone._AccontoPerc = _AccontoPerc;
				clone._ApplicaNC = _ApplicaNC;
				clone._Blocco = _Blocco;
				clone._Cd_CGConto_Banca = _Cd_CGConto_Banca;
				clone._Descrizione = _Descrizione;
				clone._Note_PG = _Note_PG;
				clone._NumeroRate = _NumeroRate;
				clone._Partenza = _Partenza;
				clone._PrimaRata = _PrimaRata;
				clone._Provvigione = _Provvigione;
				clone._Sconto = _Sconto;
				clone._Ts = _Ts;
			}
			else
			{
				// Keys missing from changes fall back to the current value, and string columns go
				// through AdjustValue as their setters would; for example changes holding only
				// "Descrizione" yields a copy differing in that one column.
				clone._Cd_PG = AdjustValue(changes.GetValueOrDefault("Cd_PG", _Cd_PG) ,false, 4);
				clone._AccontoFissoE = changes.GetValueOrDefault("AccontoFissoE", _AccontoFissoE);
				clone._AccontoPerc = changes.GetValueOrDefault("AccontoPerc", _AccontoPerc);
				clone._ApplicaNC = changes.GetValueOrDefault("ApplicaNC", _ApplicaNC);
				clone._Blocco = changes.GetValueOrDefault("Blocco", _Blocco);
				clone._Cd_CGConto_Banca = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Banca", _Cd_CGConto_Banca) ,true, 12);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione) ,false);
				clone._Note_PG = AdjustValue(changes.GetValueOrDefault("Note_PG", _Note_PG) ,true);
				clone._NumeroRate = changes.GetValueOrDefault("NumeroRate", _NumeroRate);
				clone._Partenza = changes.GetValueOrDefault("Partenza", _Partenza);
				clone._PrimaRata = changes.GetValueOrDefault("PrimaRata", _PrimaRata);
				clone._Provvigione = AdjustValue(changes.GetValueOrDefault("Provvigione", _Provvigione) ,false);
				clone._Sconto = AdjustValue(changes.GetValueOrDefault("Sconto", _Sconto) ,false);
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}

			return clone;
		}

		/// <summary>
		/// Effettua un clone dell'istanza.
		/// </summary>
		/// <param name="changes">Se (diverso da null) allora clona l'istanza impostando le propietà ai valori del Dictionary 'changes'. </param>
		/// <returns>L'istanza clonata.</returns>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			// Non-generic entry point for base-class callers; same behaviour as Clone.
			return Clone(changes);
		}

		/// <summary>
		/// Restituisce un clone dell'istanza nella versione precedente i cambiamenti. <strong>NECESSITA che il ChangeTracking sia Enable nel data context di origine.</strong>
		/// </summary>
		/// <returns>Restituisce un clone dell'istanza nella versione precedente i cambiamenti. Restituisce NULL se non ci sono state modifiche.</returns>
		public PG GetOriginalEntity() => base.GetOriginalEntity<PG>();

		/// <summary>
		/// Restituisce il valore originale della proprietà. <strong>NECESSITA che il ChangeTracking sia Enable nel data context di origine.</strong>
		/// </summary>
		/// <param name="lamdba">La proprietà di cui si vuole recuperare il valore</param>
		/// <returns>Restituisce il valore originale della proprietà.</returns>
		public T GetMemberOriginalValue<T>(Expression<Func<PG, T>> lamdba) => base.GetMemberOriginalValue<PG, T>(lamdba);

		/// <summary>
		/// Verifica se la proprietà è stata modificata. <strong>NECESSITA che il ChangeTracking sia Enable nel data context di origine.</strong>
		/// </summary>
		/// <param name="lamdba">La proprietà da verificare se è modificata</param>
		/// <returns>Restituisce true se la proprietà è stata modificata</returns>
		public bool IsMemberModified<T>(Expression<Func<PG, T>> lamdba) => base.IsMemberModified<PG, T>(lamdba);
		#endregion

		public override string ToString()
		{
			// Shows only the key, for example PG(Cd_PG: RB30).
			return $"PG(Cd_PG: {Cd_PG})";
		}

		#region Checks

		/// <summary>
		/// Esegue la validazione degli attributi di tipo Check implementati sulla entity.
		/// </summary>
		/// <param name="messages">Messaggi di errore</param>
		/// <returns>Restituisce True se tutti i controlli hanno esito postivo.</returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// When no list is passed a local one is used, so the failing check names are not
			// visible to the caller.
			messages = messages ?? new List<string>();

			bool ret = true;

			// Each check runs even after a failure, so messages collects every failing check name;
			// for example AccontoPerc 120 and Partenza 3 add CK_PG_AccontoPerc and CK_PG_Partenza
			// and return false.
			if (!ValidateCheck_CK_PG_AccontoPerc(messages)) ret = false;
			if (!ValidateCheck_CK_PG_Cd_PG(messages)) ret = false;
			if (!ValidateCheck_CK_PG_Partenza(messages)) ret = false;
			if (!ValidateCheck_CK_PG_Provvigione(messages)) ret = false;
			if (!ValidateCheck_CK_PG_Sconto(messages)) ret = false;

			return ret;
		}

		/// <returns>Restituisce True se il controllo da esito positivo.</returns>
		[CheckMethod(Name = "CK_PG_AccontoPerc", SourceCS = "AccontoPerc >= 0 && AccontoPerc <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.AccontoPerc, 0), sf.LE({0}.AccontoPerc, 100)))", Columns = "AccontoPerc", SourceSQL = @"([AccontoPerc]>=(0) AND [AccontoPerc]<=(100))")]
		public bool ValidateCheck_CK_PG_AccontoPerc(List<string> messages)
		{
			// Called directly, messages must be a list; a null list makes the Add below throw
			// NullReferenceException.
			if (AccontoPerc >= 0 && AccontoPerc <= 100) return true;
			messages.Add("CK_PG_AccontoPerc");
			return false;
		}

		/// <returns>Restituisce True se il controllo da esito positivo.</returns>
		[CheckMethod(Name = "CK_PG_Cd_PG", SourceCS = "Cd_PG.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_PG, \"\"))", Columns = "Cd_PG", SourceSQL = @"([Cd_PG]<>'')")]
		public bool ValidateCheck_CK_PG_Cd_PG(List<string> messages)
		{
			// TrimEnd makes a code of only spaces, like the constructor default, count as empty
			// and fail.
			if (Cd_PG.TrimEnd() != String.Empty) return true;
			messages.Add("CK_PG_Cd_PG");
			return false;
		}

		/// <returns>Restituisce True se il controllo da esito positivo.</returns>
		[CheckMethod(Name = "CK_PG_Partenza", SourceCS = "Partenza >= 1 && Partenza <= 2", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Partenza, 1), sf.LE({0}.Partenza, 2)))", Columns = "Partenza", SourceSQL = @"([Partenza]>=(1) AND [Partenza]<=(2))")]
		public bool ValidateCheck_CK_PG_Partenza(List<string> messages)
		{
			// Same inclusive bounds as the SQL check, 1 and 2.
			if (Partenza >= 1 && Partenza <= 2) return true;
			messages.Add("CK_PG_Partenza");
			return false;
		}

		/// <returns>Restituisce True se il controllo da esito positivo.</returns>
		[CheckMethod(Name = "CK_PG_Provvigione", SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns = "Provvigione", SourceSQL = @"([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_PG_Provvigione(List<string> messages)
		{
			// Mirrors the SourceSQL expression for Provvigione; the check passes whenever the
			// combined result is not false.
			if (sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) return true;
			messages.Add("CK_PG_Provvigione");
			return false;
		}

		/// <returns>Restituisce True se il controllo da esito positivo.</returns>
		[CheckMethod(Name = "CK_PG_Sconto", SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns = "Sconto", SourceSQL = @"([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_PG_Sconto(List<string> messages)
		{
			// Same test as the Provvigione check, applied to Sconto.
			if (sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse()) return true;
			messages.Add("CK_PG_Sconto");
			return false;
		}

		#endregion
	}
}

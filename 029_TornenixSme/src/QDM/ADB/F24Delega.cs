/*
 * Maps one row of the dbo.F24Delega table to a LINQ to SQL entity, with change notifications, key
 * lookups, JSON hooks, association upkeep and client-side copies of the table's check constraints.
 * Setters raise PropertyChanging before and PropertyChanged after each real change, and several
 * normalise strings first. The key setters refuse to run once the matching parent reference has
 * been loaded or assigned. The three Ref_ properties and six Set_ collections keep both ends of
 * each relationship in step: assigning a parent adds this row to the parent's set and copies its
 * key, and adding a child to a set points the child back here. Lookups build a query on the
 * primary key and add an optional dynamic-LINQ filter and projection, while three columns are
 * derived from Add_Iban rather than set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using sf = Tornenix.Sme.Core.Extensions.sf;
namespace Tornenix.Sme.QDM.ADB
{
	// dbo.F24Delega
	#region ModelEntity_Sql
	[DebuggerDisplay("F24Delega [{Id_F24Delega}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable]
	[Table(Name="dbo.F24Delega")]
	[TableEx(Description = "dbo.F24Delega", IsView = false, PrimaryKeys = "Id_F24Delega")]
	public class F24Delega : IEntity<F24Delega>, INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region Static
		/// <summary>
		/// Shared by every SendPropertyChanging call; its property name is empty, so
		/// PropertyChanging never tells subscribers which property is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		#endregion
		#region Nested DC

		// nested DC
		private DC context;

		#endregion
		#region Fields

		/// <summary>
		/// LINQ to SQL reads and writes these backing fields directly through the Storage names in
		/// the Column attributes, so values loaded from the database bypass the setters, their
		/// normalisation and their events.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_F24Delega;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Add_Cd_Abicab;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Add_Cin_It;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Add_ContoCorrente;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Add_Iban;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _AnnoNonCoincidente;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGConto_Banca;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Contribuente;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _CodiceFiscaleErede;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private DateTime? _DataCompetenza;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private DateTime? _DataVersamento;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_CGMovT;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _IdentificativoErede;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Importo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_F24Delega;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Presentazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _TitolareCC;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Vers_Cd_Abicab;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _VersamentoErede;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// Parent references; HasLoadedOrAssignedValue on each decides whether the matching key
		/// property may still be set directly.
		/// </summary>
		private EntityRef<Banca> _Ref_CGConto_Banca;
		private EntityRef<CGMovT> _Ref_CGMovT;
		private EntityRef<Contribuente> _Ref_Contribuente;

		/// <summary>
		/// Child collections, created in the constructor with callbacks that point each added or
		/// removed child at this row or away from it.
		/// </summary>
		private EntitySet<F24DelegaEnte> _Set_F24DelegaEnte;
		private EntitySet<F24DelegaErario> _Set_F24DelegaErario;
		private EntitySet<F24DelegaIci> _Set_F24DelegaIci;
		private EntitySet<F24DelegaInail> _Set_F24DelegaInail;
		private EntitySet<F24DelegaInps> _Set_F24DelegaInps;
		private EntitySet<F24DelegaRegione> _Set_F24DelegaRegione;

		#endregion
		#region Property: Context

		// Context property
		public DC Context
		{
			// Resolved on first access through GetDataContext and cached in context, so later
			// calls return the cached value without resolving again.
			get { return context ?? (context = this.GetDataContext<F24Delega, DC>()); }
		}
		#endregion
        #region Events and Invoke

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

        #endregion
		#region Property: _ChangeTracker

		// Tracciamento della modifica
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<F24Delega> _ChangeTracker { get; set; }

		#endregion
		#region c-tor, json serialization/deserialization

		public F24Delega()
		{
			// Every instance starts with its own tracker; Clone relies on this, because its object
			// initializer runs after this constructor and copies no tracker.
			this._ChangeTracker = new ChangeTracker<F24Delega>();

			// Defaults match the DefaultTS values in the column attributes: Presentazione 1,
			// TitolareCC 2, Importo 0 and both flags false. Cd_Contribuente starts empty, which
			// CK_F24Delega_Cd_Contribuente rejects until a code is set.
			_AnnoNonCoincidente = false;
			_Cd_Contribuente = String.Empty;
			_Importo = 0M;
			_Presentazione = 1;
			_TitolareCC = 2;
			_VersamentoErede = false;

			// Eight bytes to match the timestamp column length, so Ts is never null before the
			// database supplies the real row version.
			_Ts = new Binary(new byte[8]);

			_Ref_CGConto_Banca = default(EntityRef<Banca>);
			_Ref_CGMovT = default(EntityRef<CGMovT>);
			_Ref_Contribuente = default(EntityRef<Contribuente>);

			// EntitySet calls the first delegate when an item is added and the second when one is
			// removed; together they keep each child's Ref_F24Delega aligned with membership in
			// the set.
			_Set_F24DelegaEnte = new EntitySet<F24DelegaEnte>(attach_F24DelegaEnte, detach_F24DelegaEnte);
			_Set_F24DelegaErario = new EntitySet<F24DelegaErario>(attach_F24DelegaErario, detach_F24DelegaErario);
			_Set_F24DelegaIci = new EntitySet<F24DelegaIci>(attach_F24DelegaIci, detach_F24DelegaIci);
			_Set_F24DelegaInail = new EntitySet<F24DelegaInail>(attach_F24DelegaInail, detach_F24DelegaInail);
			_Set_F24DelegaInps = new EntitySet<F24DelegaInps>(attach_F24DelegaInps, detach_F24DelegaInps);
			_Set_F24DelegaRegione = new EntitySet<F24DelegaRegione>(attach_F24DelegaRegione, detach_F24DelegaRegione);
		}

        // Viene chiamata PRIMA che l'oggetto venga serializzato in Json.
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
		{
			// This rewrites the entity's own fields. While serializing, the nullable strings hold
			// empty strings, both dates hold DateTime.MinValue and Id_CGMovT holds 0 where they
			// were null. OnJsonSerialized and OnJsonDeserialized turn the empty strings, the dates
			// and the 0 back into null.
			_Add_Cd_Abicab = ExtMth_String.NullSafeTrimEnd(_Add_Cd_Abicab) ?? String.Empty;
			_Add_Cin_It = ExtMth_String.NullSafeTrimEnd(_Add_Cin_It) ?? String.Empty;
			_Add_ContoCorrente = ExtMth_String.NullSafeTrimEnd(_Add_ContoCorrente) ?? String.Empty;
			_Add_Iban = ExtMth_String.NullSafeTrimEnd(_Add_Iban) ?? String.Empty;
			// Unlike the trimmed strings around them, Cd_CGConto_Banca, IdentificativoErede and
			// Vers_Cd_Abicab are only defaulted here, not trimmed.
			_Cd_CGConto_Banca = _Cd_CGConto_Banca ?? String.Empty;
			_Cd_Contribuente = ExtMth_String.NullSafeTrimEnd(_Cd_Contribuente) ?? String.Empty;
			_CodiceFiscaleErede = ExtMth_String.NullSafeTrimEnd(_CodiceFiscaleErede) ?? String.Empty;
			_DataCompetenza = _DataCompetenza ?? default(DateTime);
			_DataVersamento = _DataVersamento ?? default(DateTime);
			_Id_CGMovT = _Id_CGMovT ?? default(int);
			_IdentificativoErede = _IdentificativoErede ?? String.Empty;
			_Note_F24Delega = ExtMth_String.NullSafeTrimEnd(_Note_F24Delega) ?? String.Empty;
			_Vers_Cd_Abicab = _Vers_Cd_Abicab ?? String.Empty;
		}

        // Viene chiamata DOPO che l'oggetto è stato serializzato in Json.
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}

		// Viene chiamata PRIMA che l'oggetto venga de-serializzato in Json.
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
		{}

        // Viene chiamata DOPO che l'oggetto è stato de-serializzato in Json.
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
		{
			// Trimming comes first so the empty-string tests below see the trimmed value.
			_Add_Cd_Abicab = ExtMth_String.NullSafeTrimEnd(_Add_Cd_Abicab);
			_Add_Cin_It = ExtMth_String.NullSafeTrimEnd(_Add_Cin_It);
			_Add_ContoCorrente = ExtMth_String.NullSafeTrimEnd(_Add_ContoCorrente);
			_Add_Iban = ExtMth_String.NullSafeTrimEnd(_Add_Iban);
			_Cd_Contribuente = ExtMth_String.NullSafeTrimEnd(_Cd_Contribuente);
			_CodiceFiscaleErede = ExtMth_String.NullSafeTrimEnd(_CodiceFiscaleErede);
			_Note_F24Delega = ExtMth_String.NullSafeTrimEnd(_Note_F24Delega);

			// Every nullable column is turned back to null here; Cd_Contribuente stays an empty
			// string because its column is not null. A genuine Id_CGMovT of 0 or a date equal to
			// DateTime.MinValue also becomes null.
			if (_Add_Cd_Abicab == String.Empty)
				_Add_Cd_Abicab = null;
			if (_Add_Cin_It == String.Empty)
				_Add_Cin_It = null;
			if (_Add_ContoCorrente == String.Empty)
				_Add_ContoCorrente = null;
			if (_Add_Iban == String.Empty)
				_Add_Iban = null;
			if (_Cd_CGConto_Banca == String.Empty)
				_Cd_CGConto_Banca = null;
			if (_CodiceFiscaleErede == String.Empty)
				_CodiceFiscaleErede = null;
			if (_DataCompetenza == default(DateTime))
				_DataCompetenza = null;
			if (_DataVersamento == default(DateTime))
				_DataVersamento = null;
			if (_Id_CGMovT == 0)
				_Id_CGMovT = null;
			if (_IdentificativoErede == String.Empty)
				_IdentificativoErede = null;
			if (_Note_F24Delega == String.Empty)
				_Note_F24Delega = null;
			if (_Vers_Cd_Abicab == String.Empty)
				_Vers_Cd_Abicab = null;
		}

		#endregion
		#region PK

		// PK
		public class PK : IPK
		{
			// Lista dei PKNames
			public static List<string> Columns { get { return columns; } }
			/// <summary>
			/// The key has one column; this static list is the same instance handed out by Columns,
			/// PKList1 and PKList2.
			/// </summary>
			static List<string> columns = new List<string> { "Id_F24Delega" };

			// Costruttore
			public PK(int Id_F24Delega) { this.Id_F24Delega = Id_F24Delega; }

			// Construttore da Array di object (ex utilizzato dalla InvokeMember.AssociationChangedType.Add in DataContextEx)
			public PK(object[] pk) { Id_F24Delega = (int)pk[0]; }

			// Gestione Linq-SQL
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Example: with Id_F24Delega 42 and extraFilter "Importo > 0" the result is "(key
				// condition) && (Importo > 0)", the key condition being built from ToDLinq; with a
				// filter that IsNullOrWhiteSpace accepts as empty, the key condition is returned
				// alone.
				var result = "Id_F24Delega = " + Id_F24Delega.ToDLinq();

				return (extraFilter.IsNullOrWhiteSpace()) ? result : "({0}) && ({1})".Merge(result, extraFilter);
			}

			// ToString()
			public override string ToString() { return Id_F24Delega.ToString(); }
			// Valori della chiave
			public int Id_F24Delega;
		}

		/// <summary>
		/// Each of these getters builds its value from the current Id_F24Delega on every call, so a
		/// PK taken before an insert keeps 0 after the database assigns the identity.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }

		public List<string> PKList2 { get { return PK.Columns; } }

		public object PK0 { get { return new PK(Id_F24Delega); } }

		public PK PK1 { get { return new PK(Id_F24Delega); } }

		public object[] PK2 { get { return new object[] { Id_F24Delega}; } }

		#endregion
		#region FindByPK

		// FindByPK(DataBase)
		private static IQueryable<F24Delega> findByPK(DC dc, int Id_F24Delega)
		{
			// Returns an unexecuted query; the public overloads add a filter or projection before
			// anything reaches the database.
			return from e in dc.F24Delega
				where
					e.Id_F24Delega == Id_F24Delega
				select
					e;
		}

		// FindByPK(DataBase) --> F24Delega
		public static F24Delega FindByPK(DC dc, int Id_F24Delega, string extraWhere = null)
		{
			var query = findByPK(dc, Id_F24Delega);
			// Only null skips the filter; otherwise the string is parsed by the dynamic LINQ Where
			// and combined with the key test, so a row that exists but fails the filter yields
			// null.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static F24Delega FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_F24Delega, extraWhere);
		}

		public static F24Delega FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// pk[0] must be a boxed int, because the PK constructor unboxes it: a boxed long or a
			// string throws InvalidCastException and an empty array throws
			// IndexOutOfRangeException.
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		// FindByPK(DataBase) --> Projection
		public static object FindByPK(DC dc, string projection, int Id_F24Delega, string extraWhere = null)
		{
			// Held as the non-generic IQueryable because the dynamic Select below returns a query
			// whose element type is only known at run time.
			IQueryable query = findByPK(dc, Id_F24Delega);

			// The filter is applied before the projection, so extraWhere can name any field of
			// the entity, listed in projection or not.
			if (extraWhere != null)
				query = query.Where(extraWhere);

			// Example: projection "Id_F24Delega, Importo" becomes Select("new(Id_F24Delega,
			// Importo)"); a null projection leaves the whole entity as the result.
			if (projection != null)
				query = query.Select("new(" + projection + ")");

			// ToList runs the query; at most one row can match the key, and no match returns null.
			var res = ((IEnumerable<object>)query).ToList();

			return (res.Count == 0) ? null : res[0];
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_F24Delega, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		// FindByPK(DataBase) --> DbDataReader
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_F24Delega, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_F24Delega);

			if (extraWhere != null)
				query = query.Where(extraWhere);

			if (projection != null)
				query = query.Select("new(" + projection + ")");

			// The caller owns the returned reader and must dispose it; ExecuteReader does not open
			// the connection, so the DataContext's connection must already be open.
			return dc.GetCommand(query).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_F24Delega, extraWhere);
		}

		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Same unboxing rule for pks[0] as the object[] overload of FindByPK.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		// AttachToContext
		public void AttachToContext(DC dc)
		{
			// Attaching is refused while deferred loading is on; the message asks for a
			// DataContext with DeferredLoadingEnabled set to false.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			dc.AttachEntity(this);

			// Child rows are attached only when this row is being inserted; for any other change
			// action the rows in the six sets are not attached by this method.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_F24DelegaEnte.ForEach(e => e.AttachToContext(dc));
				Set_F24DelegaErario.ForEach(e => e.AttachToContext(dc));
				Set_F24DelegaIci.ForEach(e => e.AttachToContext(dc));
				Set_F24DelegaInail.ForEach(e => e.AttachToContext(dc));
				Set_F24DelegaInps.ForEach(e => e.AttachToContext(dc));
				Set_F24DelegaRegione.ForEach(e => e.AttachToContext(dc));
			}
		}

		#endregion
		#region Clone

		// Clone (shallow copy)
		public F24Delega Clone()
		{
			// Copies column fields only: key values such as Cd_Contribuente come across, but the
			// clone has no parent references, empty child sets and a fresh tracker from the
			// constructor, and shares the same Binary instance for Ts.
			return new F24Delega
			{
				_Id_F24Delega=this._Id_F24Delega,
				_Add_Cd_Abicab=this._Add_Cd_Abicab,
				_Add_Cin_It=this._Add_Cin_It,
				_Add_ContoCorrente=this._Add_ContoCorrente,
				_Add_Iban=this._Add_Iban,
				_AnnoNonCoincidente=this._AnnoNonCoincidente,
				_Cd_CGConto_Banca=this._Cd_CGConto_Banca,
				_Cd_Contribuente=this._Cd_Contribuente,
				_CodiceFiscaleErede=this._CodiceFiscaleErede,
				_DataCompetenza=this._DataCompetenza,
				_DataVersamento=this._DataVersamento,
				_Id_CGMovT=this._Id_CGMovT,
				_IdentificativoErede=this._IdentificativoErede,
				_Importo=this._Importo,
				_Note_F24Delega=this._Note_F24Delega,
				_Presentazione=this._Presentazione,
				_TitolareCC=this._TitolareCC,
				_Vers_Cd_Abicab=this._Vers_Cd_Abicab,
				_VersamentoErede=this._VersamentoErede,
				_Ts=this._Ts,
			};
		}

		#endregion
		#region ToString

		// ToString
		public override string ToString()
		{
			return String.Format("F24Delega(Id_F24Delega: {0})", _Id_F24Delega);
		}

		#endregion
		#region Columns

		// Colonne della Table/View
		[Column(Storage="_Id_F24Delega", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[ColumnEx(Length = 4, Precision = 10)]
		// IDEN
		public int Id_F24Delega
		{
			// With IsDbGenerated and AutoSync.OnInsert, LINQ to SQL writes the identity back into
			// the field after an insert; until then it stays 0.
			get { return this._Id_F24Delega; }
			set
			{
				// The equality test means no events fire when the value is unchanged; the setters
				// below follow the same pattern.
				if (this._Id_F24Delega != value)
				{
					// PropertyChanging must come before the write, because LINQ to SQL change
					// tracking takes its copy of the original values when that event fires.
					SendPropertyChanging();
					this._Id_F24Delega = value;
					SendPropertyChanged("Id_F24Delega");
				}
			}
		}

		/// <summary>
		/// Computed column with no setter: the getter recomputes from Add_Iban on every read
		/// instead of returning _Add_Cd_Abicab, which LINQ to SQL fills from the database after
		/// each write.
		/// </summary>
		[Column(Storage="_Add_Cd_Abicab", DbType="varchar(10) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 10, ExpressionTSQL = "(case when left([Add_Iban],(2))='SM' OR left([Add_Iban],(2))='IT' then substring([Add_Iban],(6),(10))  end)", ExpressionTS = "((({0}.Add_Iban.trimEnd()).left(2) === \"SM\" || ({0}.Add_Iban.trimEnd()).left(2) === \"IT\") ? ({0}.Add_Iban.trimEnd()).substring(6-1, 10) : \"\")", DepOnColums = "Add_Iban")]
		// generato
		public string Add_Cd_Abicab
		{
			get
			{
				// Arguments match the 1-based SUBSTRING in ExpressionTSQL: for a value starting
				// with IT or SM this is characters 6 to 15, and any other prefix gives null.
				// Example: for 27 characters, Add_Cin_It is character 5, this property 6 to 15 and
				// Add_ContoCorrente 16 to 27.
				return (!(sf.OR(
					sf.EQ(sf.Left(this.Add_Iban, 2), "SM"),
					sf.EQ(sf.Left(this.Add_Iban, 2), "IT")
				).IsTrue())) ? null : (sf.Substring(this.Add_Iban, 6, 10));
			}
		}

		[Column(Storage="_Add_Cin_It", DbType="varchar(1) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 1, ExpressionTSQL = "(case when left([Add_Iban],(2))='SM' OR left([Add_Iban],(2))='IT' then substring([Add_Iban],(5),(1))  end)", ExpressionTS = "((({0}.Add_Iban.trimEnd()).left(2) === \"SM\" || ({0}.Add_Iban.trimEnd()).left(2) === \"IT\") ? ({0}.Add_Iban.trimEnd()).substring(5-1, 1) : \"\")", DepOnColums = "Add_Iban")]
		// generato
		public string Add_Cin_It
		{
			get
			{
				// Single character at position 5, under the same IT or SM prefix test.
				return (!(sf.OR(
					sf.EQ(sf.Left(this.Add_Iban, 2), "SM"),
					sf.EQ(sf.Left(this.Add_Iban, 2), "IT")
				).IsTrue())) ? null : (sf.Substring(this.Add_Iban, 5, 1));
			}
		}

		[Column(Storage="_Add_ContoCorrente", DbType="varchar(34) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 34, ExpressionTSQL = "(case when left([Add_Iban],(2))='SM' OR left([Add_Iban],(2))='IT' then substring([Add_Iban],(16),len([Add_Iban]))  end)", ExpressionTS = "((({0}.Add_Iban.trimEnd()).left(2) === \"SM\" || ({0}.Add_Iban.trimEnd()).left(2) === \"IT\") ? ({0}.Add_Iban.trimEnd()).substring(16-1, ({0}.Add_Iban.trimEnd()).length) : \"\")", DepOnColums = "Add_Iban")]
		// generato
		public string Add_ContoCorrente
		{
			get
			{
				// The length argument is the full length of Add_Iban, which reaches past the end,
				// so everything from character 16 onward is taken, as in the T-SQL expression.
				return (!(sf.OR(
					sf.EQ(sf.Left(this.Add_Iban, 2), "SM"),
					sf.EQ(sf.Left(this.Add_Iban, 2), "IT")
				).IsTrue())) ? null : (sf.Substring(this.Add_Iban, 16, sf.Len(this.Add_Iban)));
			}
		}

		[Column(Storage="_Add_Iban", DbType="varchar(34) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 34)]
		public string Add_Iban
		{
			get { return this._Add_Iban; }
			set
			{
				// NullSafeTrimEnd runs before the comparison, so a value that normalises to the
				// stored one raises no events; the three computed columns above follow whatever is
				// stored here.
				value = value.NullSafeTrimEnd();

				if (this._Add_Iban != value)
				{
					SendPropertyChanging();
					this._Add_Iban = value;
					SendPropertyChanged("Add_Iban");
				}
			}
		}

		[Column(Storage="_AnnoNonCoincidente", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool AnnoNonCoincidente
		{
			get { return this._AnnoNonCoincidente; }
			set
			{
				if (this._AnnoNonCoincidente != value)
				{
					SendPropertyChanging();
					this._AnnoNonCoincidente = value;
					SendPropertyChanged("AnnoNonCoincidente");
				}
			}
		}

		[Column(Storage="_Cd_CGConto_Banca", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, VEName = "Banca", VEOtherKey = "Cd_CGConto")]
		// generato
		public string Cd_CGConto_Banca
		{
			get { return this._Cd_CGConto_Banca; }
			set
			{
				if (this._Cd_CGConto_Banca != value)
				{
					// Once Ref_CGConto_Banca is loaded or assigned, the key can only change
					// through that property, which updates both ends; setting it here then throws.
					if (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();

					SendPropertyChanging();
					this._Cd_CGConto_Banca = value;
					SendPropertyChanged("Cd_CGConto_Banca");
				}
			}
		}

		[Column(Storage="_Cd_Contribuente", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 20, VEName = "Contribuente", VEOtherKey = "Cd_Contribuente", CheckName = "CK_F24Delega_Cd_Contribuente"
			, CheckExpr = "([Cd_Contribuente]<>'')")]
		// generato
		public string Cd_Contribuente
		{
			// Never returns null: the setter turns null into an empty string, and this getter
			// covers the null written when Ref_Contribuente is cleared.
			get { return this._Cd_Contribuente ?? String.Empty; }
			set
			{
				// Example: "ABC  " is stored as "ABC"; null and whitespace-only input become
				// empty, which CK_F24Delega_Cd_Contribuente rejects.
				value = value ?? String.Empty;
				value = value.TrimEnd();

				if (this._Cd_Contribuente != value)
				{
					// Same rule as Cd_CGConto_Banca, tied to Ref_Contribuente.
					if (this._Ref_Contribuente.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();

					SendPropertyChanging();
					this._Cd_Contribuente = value;
					SendPropertyChanged("Cd_Contribuente");
				}
			}
		}

		[Column(Storage="_CodiceFiscaleErede", DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16)]
		public string CodiceFiscaleErede
		{
			get { return this._CodiceFiscaleErede; }
			set
			{
				value = value.NullSafeTrimEnd();

				if (this._CodiceFiscaleErede != value)
				{
					SendPropertyChanging();
					this._CodiceFiscaleErede = value;
					SendPropertyChanged("CodiceFiscaleErede");
				}
			}
		}

		[Column(Storage="_DataCompetenza", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16)]
		public DateTime? DataCompetenza
		{
			get { return this._DataCompetenza; }
			set
			{
				// The column is smalldatetime, which holds minutes only within a narrower range
				// than DateTime; the setter accepts any value and leaves that to the database.
				if (this._DataCompetenza != value)
				{
					SendPropertyChanging();
					this._DataCompetenza = value;
					SendPropertyChanged("DataCompetenza");
				}
			}
		}

		[Column(Storage="_DataVersamento", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16)]
		public DateTime? DataVersamento
		{
			get { return this._DataVersamento; }
			set
			{
				if (this._DataVersamento != value)
				{
					SendPropertyChanging();
					this._DataVersamento = value;
					SendPropertyChanged("DataVersamento");
				}
			}
		}

		[Column(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, VEName = "CGMovT", VEOtherKey = "Id_CGMovT")]
		// generato
		public int? Id_CGMovT
		{
			get { return this._Id_CGMovT; }
			set
			{
				if (this._Id_CGMovT != value)
				{
					// Same rule as Cd_CGConto_Banca, tied to Ref_CGMovT.
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();

					SendPropertyChanging();
					this._Id_CGMovT = value;
					SendPropertyChanged("Id_CGMovT");
				}
			}
		}

		[Column(Storage="_IdentificativoErede", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 2)]
		public string IdentificativoErede
		{
			get { return this._IdentificativoErede; }
			set
			{
				// Stored exactly as given, without the trimming the varchar setters apply; a
				// char(2) value loaded from the database keeps any padding.
				if (this._IdentificativoErede != value)
				{
					SendPropertyChanging();
					this._IdentificativoErede = value;
					SendPropertyChanged("IdentificativoErede");
				}
			}
		}

		[Column(Storage="_Importo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", CheckName = "CK_F24Delega_Importo"
			, CheckExpr = "([Importo]>=(0))")]
		public decimal Importo
		{
			get { return this._Importo; }
			set
			{
				// Negative amounts are accepted here; only ValidateCheck_CK_F24Delega_Importo and
				// the database check reject them.
				if (this._Importo != value)
				{
					SendPropertyChanging();
					this._Importo = value;
					SendPropertyChanged("Importo");
				}
			}
		}

		[Column(Storage="_Note_F24Delega", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16)]
		public string Note_F24Delega
		{
			get { return this._Note_F24Delega; }
			set
			{
				value = value.NullSafeTrimEnd();

				if (this._Note_F24Delega != value)
				{
					SendPropertyChanging();
					this._Note_F24Delega = value;
					SendPropertyChanged("Note_F24Delega");
				}
			}
		}

		[Column(Storage="_Presentazione", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, DefaultTS = "1", CheckName = "CK_F24Delega_Presentazione"
			, CheckExpr = "([Presentazione]=(3) OR ([Presentazione]=(2) OR [Presentazione]=(1)))")]
		public int Presentazione
		{
			get { return this._Presentazione; }
			set
			{
				// Values outside 1 to 3 are accepted here and caught only by
				// ValidateCheck_CK_F24Delega_Presentazione or the database check.
				if (this._Presentazione != value)
				{
					SendPropertyChanging();
					this._Presentazione = value;
					SendPropertyChanged("Presentazione");
				}
			}
		}

		[Column(Storage="_TitolareCC", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "2", CheckName = "CK_F24Delega_TitolareCC"
			, CheckExpr = "([TitolareCC]=(3) OR [TitolareCC]=(2) OR [TitolareCC]=(1))")]
		public byte TitolareCC
		{
			get { return this._TitolareCC; }
			set
			{
				// As with Presentazione, values outside 1 to 3 pass this setter and fail
				// ValidateCheck_CK_F24Delega_TitolareCC.
				if (this._TitolareCC != value)
				{
					SendPropertyChanging();
					this._TitolareCC = value;
					SendPropertyChanged("TitolareCC");
				}
			}
		}

		[Column(Storage="_Vers_Cd_Abicab", DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 10)]
		public string Vers_Cd_Abicab
		{
			get { return this._Vers_Cd_Abicab; }
			set
			{
				if (this._Vers_Cd_Abicab != value)
				{
					SendPropertyChanging();
					this._Vers_Cd_Abicab = value;
					SendPropertyChanged("Vers_Cd_Abicab");
				}
			}
		}

		[Column(Storage="_VersamentoErede", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool VersamentoErede
		{
			get { return this._VersamentoErede; }
			set
			{
				if (this._VersamentoErede != value)
				{
					SendPropertyChanging();
					this._VersamentoErede = value;
					SendPropertyChanged("VersamentoErede");
				}
			}
		}

		/// <summary>
		/// IsVersion makes Ts the row version, so LINQ to SQL compares it on update and delete for
		/// optimistic concurrency and refreshes it after every write.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 8)]
		// Timestamp
		public Binary Ts
		{
			// Null is replaced by an eight-byte value on both read and write, so Ts is never null.
			get { return this._Ts ?? new Binary(new byte[8]); }
			set
			{
				value = value ?? new Binary(new byte[8]);

				if (this._Ts != value)
				{
					SendPropertyChanging();
					this._Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}

		#endregion
		#region Associations
		// Associazioni del Model
		[ColumnRef(CanBeNull = true)]
		[Association(Name="FK_F24Delega_Banca", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
		// FK, FromProperty
		public Banca Ref_CGConto_Banca
		{
			get { return this._Ref_CGConto_Banca.Entity; }
			set
			{
				var v = this._Ref_CGConto_Banca.Entity;

				// The second test lets the first assignment run even when it repeats the current
				// value, such as null on a never-loaded reference; afterwards
				// HasLoadedOrAssignedValue is true and the Cd_CGConto_Banca setter throws.
				if (v != value || !this._Ref_CGConto_Banca.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();

					if (v != null)
					{
						// The reference is cleared before Remove and set before Add, so if a
						// callback on the other side assigns this property again, it finds the
						// value already in place and the test above stops the repeat.
						this._Ref_CGConto_Banca.Entity = null;
						v.Set_F24Delega_CGConto_Banca.Remove(this);
					}

					this._Ref_CGConto_Banca.Entity = value;

					if (value != null)
					{
						value.Set_F24Delega_CGConto_Banca.Add(this);
						// The key field is written directly, bypassing its setter and that
						// setter's exception, and PropertyChanged is raised for Ref_CGConto_Banca
						// only, not for Cd_CGConto_Banca.
						this._Cd_CGConto_Banca = value.Cd_CGConto;
					}
					else
						this._Cd_CGConto_Banca = null;

					SendPropertyChanged("Ref_CGConto_Banca");
				}
			}
		}

		[ColumnRef(CanBeNull = true)]
		[Association(Name="FK_F24Delega_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
		// FK, FromProperty
		public CGMovT Ref_CGMovT
		{
			get { return this._Ref_CGMovT.Entity; }
			set
			{
				var v = this._Ref_CGMovT.Entity;

				// Same sequence as Ref_CGConto_Banca, keeping Id_CGMovT and the parent's
				// Set_F24Delega in step.
				if (v != value || !this._Ref_CGMovT.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();

					if (v != null)
					{
						this._Ref_CGMovT.Entity = null;
						v.Set_F24Delega.Remove(this);
					}

					this._Ref_CGMovT.Entity = value;

					if (value != null)
					{
						value.Set_F24Delega.Add(this);
						this._Id_CGMovT = value.Id_CGMovT;
					}
					else
						this._Id_CGMovT = null;

					SendPropertyChanged("Ref_CGMovT");
				}
			}
		}

		[ColumnRef(CanBeNull = false)]
		[Association(Name="FK_F24Delega", Storage="_Ref_Contribuente", ThisKey="Cd_Contribuente", OtherKey="Cd_Contribuente", IsForeignKey=true)]
		// FK, FromProperty
		public Contribuente Ref_Contribuente
		{
			get { return this._Ref_Contribuente.Entity; }
			set
			{
				var v = this._Ref_Contribuente.Entity;

				if (v != value || !this._Ref_Contribuente.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();

					if (v != null)
					{
						this._Ref_Contribuente.Entity = null;
						v.Set_F24Delega.Remove(this);
					}

					this._Ref_Contribuente.Entity = value;

					if (value != null)
					{
						value.Set_F24Delega.Add(this);
						// Clearing the reference writes null into _Cd_Contribuente, which the
						// Cd_Contribuente getter reports as an empty string.
						this._Cd_Contribuente = value.Cd_Contribuente;
					}
					else
						this._Cd_Contribuente = null;

					SendPropertyChanged("Ref_Contribuente");
				}
			}
		}

		[Association(Name="FK_F24DelegaEnte_F24Delega", Storage="_Set_F24DelegaEnte", ThisKey="Id_F24Delega", OtherKey="Id_F24Delega")]
		// FK, ToProperty
		public EntitySet<F24DelegaEnte> Set_F24DelegaEnte
		{
			get { return this._Set_F24DelegaEnte; }
			// Assign replaces the set's contents, running the detach callback for items removed
			// and the attach callback for items added.
			set { this._Set_F24DelegaEnte.Assign(value); }
		}
		// FK, ToAttach
		private void attach_F24DelegaEnte(F24DelegaEnte entity)
		{
			// Called by EntitySet when a child is added to Set_F24DelegaEnte; the five pairs of
			// callbacks below work the same way for their own sets.
			SendPropertyChanging();
			entity.Ref_F24Delega = this;
		}
		// FK, ToDetach
		private void detach_F24DelegaEnte(F24DelegaEnte entity)
		{
			// Called on removal; setting the child's reference to null takes it away from this
			// row.
			SendPropertyChanging();
			entity.Ref_F24Delega = null;
		}

		[Association(Name="FK_F24DelegaErario_F24Delega", Storage="_Set_F24DelegaErario", ThisKey="Id_F24Delega", OtherKey="Id_F24Delega")]
		// FK, ToProperty
		public EntitySet<F24DelegaErario> Set_F24DelegaErario
		{
			get { return this._Set_F24DelegaErario; }
			set { this._Set_F24DelegaErario.Assign(value); }
		}
		// FK, ToAttach
		private void attach_F24DelegaErario(F24DelegaErario entity)
		{
			SendPropertyChanging();
			entity.Ref_F24Delega = this;
		}
		// FK, ToDetach
		private void detach_F24DelegaErario(F24DelegaErario entity)
		{
			SendPropertyChanging();
			entity.Ref_F24Delega = null;
		}

		[Association(Name="FK_F24DelegaIci_F24Delega", Storage="_Set_F24DelegaIci", ThisKey="Id_F24Delega", OtherKey="Id_F24Delega")]
		// FK, ToProperty
		public EntitySet<F24DelegaIci> Set_F24DelegaIci
		{
			get { return this._Set_F24DelegaIci; }
			set { this._Set_F24DelegaIci.Assign(value); }
		}
		// FK, ToAttach
		private void attach_F24DelegaIci(F24DelegaIci entity)
		{
			SendPropertyChanging();
			entity.Ref_F24Delega = this;
		}
		// FK, ToDetach
		private void detach_F24DelegaIci(F24DelegaIci entity)
		{
			SendPropertyChanging();
			entity.Ref_F24Delega = null;
		}

		[Association(Name="FK_F24DelegaInail_F24Delega", Storage="_Set_F24DelegaInail", ThisKey="Id_F24Delega", OtherKey="Id_F24Delega")]
		// FK, ToProperty
		public EntitySet<F24DelegaInail> Set_F24DelegaInail
		{
			get { return this._Set_F24DelegaInail; }
			set { this._Set_F24DelegaInail.Assign(value); }
		}
		// FK, ToAttach
		private void attach_F24DelegaInail(F24DelegaInail entity)
		{
			SendPropertyChanging();
			entity.Ref_F24Delega = this;
		}
		// FK, ToDetach
		private void detach_F24DelegaInail(F24DelegaInail entity)
		{
			SendPropertyChanging();
			entity.Ref_F24Delega = null;
		}

		[Association(Name="FK_F24DelegaInps_F24Delega", Storage="_Set_F24DelegaInps", ThisKey="Id_F24Delega", OtherKey="Id_F24Delega")]
		// FK, ToProperty
		public EntitySet<F24DelegaInps> Set_F24DelegaInps
		{
			get { return this._Set_F24DelegaInps; }
			set { this._Set_F24DelegaInps.Assign(value); }
		}
		// FK, ToAttach
		private void attach_F24DelegaInps(F24DelegaInps entity)
		{
			SendPropertyChanging();
			entity.Ref_F24Delega = this;
		}
		// FK, ToDetach
		private void detach_F24DelegaInps(F24DelegaInps entity)
		{
			SendPropertyChanging();
			entity.Ref_F24Delega = null;
		}

		[Association(Name="FK_F24DelegaRegione_F24Delega", Storage="_Set_F24DelegaRegione", ThisKey="Id_F24Delega", OtherKey="Id_F24Delega")]
		// FK, ToProperty
		public EntitySet<F24DelegaRegione> Set_F24DelegaRegione
		{
			get { return this._Set_F24DelegaRegione; }
			set { this._Set_F24DelegaRegione.Assign(value); }
		}
		// FK, ToAttach
		private void attach_F24DelegaRegione(F24DelegaRegione entity)
		{
			SendPropertyChanging();
			entity.Ref_F24Delega = this;
		}
		// FK, ToDetach
		private void detach_F24DelegaRegione(F24DelegaRegione entity)
		{
			SendPropertyChanging();
			entity.Ref_F24Delega = null;
		}
		#endregion
		#region Check Constraint

		// Controlli di validita'.
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// Every check runs even after a failure, so messages collects the name of each failing
			// one. Example: Cd_Contribuente empty and Presentazione 4 return false with
			// ["CK_F24Delega_Cd_Contribuente", "CK_F24Delega_Presentazione"]. A list created here
			// for a null argument is not visible to the caller.
			messages = messages ?? new List<string>();
			var res = true;

			if (!ValidateCheck_CK_F24Delega_Cd_Contribuente(messages))
				res= false;
			if (!ValidateCheck_CK_F24Delega_Importo(messages))
				res= false;
			if (!ValidateCheck_CK_F24Delega_Presentazione(messages))
				res= false;
			if (!ValidateCheck_CK_F24Delega_TitolareCC(messages))
				res= false;

			return res;
		}

		[CheckInfo(Name = "CK_F24Delega_Cd_Contribuente", SourceTS = "!!{0}.Cd_Contribuente.trimEnd()", Message = "", Columns = "Cd_Contribuente")]
		public bool ValidateCheck_CK_F24Delega_Cd_Contribuente(List<string> messages)
		{
			var ctx = this;

			// Cd_Contribuente never returns null, so only emptiness decides. Each single check
			// needs a non-null messages list, since a failure calls Add on it.
			if (ctx.Cd_Contribuente.TrimEnd() != String.Empty)
				return true;

			messages.Add("CK_F24Delega_Cd_Contribuente");
			return false;
		}

		[CheckInfo(Name = "CK_F24Delega_Importo", SourceTS = "{0}.Importo >= 0", Message = "", Columns = "Importo")]
		public bool ValidateCheck_CK_F24Delega_Importo(List<string> messages)
		{
			var ctx = this;

			if (ctx.Importo >= 0)
				return true;

			messages.Add("CK_F24Delega_Importo");
			return false;
		}

		[CheckInfo(Name = "CK_F24Delega_Presentazione", SourceTS = "({0}.Presentazione === 3 || {0}.Presentazione === 2 || {0}.Presentazione === 1)", Message = "", Columns = "Presentazione")]
		public bool ValidateCheck_CK_F24Delega_Presentazione(List<string> messages)
		{
			var ctx = this;

			// sf.In tests membership in 3, 2 and 1, the same set as the database check; the
			// constructor default 1 passes.
			if (sf.In<int>(ctx.Presentazione, 3, 2, 1))
				return true;

			messages.Add("CK_F24Delega_Presentazione");
			return false;
		}

		[CheckInfo(Name = "CK_F24Delega_TitolareCC", SourceTS = "({0}.TitolareCC === 3 || {0}.TitolareCC === 2 || {0}.TitolareCC === 1)", Message = "", Columns = "TitolareCC")]
		public bool ValidateCheck_CK_F24Delega_TitolareCC(List<string> messages)
		{
			var ctx = this;

			// The byte is widened to int for sf.In; the constructor default 2 passes.
			if (sf.In<int>(ctx.TitolareCC, 3, 2, 1))
				return true;

			messages.Add("CK_F24Delega_TitolareCC");
			return false;
		}
		#endregion
	}
	#endregion
}

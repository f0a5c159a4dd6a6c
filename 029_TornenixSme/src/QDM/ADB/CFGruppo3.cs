/*
 * Maps one row of the dbo.CFGruppo3 table, keyed by three group codes, as a LINQ to SQL entity
 * that raises change notifications and keeps its parent and child associations in step on both
 * sides. Property setters normalize text (null to a default, trailing spaces trimmed) before
 * comparing, so that only real changes are reported to the change tracker. Static FindByPK
 * overloads all funnel into one private query over the three key columns, then add an optional
 * Dynamic LINQ filter and projection. JSON serialization hooks normalize fields before writing and
 * restore them afterwards. Validation methods recheck the table's check constraints in memory and
 * collect the names of those that fail.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Data;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;

using Tornenix.Sme.Core.Extensions;


using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Id di un gruppo cliente/fornitore: concatenazione dei codici gruppo clienti fornitori
	/// </summary>
	[global::System.Serializable]
	[global::Tornenix.Sme.Core.DataModels.TableEx(Description="dbo.CFGruppo3", IsView=false, PrimaryKeys="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
	[global::System.Diagnostics.DebuggerDisplay("CFGruppo3 [{Cd_CFGruppo1},{Cd_CFGruppo2},{Cd_CFGruppo3}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Table(Name="dbo.CFGruppo3")]
	public class CFGruppo3 : global::Tornenix.Sme.IEntity<CFGruppo3>, INotifyPropertyChanging, INotifyPropertyChanged, global::Tornenix.Sme.IChangeTracker<CFGruppo3>
	{
        /// <summary>
        /// Cache for the Context property; it stays null until Context is first read.
        /// </summary>
        private DC context = null;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFGruppo1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFGruppo2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFGruppo3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CACda;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _CFGruppo3_Def;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Provvigione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sconto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;
		private EntityRef<CACda> _Ref_CACda;
		private EntityRef<CFGruppo2> _Ref_CFGruppo2;
		private EntitySet<CF> _Set_CF;
		private EntitySet<LSSCARCFGruppo> _Set_LSSCARCFGruppo;
		private EntitySet<LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;

        public DC Context
        {
            get
            {
                // Lazily resolves the data context and caches it, so the lookup runs only until it
                // first returns a non-null context.
                return context ?? (context = ExtMth_Entity.GetDataContext<CFGruppo3, DC>(this));
            }
        }

		#region INotifyPropertyChanging
		/// <summary> Occurs when a construction change is changing </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// One shared, immutable args instance with an empty property name is reused for every
		/// change, so listeners learn only that something is about to change, not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		/// <summary> Broadcasts an event that the property is changing </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion

		#region INotifyPropertyChanged
		/// <summary> Occurs when a construction change was made </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary> Broadcasts an event that the property was changed </summary>
		/// <param name="propertyName">The field that was changed</param>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

        [JsonProperty("$ChangeTracker")]
        public ChangeTracker<CFGruppo3> _ChangeTracker { get; set; }

	
	#region Construction
	public CFGruppo3()
	{
		// Every instance gets its own ChangeTracker; AttachToContext reads its ChangeAction to
		// decide whether children are attached too.
		this._ChangeTracker = new ChangeTracker<CFGruppo3>();
		this._Cd_CFGruppo1 = string.Empty;
		this._Cd_CFGruppo2 = string.Empty;
		this._Cd_CFGruppo3 = string.Empty;
		this._CFGruppo3_Def = default(bool);
		// Same text as the Descrizione getter and setter default, so a new entity already
		// satisfies the Not Null column.
		this._Descrizione = "<Descrizione Mancante>";
		this._Provvigione = string.Empty;
		this._Sconto = string.Empty;
		this._Ref_CACda = default(EntityRef<CACda>);
		this._Ref_CFGruppo2 = default(EntityRef<CFGruppo2>);
		// The callbacks make the child collections bidirectional: adding a CF to Set_CF runs
		// attach_CF, which points the child's Ref_CFGruppo3 back at this entity; removing runs
		// detach_CF.
		this._Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
		this._Set_LSSCARCFGruppo = new EntitySet<LSSCARCFGruppo>(new Action<LSSCARCFGruppo>(this.attach_LSSCARCFGruppo), new Action<LSSCARCFGruppo>(this.detach_LSSCARCFGruppo));
		this._Set_LSSCCFGruppoARGruppo = new EntitySet<LSSCCFGruppoARGruppo>(new Action<LSSCCFGruppoARGruppo>(this.attach_LSSCCFGruppoARGruppo), new Action<LSSCCFGruppoARGruppo>(this.detach_LSSCCFGruppoARGruppo));
	}
	#endregion

        #region Json Serialization
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Serializing changes this object itself: trailing spaces are trimmed, and null text
            // becomes empty. A null Cd_CACda is written as "" and set back to null afterwards.
            _Cd_CACda = _Cd_CACda.NullSafeTrimEnd() ?? string.Empty;
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            _Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
            _Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;

            // A null version stamp is replaced by an 8-byte array, the timestamp column length, so
            // the serialized output always carries a Ts; the post-serialization pass does not undo
            // this.
            this._Ts = this._Ts ?? new Byte[8];

            
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            // Serializing ends by reusing the deserialization cleanup, so after writing,
            // Descrizione, Provvigione and Sconto stay empty rather than null while Cd_CACda gets
            // null back.
            this.OnJsonDeserialized(context);

        }
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {

        }
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Incoming JSON may carry padded char/varchar values; trimming here matches what the
            // setters would do, since these fields are written directly and bypass them.
            _Cd_CACda = _Cd_CACda.NullSafeTrimEnd();
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            _Provvigione = _Provvigione.NullSafeTrimEnd();
            _Sconto = _Sconto.NullSafeTrimEnd();


            // Turns an empty code, including the "" written for a null by OnJsonSerializing, back
            // into null so the optional CACda foreign key reads as unset.
            if (_Cd_CACda == string.Empty) _Cd_CACda = null;

            
	
        }
        #endregion Json Serialization

        #region Lista delle FK da rivedere dopo CheckIn
        /// <summary>
        /// Both properties hand out the single static list owned by PK, so any change a caller
        /// makes to it is seen by every user of PK.Columns.
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }
        public List<string> PKList2 { get { return PK.Columns; } }
        #endregion Lista delle FK da rivedere dopo CheckIn


        #region PK Type
        /// <summary>
        /// Same key as PK1 but typed as object, built fresh from the property getters on each read,
        /// so no part is ever null.
        /// </summary>
        public object PK0
{
    get
    {
        return new PK(Cd_CFGruppo1,
			Cd_CFGruppo2,
			Cd_CFGruppo3
			);
	}
}
       /// <summary> Primary key type </summary>
    public class PK : IPK
    {
        public string Cd_CFGruppo1;
        public string Cd_CFGruppo2;
        public string Cd_CFGruppo3;

        /// <summary>
        /// Order of the names matches the constructor parameters and the positions expected by the
        /// object[] constructor.
        /// </summary>
        private static List<string> columns = new List<string>() { "Cd_CFGruppo1", "Cd_CFGruppo2", "Cd_CFGruppo3" };

        public static List<string> Columns { get { return columns; } }
        public PK(
			string Cd_CFGruppo1,
			string Cd_CFGruppo2,
			string Cd_CFGruppo3)
        {
            this.Cd_CFGruppo1 = Cd_CFGruppo1;
			this.Cd_CFGruppo2 = Cd_CFGruppo2;
			this.Cd_CFGruppo3 = Cd_CFGruppo3;
        }

        public string ToDLinqWhere(string extraFilter = null)
        {
            // Builds a Dynamic LINQ predicate with one equality per key column joined by &&, each
            // value formatted through ToDLinq.
            string pkWhere = "Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToDLinq() + " && " +
			"Cd_CFGruppo2 = " + this.Cd_CFGruppo2.ToDLinq() + " && " +
			"Cd_CFGruppo3 = " + this.Cd_CFGruppo3.ToDLinq();
            // A blank extra filter leaves the key predicate alone; otherwise both sides are
            // parenthesized so an || inside extraFilter cannot bind across the key test, giving
            // "(key test) && (extra)".
            return extraFilter.IsNullOrWhiteSpace()
                ? pkWhere : "({0}) && ({1})".Merge(pkWhere, extraFilter);
        }

        /// <summary> Constructor </summary>
        public PK(object[] pk)
        {
            // The array must hold at least three elements in Columns order, each a string or null;
            // a shorter array or a non-string element makes the constructor throw.
            Cd_CFGruppo1 = (string)pk[0];
			Cd_CFGruppo2 = (string)pk[1];
			Cd_CFGruppo3 = (string)pk[2];
        }


        public override string ToString()
        {
            // Joins the codes with no separator, so codes A, BC, D give ABCD; a null code,
            // possible only via the array constructor, makes this throw.
            return Cd_CFGruppo1.ToString() + Cd_CFGruppo2.ToString() + Cd_CFGruppo3.ToString() ;
        }
    }
public PK PK1
{
    get
    {
		return new PK(Cd_CFGruppo1,
			Cd_CFGruppo2,
			Cd_CFGruppo3
			);
		}
}
public object[] PK2
{
    get
    {
		// Values in Columns order, the layout the object[] constructor and FindByPK overloads read
		// back.
		return new object[] { Cd_CFGruppo1,
			Cd_CFGruppo2,
			Cd_CFGruppo3
			};
		}
}
#endregion

/// <summary>
/// Returns an unexecuted query; the three where clauses compose into one AND filter that runs only
/// when the caller enumerates it.
/// </summary>
private static global::System.Linq.IQueryable<CFGruppo3> findByPK(DC dc, string Cd_CFGruppo1, string Cd_CFGruppo2, string Cd_CFGruppo3)
{
	return
		from e in dc.CFGruppo3
		where e.Cd_CFGruppo1 == Cd_CFGruppo1
		where e.Cd_CFGruppo2 == Cd_CFGruppo2
		where e.Cd_CFGruppo3 == Cd_CFGruppo3
		select e;
}
public static CFGruppo3 FindByPK(
		DC dc,
			string Cd_CFGruppo1,
			string Cd_CFGruppo2,
			string Cd_CFGruppo3
				, string extraWhere = null
			)
{
	var query = findByPK(dc, Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3);
	// Only null skips the filter; any other string is parsed as a Dynamic LINQ predicate over
	// CFGruppo3 members.
	if (extraWhere != null) query = query.Where(extraWhere);
	// Returns null when no row matches; the composite primary key allows at most one match.
	return query.FirstOrDefault();
}

public static CFGruppo3 FindByPK(
		DC dc,
			PK pk, string extraWhere = null)
{
	return FindByPK(dc, pk.Cd_CFGruppo1,
			 pk.Cd_CFGruppo2,
			 pk.Cd_CFGruppo3, extraWhere);
}

public static CFGruppo3 FindByPK(DC dc
, object[] pk, string extraWhere = null)
{
	// Goes through the PK array constructor, so the same length and type rules apply.
	return FindByPK(dc, new PK(pk), extraWhere);
}

public static object FindByPK(
		DC dc,
		string projection,
			string Cd_CFGruppo1,
			string Cd_CFGruppo2,
			string Cd_CFGruppo3
				, string extraWhere = null
			)
{
    // Held as non-generic IQueryable because the Dynamic LINQ projection below produces a
    // runtime-built type unknown at compile time.
    IQueryable query = findByPK(dc, Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3);

    if (extraWhere != null)
        query = query.Where(extraWhere);

    // extraWhere is applied before the projection, so the filter can use any member name of
    // the entity, projected or not.
    if (projection != null)
        query = query.Select("new(" + projection + ")");

    // Enumerating runs the query; with no projection the rows are CFGruppo3 entities, otherwise
    // objects of the projected type, and the first one or null is returned.
    var list = ((IEnumerable<object>)query).ToList();
    if (list.Count == 0)
        return null;
    return list[0];
}

public static object FindByPK(
		DC dc,
		string projection,
		PK pk, string extraWhere = null)
{
	return FindByPK(dc, projection,
		pk.Cd_CFGruppo1,
			pk.Cd_CFGruppo2,
			pk.Cd_CFGruppo3
			, extraWhere);
}

public static object FindByPK(DC dc
, string projection, object[] pks,  string extraWhere = null)
{
	return FindByPK(dc, projection, new CFGruppo3.PK(pks), extraWhere);
}

public static DbDataReader FindByPK1(
		DC dc,
		string projection,
		string Cd_CFGruppo1,
			string Cd_CFGruppo2,
			string Cd_CFGruppo3
				, string extraWhere = null
			)
{
    // Same filter and projection steps as the object-returning FindByPK, but the query is handed
    // to ADO.NET instead of being materialized.
    IQueryable query = findByPK(dc, Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3);

    if (extraWhere != null)
        query = query.Where(extraWhere);

    if (projection != null)
        query = query.Select("new(" + projection + ")");

    // GetCommand translates the query to SQL on the DataContext's connection; the returned reader
    // is open and the caller must read and dispose it.
    return dc.GetCommand(query).ExecuteReader();
}

public static DbDataReader FindByPK1(
		DC dc,
		string projection,
		PK pk, string extraWhere = null)
{
	return FindByPK1(dc, projection,
		pk.Cd_CFGruppo1,
			pk.Cd_CFGruppo2,
			pk.Cd_CFGruppo3
			, extraWhere);
}

public static DbDataReader FindByPK1a(DC dc
, string projection, object[] pks,  string extraWhere = null)
{
    // Converts the array through the PK constructor and delegates to the PK overload of FindByPK1.
    return FindByPK1(dc, projection, new CFGruppo3.PK(pks), extraWhere);
}




        #region DataModel - Attach To Context
        public void AttachToContext(DC dc)
        {
            // Precondition checked before anything is attached, so a context with deferred loading
            // on is rejected without touching its state.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            dc.AttachEntity(this);
            // Only an entity marked for insertion pulls its child rows into the context; for any
            // other change action the children are left for the caller to attach.
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                this.Set_CF.ForEach(e => e.AttachToContext(dc));
                this.Set_LSSCARCFGruppo.ForEach(e => e.AttachToContext(dc));
                this.Set_LSSCCFGruppoARGruppo.ForEach(e => e.AttachToContext(dc));
            }
        }
        #endregion DataModel - Attach To Context


        #region Clone
        public CFGruppo3 Clone()
        {
            // The initializer runs after the constructor, so key and column fields overwrite the
            // defaults while associations stay unloaded, child sets empty and Context unset; Ts is
            // shared, which is harmless because Binary is immutable.
            return new CFGruppo3()
            {
				_Cd_CFGruppo1 = this._Cd_CFGruppo1,
				_Cd_CFGruppo2 = this._Cd_CFGruppo2,
				_Cd_CFGruppo3 = this._Cd_CFGruppo3,
				_Cd_CACda = this._Cd_CACda,
				_CFGruppo3_Def = this._CFGruppo3_Def,
				_Descrizione = this._Descrizione,
				_Provvigione = this._Provvigione,
				_Sconto = this._Sconto,
				_Ts = this._Ts
			};
        }

        public override string ToString()
        {
            return string.Format("CFGruppo3(Cd_CFGruppo1: {0},Cd_CFGruppo2: {1},Cd_CFGruppo3: {2})",
				this._Cd_CFGruppo1,
			this._Cd_CFGruppo2,
			this._Cd_CFGruppo3);
        }
        #endregion Clone


		#region Colonne a Database
		[JsonProperty("Cd_CFGruppo1")]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 3, Description = "Codice gruppo cliente/fornitore primo livello.")]
		[Column(Storage="_Cd_CFGruppo1", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo1
		{
			get
			{
				// Never returns null, even after Ref_CFGruppo2 is set to null and the field holds
				// null.
				return this._Cd_CFGruppo1 ?? string.Empty;
			}
			set
			{
				// Key codes are not trimmed, unlike Descrizione, Provvigione and Sconto; null is
				// stored as an empty string.
				value = value ?? string.Empty;

				if ((this._Cd_CFGruppo1 != value))
				{
					// Once the parent CFGruppo2 is loaded or assigned, the first two key codes can
					// change only by assigning Ref_CFGruppo2, which writes the fields directly.
					if (_Ref_CFGruppo2.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					// Raised before the field changes and only for a real change, so the LINQ to
					// SQL change tracker can capture the original value.
					this.SendPropertyChanging();
					this._Cd_CFGruppo1 = value;
					this.SendPropertyChanged("Cd_CFGruppo1");
				}
			}
		}

		[JsonProperty("Cd_CFGruppo2")]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 3, Description = "Codice gruppo cliente/fornitore secondo livello.", VEName = "CFGruppo2", VEThisKey = "Cd_CFGruppo1,Cd_CFGruppo2", VEOtherKey = "Cd_CFGruppo1,Cd_CFGruppo2")]
		[Column(Storage="_Cd_CFGruppo2", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo2
		{
			get
			{
				return this._Cd_CFGruppo2 ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;

				if ((this._Cd_CFGruppo2 != value))
				{
					if (_Ref_CFGruppo2.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CFGruppo2 = value;
					this.SendPropertyChanged("Cd_CFGruppo2");
				}
			}
		}

		[JsonProperty("Cd_CFGruppo3")]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 3, Description = "Codice gruppo cliente/fornitore terzo livello.", CheckName = "CK_CFGruppo3_Cd_CFGruppo3", CheckExpr = "([Cd_CFGruppo3] <> '')")]
		[Column(Storage="_Cd_CFGruppo3", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo3
		{
			get
			{
				return this._Cd_CFGruppo3 ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;

				// No foreign-key guard here because Cd_CFGruppo3 is not part of the CFGruppo2
				// association.
				if ((this._Cd_CFGruppo3 != value))
				{
					this.SendPropertyChanging();
					this._Cd_CFGruppo3 = value;
					this.SendPropertyChanged("Cd_CFGruppo3");
				}
			}
		}

		[JsonProperty("Cd_CACda")]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 20, VEName = "CACda", VEOtherKey = "Cd_CACda")]
		[Column(Storage="_Cd_CACda", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CACda
		{
			get
			{
				return this._Cd_CACda;
			}
			set
			{
				// Unlike the key codes, null stays null here, and an empty string is not turned
				// into null as OnJsonDeserialized does.
				value = value.NullSafeTrimEnd();

				if ((this._Cd_CACda != value))
				{
					// Same rule as the key codes: with the CACda reference loaded or assigned, the
					// code is changed through Ref_CACda instead.
					if (_Ref_CACda.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}

		[JsonProperty("CFGruppo3_Def")]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 1, Precision = 1, DefaultTS = "false",Description = "Valore logico che indica se il codice gruppo va proposto in caso di un nuovo inserimento di  cliente/fornitore")]
		[Column(Storage="_CFGruppo3_Def", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool CFGruppo3_Def
		{
			get
			{
				return this._CFGruppo3_Def;
			}
			set
			{
				if ((this._CFGruppo3_Def != value))
				{
					this.SendPropertyChanging();
					this._CFGruppo3_Def = value;
					this.SendPropertyChanged("CFGruppo3_Def");
				}
			}
		}

		[JsonProperty("Descrizione")]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 50, DefaultTS = "\"<Descrizione Mancante>\"", Description = "Descrizione gruppo cliente/fornitore terzo livello.")]
		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? "<Descrizione Mancante>";
			}
			set
			{
				// Null becomes the default description and trailing spaces are dropped first, so
				// setting "abc  " over a stored "abc" raises no events.
				value = value ?? "<Descrizione Mancante>";
				value = value.TrimEnd();

				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[JsonProperty("Provvigione")]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)", CheckName = "CK_CFGruppo3_Provvigione", CheckExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[Column(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Provvigione
		{
			get
			{
				return this._Provvigione ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();

				if ((this._Provvigione != value))
				{
					this.SendPropertyChanging();
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}

		[JsonProperty("Sconto")]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)  ", CheckName = "CK_CFGruppo3_Sconto", CheckExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[Column(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sconto
		{
			get
			{
				return this._Sconto ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();

				if ((this._Sconto != value))
				{
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}

		[JsonProperty("Ts")]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 8)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary compares by content, so assigning a new instance with the same bytes
				// raises no events; the column is database-generated and refreshed after each
				// insert or update.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion


		#region Reference a altra classe
		
		[global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = true)]
		[Association(Name="FK_CFGruppo3_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				CACda previousValue = this._Ref_CACda.Entity;
				// Also runs when the reference was never loaded or assigned, even for the same
				// value, so assigning null on a fresh entity still clears Cd_CACda and marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The own reference is cleared before leaving the old parent's set, then
						// the new parent is linked and its key copied.
						this._Ref_CACda.Entity = null;
						previousValue.Set_CFGruppo3.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if ((value != null))
					{
						value.Set_CFGruppo3.Add(this);
						// Writes the field directly because the Cd_CACda setter would throw now
						// that the reference holds a value.
						this._Cd_CACda = value.Cd_CACda;
					}
					else
						this._Cd_CACda = null;
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting this reference to null makes LINQ to SQL delete this row on
		/// submit.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = false)]
		[Association(Name="FK_CFGruppo3_CFGruppo2", Storage="_Ref_CFGruppo2", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CFGruppo2 Ref_CFGruppo2
		{
			get
			{
				return this._Ref_CFGruppo2.Entity;
			}
			set
			{
				CFGruppo2 previousValue = this._Ref_CFGruppo2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFGruppo2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CFGruppo2.Entity = null;
						previousValue.Set_CFGruppo3.Remove(this);
					}
					this._Ref_CFGruppo2.Entity = value;
					if ((value != null))
					{
						value.Set_CFGruppo3.Add(this);
						// Copies both parent codes into the first two key parts, bypassing their
						// setters, which would throw while the reference is assigned.
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
						this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
					}
					else
					{
						// Fields become null, yet the getters still report empty strings.
						this._Cd_CFGruppo1 = default(string);
						this._Cd_CFGruppo2 = default(string);
					}
					this.SendPropertyChanged("Ref_CFGruppo2");
				}
			}
		}
		
		[Association(Name="FK_CF_CFGruppo3", Storage="_Set_CF", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
		public EntitySet<CF> Set_CF
		{
			get
			{
				return this._Set_CF;
			}
			set
			{
				// Assign replaces the whole content, running detach_CF for each removed child and
				// attach_CF for each added one.
				this._Set_CF.Assign(value);
			}
		}

		private void attach_CF(CF entity)
		{
			this.SendPropertyChanging();
			// Change is announced on this entity before the child's back reference is pointed
			// here.
			entity.Ref_CFGruppo3 = this;
		}

		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFGruppo3 = null;
		}
		
		[Association(Name="FK_LSScARCFGruppo_CFGruppo3", Storage="_Set_LSSCARCFGruppo", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
		public EntitySet<LSSCARCFGruppo> Set_LSSCARCFGruppo
		{
			get
			{
				return this._Set_LSSCARCFGruppo;
			}
			set
			{
				this._Set_LSSCARCFGruppo.Assign(value);
			}
		}

		private void attach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFGruppo3 = this;
		}

		private void detach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFGruppo3 = null;
		}
		
		[Association(Name="FK_LSScCFGruppoARGruppo_CFGruppo3", Storage="_Set_LSSCCFGruppoARGruppo", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
		public EntitySet<LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo
		{
			get
			{
				return this._Set_LSSCCFGruppoARGruppo;
			}
			set
			{
				this._Set_LSSCCFGruppoARGruppo.Assign(value);
			}
		}

		private void attach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFGruppo3 = this;
		}

		private void detach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFGruppo3 = null;
		}

		#endregion

		#region Validazione Check Constraints

        /// <summary> Valida tutti i check Constraint della tabella </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            // Callers may pass no list and use only the returned bool.
            messages = messages ?? new List<string>();
            bool ok = true;
            // Every check runs, with no short-circuit, so the list receives the name of each
            // failing constraint, not just the first.
            if (!ValidateCheck_CK_CFGruppo3_Cd_CFGruppo3(messages)) ok = false;
			if (!ValidateCheck_CK_CFGruppo3_Provvigione(messages)) ok = false;
			if (!ValidateCheck_CK_CFGruppo3_Sconto(messages)) ok = false;
			return ok;
        }


		[Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_CFGruppo3_Cd_CFGruppo3", SourceTS="!!{0}.Cd_CFGruppo3.trimEnd()",
			Columns = "Cd_CFGruppo3",  Message="")]
		public bool ValidateCheck_CK_CFGruppo3_Cd_CFGruppo3(List<string> messages)
		{
            // Mirrors the Cd_CFGruppo3 <> '' database check; a code of only spaces fails, and the
            // getter never yields null.
            bool ok = this.Cd_CFGruppo3.TrimEnd() != string.Empty;
            if (!ok) messages.Add("CK_CFGruppo3_Cd_CFGruppo3");
			return ok;
		}
		

		[Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_CFGruppo3_Provvigione", SourceTS="SqlFunctions.percStrValid({0}.Provvigione.trimEnd())",
			Columns = "Provvigione",  Message="")]
		public bool ValidateCheck_CK_CFGruppo3_Provvigione(List<string> messages)
		{
			// Adds the constraint name, not a text message, when the Provvigione expression check
			// fails.
			bool ok = sf.EQ<bool>(sf.PercStrValid(this.Provvigione), true).IsNotFalse();
            if (!ok) messages.Add("CK_CFGruppo3_Provvigione");
			return ok;
		}


		[Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_CFGruppo3_Sconto", SourceTS="SqlFunctions.percStrValid({0}.Sconto.trimEnd())",
			Columns = "Sconto",  Message="")]
		public bool ValidateCheck_CK_CFGruppo3_Sconto(List<string> messages)
		{
			// Same pattern as the Provvigione check, applied to the Sconto expression.
			bool ok = sf.EQ<bool>(sf.PercStrValid(this.Sconto), true).IsNotFalse();
            if (!ok) messages.Add("CK_CFGruppo3_Sconto");
			return ok;
		}
		#endregion
	}
}

/*
 * A LINQ to SQL entity for the dbo.CATes table, keyed by the database-generated integer Id_CATes.
 * The mapped properties raise PropertyChanging and PropertyChanged only when a value really
 * changes. Each foreign-key code refuses a direct change once its EntityRef holds an entity, so a
 * link is changed through its Ref_ property, which moves this row between the parents' Set_CATes
 * collections and copies the key. The serialization callbacks fill nulls before JSON output and
 * turn empty or zero values back into null after it. Static FindByPK overloads query one row by
 * key with optional dynamic-LINQ text, and ValidateCheck_ methods repeat the table's check
 * constraints in C#.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// The DebuggerDisplay shows the key together with the change tracker's action, which is the
	/// value AttachToContext branches on.
	/// </summary>
	[System.Data.Linq.Mapping.TableAttribute(Name="dbo.CATes")]
	[TableEx(Description = "dbo.CATes", IsView = false, PrimaryKeys = "Id_CATes")]
	[Serializable()]
	[DebuggerDisplay("CATes [{Id_CATes}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CATes : IEntity<CATes>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CATes>
	{
		/// <summary>
		/// Cache for the Context property; it stays null until Context is first read.
		/// </summary>
		private DC context;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private int _Id_CATes;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Nullable<int> _Anno;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private short _Bloccato;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private bool _Budget;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private byte _CADurata;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private short _CAPartenza;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Cd_CACda;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Cd_CAFormula;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Cd_CATipo;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Cd_CAVda;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Cd_SottoCommessa;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataRif;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CARig_P;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovR;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_DORig;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_DORigSpesa;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Nullable<decimal> _ImportoE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Nullable<int> _Mese;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Note_CATes;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private byte _Tipo;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Each EntityRef holds the parent row named by one foreign-key column; the column's setter
		/// reads HasLoadedOrAssignedValue here to decide whether a direct key change is allowed.
		/// </summary>
		private EntityRef<CAFormula> _Ref_CAFormula;
		private EntityRef<CATipo> _Ref_CATipo;
		private EntityRef<CAVda> _Ref_CAVda;
		private EntityRef<CGMovR> _Ref_CGMovR;
		private EntityRef<DORig> _Ref_DORig;
		private EntityRef<DORigSpesa> _Ref_DORigSpesa;
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
		/// <summary>
		/// Child CARig rows; the constructor wires attach_CARig and detach_CARig so that adding or
		/// removing a child updates that child's Ref_CATes.
		/// </summary>
		private EntitySet<CARig> _Set_CARig;

    /// <summary>
    /// The association is keyed on Bloccato, but nothing in the Bloccato setter looks at this
    /// reference.
    /// </summary>
    private EntityRef<CATesBloccato> _Ref_CATesBloccato;
    /// <summary>
    /// Unlike the other Ref_ properties, the setter only stores the entity: it neither writes
    /// Bloccato nor raises change events.
    /// </summary>
    [Association(Name="FK_SC_CATesBloccato", Storage="_Ref_CATesBloccato", ThisKey="Bloccato", OtherKey="Bloccato", IsForeignKey=true), TableEx]
    public CATesBloccato  Ref_CATesBloccato
    {
      get	{ return this._Ref_CATesBloccato.Entity;	}
      set	{ this._Ref_CATesBloccato.Entity = value;	}
    }
    /// <summary>
    /// Serialized under the "$ChangeTracker" name; AttachToContext reads its ChangeAction to decide
    /// whether child rows are attached as well.
    /// </summary>
    [JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<CATes> _ChangeTracker { get; set; }

		/// <summary>
		/// The defaults set here match the DefaultTS values in the column metadata, and CADurata =
		/// 1 also passes the 1 to 60 check.
		/// </summary>
		public CATes()
		{
			// Every new instance, clones included, starts with its own fresh tracker.
			_ChangeTracker = new ChangeTracker<CATes>();
			_Bloccato = 0;
			_Budget = false;
			_CADurata = 1;
			_CAPartenza = 0;
			_Ref_CAFormula = default(EntityRef<CAFormula>);
			_Ref_CATipo = default(EntityRef<CATipo>);
			_Ref_CAVda = default(EntityRef<CAVda>);
			_Ref_CGMovR = default(EntityRef<CGMovR>);
			_Ref_DORig = default(EntityRef<DORig>);
			_Ref_DORigSpesa = default(EntityRef<DORigSpesa>);
			_Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
			// Passing the two callbacks lets EntitySet call them on each Add and Remove, which
			// keeps both sides of the parent-child link consistent.
			_Set_CARig = new EntitySet<CARig>(new Action<CARig>(this.attach_CARig), new Action<CARig>(this.detach_CARig));
		}

    /// <summary>
    /// Before JSON output, fields are written directly: nulls become empty strings or NullSafe
    /// values, and some strings are trimmed. The setters are bypassed, so no change events fire and
    /// no foreign-key check runs. OnJsonSerialized puts null back in DataRif and the Id_ columns;
    /// the entity keeps the other values after serializing.
    /// </summary>
    [System.Runtime.Serialization.OnSerializingAttribute]
    public void OnJsonSerializing(StreamingContext context)
    {
      // The private fields are written so that no setter runs during serialization.
      _Anno = _Anno.NullSafe();
      _Cd_CACda = _Cd_CACda ?? string.Empty;
      // The trim runs before the ?? fallback, so a null code becomes an empty string and a padded
      // one loses its trailing spaces.
      _Cd_CAFormula = _Cd_CAFormula.NullSafeTrimEnd() ?? string.Empty;
      _Cd_CATipo = _Cd_CATipo ?? string.Empty;
      _Cd_CAVda = _Cd_CAVda ?? string.Empty;
      _Cd_SottoCommessa = _Cd_SottoCommessa.NullSafeTrimEnd() ?? string.Empty;
      _DataRif =  _DataRif.NullSafe();
      _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
      _Id_CARig_P = _Id_CARig_P.NullSafe();
      _Id_CGMovR = _Id_CGMovR.NullSafe();
      _Id_DORig = _Id_DORig.NullSafe();
      _Id_DORigSpesa = _Id_DORigSpesa.NullSafe();
      _ImportoE = _ImportoE.NullSafe();
      _Mese = _Mese.NullSafe();
      _Note_CATes = _Note_CATes.NullSafeTrimEnd() ?? string.Empty;
      // Ts is never null in the output; OnJsonSerialized does not put a null back here, so a row
      // that had no version afterwards holds this eight-byte array.
      _Ts = _Ts ?? new byte[8];
    }
    [System.Runtime.Serialization.OnSerializedAttribute]
    public void OnJsonSerialized(StreamingContext context)
    {
      // A null DataRif compares unequal to default(DateTime), so only a value left at the default
      // date goes back to null.
      if (_DataRif == default(DateTime)) _DataRif = null;
      // Only the four Id_ fields and DataRif are reset; Anno, ImportoE, Mese and the strings keep
      // their post-serializing values.
      if (_Id_CARig_P == 0) _Id_CARig_P = null;
      if (_Id_CGMovR == 0) _Id_CGMovR = null;
      if (_Id_DORig == 0) _Id_DORig = null;
      if (_Id_DORigSpesa == 0) _Id_DORigSpesa = null;
    }
    /// <summary>
    /// Intentionally empty; the clean-up runs after deserialization, when every field is filled.
    /// </summary>
    [System.Runtime.Serialization.OnDeserializingAttribute]
    public void OnJsonDeserializing(StreamingContext context)
    {
    }
    [System.Runtime.Serialization.OnDeserializedAttribute]
    public void OnJsonDeserialized(StreamingContext context)
    {
      // Trimming comes first so that a code made only of blanks becomes empty and is then turned
      // into null by the checks below.
      _Cd_CAFormula = _Cd_CAFormula.NullSafeTrimEnd();
      _Cd_SottoCommessa = _Cd_SottoCommessa.NullSafeTrimEnd();
      _Descrizione = _Descrizione.NullSafeTrimEnd();
      _Note_CATes = _Note_CATes.NullSafeTrimEnd();

      // HasValue limits this to a value that is present and 0; a null stays null.
      if (_Anno.NullSafe() == 0 && _Anno.HasValue) _Anno = null;
      // The three char codes are not trimmed, so only an exactly empty string becomes null.
      if(_Cd_CACda == string.Empty) _Cd_CACda = null;
      if(_Cd_CAFormula == string.Empty) _Cd_CAFormula = null;
      if(_Cd_CATipo == string.Empty) _Cd_CATipo = null;
      if(_Cd_CAVda == string.Empty) _Cd_CAVda = null;
      if(_Cd_SottoCommessa == string.Empty) _Cd_SottoCommessa = null;
      if(_Descrizione == string.Empty) _Descrizione = null;
      if (_Id_CARig_P.NullSafe() == 0 && _Id_CARig_P.HasValue) _Id_CARig_P = null;
      if (_Id_CGMovR.NullSafe() == 0 && _Id_CGMovR.HasValue) _Id_CGMovR = null;
      if (_Id_DORig.NullSafe() == 0 && _Id_DORig.HasValue) _Id_DORig = null;
      if (_Id_DORigSpesa.NullSafe() == 0 && _Id_DORigSpesa.HasValue) _Id_DORigSpesa = null;
      // Zero counts as no amount, so an ImportoE of 0 read from JSON comes back as null.
      if (_ImportoE.NullSafe() == 0.000000M && _ImportoE.HasValue) _ImportoE = null;
      if (_Mese.NullSafe() == 0 && _Mese.HasValue) _Mese = null;
      if(_Note_CATes == string.Empty) _Note_CATes = null;
      // Restores the null that OnJsonSerializing filled in, mirroring OnJsonSerialized.
      if (_DataRif == default(DateTime)) _DataRif = null;
    }
		#region Keys

		/// <summary>
		/// PKList1 and PKList2 return the same static list held by PK, so there is one instance for
		/// all callers.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }

		/// <summary>
		/// Each read builds a new key object: PK0 as object, PK1 typed, PK2 as a one-item array.
		/// </summary>
		public object PK0 { get { return new PK(Id_CATes); } }
		public PK PK1 { get { return new PK(Id_CATes); } }
		public object[] PK2 { get { return new object[] { Id_CATes }; } }

		/// <summary>
		/// Returns an unexecuted query, so callers can add dynamic filters or a projection before
		/// it reaches the database.
		/// </summary>
		private static IQueryable<CATes> findByPK(DC dc, int Id_CATes)
		{
			return dc.CATes
				.Where(e => e.Id_CATes == Id_CATes);
		}
		/// <summary>
		/// Returns null when the key is missing or extraWhere excludes the row; e.g. FindByPK(dc,
		/// 5, "Bloccato = 0") gives null for a row 5 whose Bloccato is 1.
		/// </summary>
		public static CATes FindByPK(DC dc, int Id_CATes, string extraWhere = null)
		{
			var query = findByPK(dc, Id_CATes);
			// extraWhere is dynamic-LINQ text parsed at run time, so a wrong member name only
			// fails when the query is built.
			if (extraWhere != null) query = query.Where(extraWhere);
			return 
				query
				.FirstOrDefault();
		}

		public static CATes FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return CATes.FindByPK(dc, pk.Id_CATes, extraWhere: extraWhere);
		}

		/// <summary>
		/// pk[0] must be a boxed int; the PK constructor unboxes it with a direct cast.
		/// </summary>
		public static CATes FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return CATes.FindByPK(dc, new PK(pk), extraWhere: extraWhere);
		}

		/// <summary>
		/// extraWhere is applied before the projection, so the filter can name any entity member;
		/// e.g. projection "Descrizione" with extraWhere "Bloccato = 0" filters on Bloccato,
		/// though it is not projected.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CATes, string extraWhere = null)
		{
			// Typed as the non-generic IQueryable because the projection below changes the element
			// type to a runtime-built class.
			IQueryable query = findByPK(dc, Id_CATes);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			// projection is a member list such as "Id_CATes, Descrizione"; with null the entity
			// itself is returned.
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// The filter on the primary key yields at most one row, so the list holds zero or one
			// item.
			var list = ((IEnumerable<object>)query).ToList();
			return list.Count > 0? list[0] : null;
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return CATes.FindByPK(dc, projection, pk.Id_CATes, extraWhere: extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return CATes.FindByPK(dc, projection, new PK(pks), extraWhere: extraWhere);
		}

		/// <summary>
		/// Same query as the projection FindByPK, but the SQL runs as a command and the rows are
		/// not turned into objects; the caller reads and disposes the returned reader.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_CATes, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_CATes);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// GetCommand turns the LINQ query into the SQL command that the context would send for
			// it.
			return dc.GetCommand(query).ExecuteReader();
		}

		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return CATes.FindByPK1(dc, projection, pk.Id_CATes, extraWhere: extraWhere);
		}

		/// <summary>
		/// Takes the key as an object array; the first item must be a boxed int.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return CATes.FindByPK1(dc, projection, new PK(pks), extraWhere: extraWhere);
		}

		/// <summary>
		/// Key type used by the FindByPK overloads and exposed through PK0 and PK1.
		/// </summary>
		public class PK : IPK
		{
			public int Id_CATes;

			/// <summary>
			/// Static and shared, so every PKList1 and PKList2 call returns this one list.
			/// </summary>
			private static List<string> columns = new List<string>() { "Id_CATes" };

			public static List<string> Columns { get { return columns; } }

			public PK(int Id_CATes)
			{
				this.Id_CATes = Id_CATes;
			}

			/// <summary>
			/// Only the first item is read; an empty array throws, and a value that is not a boxed
			/// int fails the cast.
			/// </summary>
			public PK(object[] pk)
			{
				Id_CATes = (int)pk[0];
			}

			/// <summary>
			/// Produces dynamic-LINQ text for the key, which ExtMth_ToDLinq.ToDLinq formats as a
			/// literal.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string where = "Id_CATes = " + ExtMth_ToDLinq.ToDLinq(Id_CATes);
				// A null, empty or blank filter leaves only the key condition.
				if (ExtMth_String.IsNullOrWhiteSpace(extraFilter))
					return where;
				// Both parts get parentheses, so an extraFilter containing || cannot widen the
				// match beyond this key.
				return ExtMth_String.Merge("({0}) && ({1})", new object[] { where, extraFilter });
			}

			public override string ToString()
			{
				return Id_CATes.ToString();
			}
		}

		#endregion
		/// <summary>
		/// Call this before saving an entity built outside the context, such as one read from JSON.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			// With deferred loading on, reading an association would query the database instead of
			// using what was deserialized, so the method stops here.
			if(dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			dc.AttachEntity(this);

			// Children are attached only for a new parent; for other actions each child must be
			// attached by the caller.
			if(_ChangeTracker.ChangeAction == ChangeAction.Insert)
				Set_CARig.ForEach(child => { child.AttachToContext(dc); });
		}

		/// <summary>
		/// Copies the column fields only: associations, children and context are not copied, and
		/// the clone has a new change tracker from the constructor.
		/// </summary>
		public CATes Clone()
		{
			// Fields are set directly, so the clone raises no change events and skips the
			// foreign-key checks in the setters.
			var clone = new CATes();
			clone._Id_CATes = _Id_CATes;
			clone._Anno = _Anno;
			clone._Bloccato = _Bloccato;
			clone._Budget = _Budget;
			clone._CADurata = _CADurata;
			clone._CAPartenza = _CAPartenza;
			clone._Cd_CACda = _Cd_CACda;
			clone._Cd_CAFormula = _Cd_CAFormula;
			clone._Cd_CATipo = _Cd_CATipo;
			clone._Cd_CAVda = _Cd_CAVda;
			clone._Cd_SottoCommessa = _Cd_SottoCommessa;
			clone._DataRif = _DataRif;
			clone._Descrizione = _Descrizione;
			clone._Id_CARig_P = _Id_CARig_P;
			clone._Id_CGMovR = _Id_CGMovR;
			clone._Id_DORig = _Id_DORig;
			clone._Id_DORigSpesa = _Id_DORigSpesa;
			clone._ImportoE = _ImportoE;
			clone._Mese = _Mese;
			clone._Note_CATes = _Note_CATes;
			clone._Tipo = _Tipo;
			// The Binary reference is shared with the original, not copied.
			clone._Ts = _Ts;
			return clone;
		}

		public override string ToString()
		{
			return string.Format("CATes(Id_CATes: {0})", _Id_CATes);
		}

    public DC Context
    {
      // Once a context is found it is cached; while GetDataContext returns null, every read asks
      // again.
      get { return context ?? (context = this.GetDataContext<CATes, DC>()); }
    }

        /// <summary>
        /// One shared instance with an empty name, so PropertyChanging listeners never learn which
        /// property is about to change.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    public event PropertyChangingEventHandler PropertyChanging;

    /// <summary>
    /// Every setter calls this before writing its field.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Called after the field is written, with the property's name in a new args object.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns the key and the context
		/// copies it back after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CATes", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert), ColumnEx(Description = "Identificatore testa movimento di contabilità analitica", Length=4, Precision=10)]
		public int Id_CATes
		{
			get
			{
				return this._Id_CATes;
			}
			set
			{
				// Writing the same value raises no events.
				if ((this._Id_CATes != value))
				{
					this.SendPropertyChanging();
					this._Id_CATes = value;
					this.SendPropertyChanged("Id_CATes");
				}
			}
		}

		/// <summary>
		/// Mapped as a database-computed column, but the getter ignores _Anno and works the value
		/// out from DataRif each time; the property has no setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno", DbType="int Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always), ColumnEx(ExpressionTSQL = "(datepart(year,[DataRif]))", ExpressionTS = "SqlFunctions.datePart(\"Year\",{0}.DataRif)", DepOnColums= "DataRif", Length=4, Precision=10)]
		public global::System.Nullable<int> Anno
		{
			get
			{
				return sf.DatePart("Year", this.DataRif);
			}
		}

		/// <summary>
		/// Ref_CATesBloccato is matched on this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bloccato", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(DefaultTS = "0", Description = "Flag movimento bloccato", Length=2, Precision=5)]
		public short Bloccato
		{
			get
			{
				return this._Bloccato;
			}
			set
			{
				if ((this._Bloccato != value))
				{
					this.SendPropertyChanging();
					this._Bloccato = value;
					this.SendPropertyChanged("Bloccato");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Budget", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(DefaultTS = "false", Length=1, Precision=1)]
		public bool Budget
		{
			get
			{
				return this._Budget;
			}
			set
			{
				if ((this._Budget != value))
				{
					this.SendPropertyChanging();
					this._Budget = value;
					this.SendPropertyChanged("Budget");
				}
			}
		}

		/// <summary>
		/// The byte type rules out negatives; 0 and 61 to 255 fail ValidateCheck_CK_CATes_CADurata.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CADurata", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(CheckName = "CK_CATes_CADurata", CheckExpr = "([CADurata] >= 1 and [CADurata] <= 60)", DefaultTS = "1", Description = "Numero di periodi della ripartizione", Length=1, Precision=3)]
		public byte CADurata
		{
			get
			{
				return this._CADurata;
			}
			set
			{
				if ((this._CADurata != value))
				{
					this.SendPropertyChanging();
					this._CADurata = value;
					this.SendPropertyChanged("CADurata");
				}
			}
		}

		/// <summary>
		/// An offset from the reference period; short allows negative values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAPartenza", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(DefaultTS = "0", Description = "Periodo di partenza della ripartizione come scostamento dal periodo di riferimento", Length=2, Precision=5)]
		public short CAPartenza
		{
			get
			{
				return this._CAPartenza;
			}
			set
			{
				if ((this._CAPartenza != value))
				{
					this.SendPropertyChanging();
					this._CAPartenza = value;
					this.SendPropertyChanged("CAPartenza");
				}
			}
		}

		/// <summary>
		/// Not trimmed on set, unlike the varchar codes; CK_CATes_CAFormula_CACda forbids setting
		/// this together with Cd_CAFormula.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CACda", DbType="char(20) Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Length=20)]
		public string Cd_CACda
		{
			get
			{
				return this._Cd_CACda;
			}
			set
			{
				if ((this._Cd_CACda != value))
				{
					this.SendPropertyChanging();
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAFormula", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Description = "Codice formula di ripartizione", Length=20, VEName = "CAFormula", VEOtherKey = "Cd_CAFormula")]
		public string Cd_CAFormula
		{
			get
			{
				return this._Cd_CAFormula;
			}
			set
			{
				// Trimming before the compare means "F1  " and "F1" count as equal, so no events
				// fire.
				value = value.NullSafeTrimEnd();
				if ((this._Cd_CAFormula != value))
				{
					// Once Ref_CAFormula holds an entity, the code can only be changed through
					// Ref_CAFormula, which writes the field directly.
					if (this._Ref_CAFormula.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._Cd_CAFormula = value;
					this.SendPropertyChanged("Cd_CAFormula");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CATipo", DbType="char(5) Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Length=5, VEName = "CATipo", VEOtherKey = "Cd_CATipo")]
		public string Cd_CATipo
		{
			get
			{
				return this._Cd_CATipo;
			}
			set
			{
				// No trim here, so values that differ only by trailing spaces count as a change.
				if ((this._Cd_CATipo != value))
				{
					// Same rule as Cd_CAFormula: change the link through Ref_CATipo once it holds
					// an entity.
					if (this._Ref_CATipo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._Cd_CATipo = value;
					this.SendPropertyChanged("Cd_CATipo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Description = "Codice voce di analisi", Length=12, VEName = "CAVda", VEOtherKey = "Cd_CAVda")]
		public string Cd_CAVda
		{
			get
			{
				return this._Cd_CAVda;
			}
			set
			{
				// Same rule as Cd_CAFormula, with Ref_CAVda as the reference.
				if ((this._Cd_CAVda != value))
				{
					if (this._Ref_CAVda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._Cd_CAVda = value;
					this.SendPropertyChanged("Cd_CAVda");
				}
			}
		}

		/// <summary>
		/// The database check requires upper case; ValidateCheck_CK_CATes_Cd_SottoCommessa repeats
		/// it in C#.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_SottoCommessa", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(CheckName = "CK_CATes_Cd_SottoCommessa", CheckExpr = "([Cd_SottoCommessa]=upper([Cd_SottoCommessa]) collate Latin1_General_CS_AS)", Length=20, VEName = "DOSottoCommessa", VEOtherKey = "Cd_DOSottoCommessa")]
		public string Cd_SottoCommessa
		{
			get
			{
				return this._Cd_SottoCommessa;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Cd_SottoCommessa != value))
				{
					// The reference on this key is Ref_DOSottoCommessa, whose own key column is
					// Cd_DOSottoCommessa.
					if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._Cd_SottoCommessa = value;
					this.SendPropertyChanged("Cd_SottoCommessa");
				}
			}
		}

		/// <summary>
		/// Anno and Mese are derived from this value; the JSON callbacks treat default(DateTime) as
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRif", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Description = "Data riferimento per la ripartizione", Length=4, Precision=16)]
		public System.Nullable<System.DateTime> DataRif
		{
			get
			{
				return this._DataRif;
			}
			set
			{
				if ((this._DataRif != value))
				{
					this.SendPropertyChanging();
					this._DataRif = value;
					this.SendPropertyChanged("DataRif");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Description = "Descrizione movimento", Length=60)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione;
			}
			set
			{
				// The setter trims, so the stored value never ends in spaces.
				value = value.NullSafeTrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// A plain column with no association in this type, so no foreign-key check applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CARig_P", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Length=4, Precision=10)]
		public global::System.Nullable<int> Id_CARig_P
		{
			get
			{
				return this._Id_CARig_P;
			}
			set
			{
				if ((this._Id_CARig_P != value))
				{
					this.SendPropertyChanging();
					this._Id_CARig_P = value;
					this.SendPropertyChanged("Id_CARig_P");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Description = "Movimento di contabilità associato", Length=4, Precision=10, VEName = "CGMovR", VEOtherKey = "Id_CGMovR")]
		public global::System.Nullable<int> Id_CGMovR
		{
			get
			{
				return this._Id_CGMovR;
			}
			set
			{
				// Which of Id_CGMovR, Id_DORig and Id_DORigSpesa may be set depends on Tipo; see
				// ValidateCheck_CK_CATes_Tipo_CG_DO.
				if ((this._Id_CGMovR != value))
				{
					// Once Ref_CGMovR holds an entity, the key can only change through Ref_CGMovR.
					if (this._Ref_CGMovR.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._Id_CGMovR = value;
					this.SendPropertyChanged("Id_CGMovR");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DORig", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Length=4, Precision=10, VEName = "DORig", VEOtherKey = "Id_DORig")]
		public global::System.Nullable<int> Id_DORig
		{
			get
			{
				return this._Id_DORig;
			}
			set
			{
				if ((this._Id_DORig != value))
				{
					// Same rule, enforced through Ref_DORig.
					if (this._Ref_DORig.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._Id_DORig = value;
					this.SendPropertyChanged("Id_DORig");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DORigSpesa", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Length=4, Precision=10, VEName = "DORigSpesa", VEOtherKey = "Id_DORigSpesa")]
		public global::System.Nullable<int> Id_DORigSpesa
		{
			get
			{
				return this._Id_DORigSpesa;
			}
			set
			{
				if ((this._Id_DORigSpesa != value))
				{
					// Same rule, enforced through Ref_DORigSpesa.
					if (this._Ref_DORigSpesa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._Id_DORigSpesa = value;
					this.SendPropertyChanged("Id_DORigSpesa");
				}
			}
		}

		/// <summary>
		/// numeric(18,2) in the database; a decimal with more places is stored by the database at
		/// two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Description = "Importo da ripartire in Euro", Length=9, Precision=18, Scale=2)]
		public global::System.Nullable<decimal> ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				if ((this._ImportoE != value))
				{
					this.SendPropertyChanging();
					this._ImportoE = value;
					this.SendPropertyChanged("ImportoE");
				}
			}
		}

		/// <summary>
		/// Like Anno, computed from DataRif by the getter, with no setter and no use of _Mese.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mese", DbType="int Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always), ColumnEx(ExpressionTSQL = "(datepart(month,[DataRif]))", ExpressionTS = "SqlFunctions.datePart(\"Month\",{0}.DataRif)", DepOnColums= "DataRif", Length=4, Precision=10)]
		public global::System.Nullable<int> Mese
		{
			get
			{
				return sf.DatePart("Month", this.DataRif);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_CATes", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Description = "Note", Length=16)]
		public string Note_CATes
		{
			get
			{
				return this._Note_CATes;
			}
			set
			{
				// The text column is trimmed on set like the varchar columns.
				value = value.NullSafeTrimEnd();
				if ((this._Note_CATes != value))
				{
					this.SendPropertyChanging();
					this._Note_CATes = value;
					this.SendPropertyChanged("Note_CATes");
				}
			}
		}

		/// <summary>
		/// Only 1, 2 and 3 pass the checks; the value decides which key columns and which Cd_CATipo
		/// rule apply.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(CheckName = "CK_CATes_Tipo", CheckExpr = "([Tipo] = 3 or ([Tipo] = 2 or [Tipo] = 1))", Description = "1 = CG, 2 DO, 3 Manuale ", Length=1, Precision=3)]
		public byte Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		/// <summary>
		/// IsVersion makes LINQ to SQL use Ts for optimistic concurrency on update and delete, and
		/// AutoSync.Always reloads it after each insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always), ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CATes_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true), ColumnRef(CanBeNull = true)]
		public CAFormula Ref_CAFormula
		{
			get
			{
				return this._Ref_CAFormula.Entity;
			}
			set
			{
				CAFormula previousValue = this._Ref_CAFormula.Entity;
				// The second condition lets a first assignment, even of null, go through and mark
				// the reference as assigned.
				if (((previousValue != value) 
							|| (this._Ref_CAFormula.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so if the removal calls back into this
						// setter with null, previousValue is already null and nothing happens.
						this._Ref_CAFormula.Entity = null;
						previousValue.Set_CATes.Remove(this);
					}
					this._Ref_CAFormula.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's Set_CATes keeps the other side of the link in
						// step.
						value.Set_CATes.Add(this);
						// The key field is written directly, skipping the Cd_CAFormula setter and
						// its check; e.g. a formula whose code is "F1" sets Cd_CAFormula to "F1".
						this._Cd_CAFormula = value.Cd_CAFormula;
					}
					else
					{
						// Clearing the reference also clears the key, so the row points to no
						// formula.
						this._Cd_CAFormula = default(string);
					}
					this.SendPropertyChanged("Ref_CAFormula");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CATes_CATipo", Storage="_Ref_CATipo", ThisKey="Cd_CATipo", OtherKey="Cd_CATipo", IsForeignKey=true), ColumnRef(CanBeNull = true)]
		public CATipo Ref_CATipo
		{
			get
			{
				return this._Ref_CATipo.Entity;
			}
			set
			{
				// Same sequence as Ref_CAFormula, keeping Cd_CATipo in step with the assigned
				// CATipo.
				CATipo previousValue = this._Ref_CATipo.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CATipo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CATipo.Entity = null;
						previousValue.Set_CATes.Remove(this);
					}
					this._Ref_CATipo.Entity = value;
					if ((value != null))
					{
						value.Set_CATes.Add(this);
						this._Cd_CATipo = value.Cd_CATipo;
					}
					else
					{
						this._Cd_CATipo = default(string);
					}
					this.SendPropertyChanged("Ref_CATipo");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CATes_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true), ColumnRef(CanBeNull = true)]
		public CAVda Ref_CAVda
		{
			get
			{
				return this._Ref_CAVda.Entity;
			}
			set
			{
				// Same sequence as Ref_CAFormula, keeping Cd_CAVda in step with the assigned
				// CAVda.
				CAVda previousValue = this._Ref_CAVda.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CAVda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CAVda.Entity = null;
						previousValue.Set_CATes.Remove(this);
					}
					this._Ref_CAVda.Entity = value;
					if ((value != null))
					{
						value.Set_CATes.Add(this);
						this._Cd_CAVda = value.Cd_CAVda;
					}
					else
					{
						this._Cd_CAVda = default(string);
					}
					this.SendPropertyChanged("Ref_CAVda");
				}
			}
		}
		/// <summary>
		/// DeleteRule CASCADE describes the database rule: deleting the CGMovR row deletes this row
		/// too.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CATes_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true, DeleteRule="CASCADE"), ColumnRef(CanBeNull = true)]
		public CGMovR Ref_CGMovR
		{
			get
			{
				return this._Ref_CGMovR.Entity;
			}
			set
			{
				// Same sequence as Ref_CAFormula, keeping Id_CGMovR in step; null writes a null
				// key.
				CGMovR previousValue = this._Ref_CGMovR.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGMovR.Entity = null;
						previousValue.Set_CATes.Remove(this);
					}
					this._Ref_CGMovR.Entity = value;
					if ((value != null))
					{
						value.Set_CATes.Add(this);
						this._Id_CGMovR = value.Id_CGMovR;
					}
					else
					{
						this._Id_CGMovR = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CGMovR");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CATes_DORig", Storage="_Ref_DORig", ThisKey="Id_DORig", OtherKey="Id_DORig", IsForeignKey=true), ColumnRef(CanBeNull = true)]
		public DORig Ref_DORig
		{
			get
			{
				return this._Ref_DORig.Entity;
			}
			set
			{
				// Same sequence as Ref_CAFormula, keeping Id_DORig in step with the assigned
				// DORig.
				DORig previousValue = this._Ref_DORig.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DORig.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DORig.Entity = null;
						previousValue.Set_CATes.Remove(this);
					}
					this._Ref_DORig.Entity = value;
					if ((value != null))
					{
						value.Set_CATes.Add(this);
						this._Id_DORig = value.Id_DORig;
					}
					else
					{
						this._Id_DORig = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DORig");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CATes_DORigSpesa", Storage="_Ref_DORigSpesa", ThisKey="Id_DORigSpesa", OtherKey="Id_DORigSpesa", IsForeignKey=true), ColumnRef(CanBeNull = true)]
		public DORigSpesa Ref_DORigSpesa
		{
			get
			{
				return this._Ref_DORigSpesa.Entity;
			}
			set
			{
				// Same sequence as Ref_CAFormula, keeping Id_DORigSpesa in step with the assigned
				// DORigSpesa.
				DORigSpesa previousValue = this._Ref_DORigSpesa.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DORigSpesa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DORigSpesa.Entity = null;
						previousValue.Set_CATes.Remove(this);
					}
					this._Ref_DORigSpesa.Entity = value;
					if ((value != null))
					{
						value.Set_CATes.Add(this);
						this._Id_DORigSpesa = value.Id_DORigSpesa;
					}
					else
					{
						this._Id_DORigSpesa = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DORigSpesa");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CATes_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_SottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true), ColumnRef(CanBeNull = true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get
			{
				return this._Ref_DOSottoCommessa.Entity;
			}
			set
			{
				// Same sequence as Ref_CAFormula; the key on the other side is named
				// Cd_DOSottoCommessa.
				DOSottoCommessa previousValue = this._Ref_DOSottoCommessa.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DOSottoCommessa.Entity = null;
						previousValue.Set_CATes.Remove(this);
					}
					this._Ref_DOSottoCommessa.Entity = value;
					if ((value != null))
					{
						value.Set_CATes.Add(this);
						// The code is copied as it is, without the trim that the Cd_SottoCommessa
						// setter applies.
						this._Cd_SottoCommessa = value.Cd_DOSottoCommessa;
					}
					else
					{
						this._Cd_SottoCommessa = default(string);
					}
					this.SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}
		/// <summary>
		/// No IsForeignKey here: CARig holds the key, and this side only lists the children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CARig_CATes", Storage="_Set_CARig", ThisKey="Id_CATes", OtherKey="Id_CATes")]
		public EntitySet<CARig> Set_CARig
		{
			get
			{
				return this._Set_CARig;
			}
			set
			{
				// Assign fills the existing set instead of replacing it, so the callbacks wired in
				// the constructor run for the affected children.
				this._Set_CARig.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a child is added to Set_CARig; setting the child's Ref_CATes ties it to this
		/// row.
		/// </summary>
		private void attach_CARig(CARig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CATes = this;
		}
		
		/// <summary>
		/// Runs when a child is removed; the child's Ref_CATes is cleared.
		/// </summary>
		private void detach_CARig(CARig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CATes = null;
		}
		#region Check

    /// <summary>
    /// Every check runs, so messages collects the name of each failing constraint rather than only
    /// the first; a null messages gets a local list that the caller never sees.
    /// </summary>
    public bool ValidateChecks_All(List<string> messages = null)
    {
      messages = messages ?? new List<string>();
      bool success = true;

      // e.g. Tipo 0 with CADurata 0 adds CK_CATes_CADurata, CK_CATes_Tipo and CK_CATes_Tipo_CG_DO
      // in that order, plus any result of the sottocommessa check.
      if(!ValidateCheck_CK_CATes_Budget(messages)) success = false;
      if(!ValidateCheck_CK_CATes_CADurata(messages)) success = false;
      if(!ValidateCheck_CK_CATes_CAFormula_CACda(messages)) success = false;
      if(!ValidateCheck_CK_CATes_Cd_SottoCommessa(messages)) success = false;
      if(!ValidateCheck_CK_CATes_Tipo(messages)) success = false;
      if(!ValidateCheck_CK_CATes_Tipo_CATipo(messages)) success = false;
      if(!ValidateCheck_CK_CATes_Tipo_CG_DO(messages)) success = false;

      return success;
    }

  /// <summary>
  /// Each single check adds its name to messages when it fails, so messages must not be null when
  /// calling it directly.
  /// </summary>
  [CheckInfo(Name = "CK_CATes_Budget", SourceTS = "!{0}.Budget || {0}.Tipo === 3", Message = "", Columns = "Budget,Tipo")]
  public bool ValidateCheck_CK_CATes_Budget(List<string> messages)
  {
    // Budget true is allowed only for Tipo 3.
    if((Budget == false || Tipo == 3))
    {
      return true;
    }
    else messages.Add("CK_CATes_Budget");
    return false;
  }

  [CheckInfo(Name = "CK_CATes_CADurata", SourceTS = "{0}.CADurata >= 1 && {0}.CADurata <= 60", Message = "", Columns = "CADurata")]
  public bool ValidateCheck_CK_CATes_CADurata(List<string> messages)
  {
    // Repeats the database range check on CADurata: 1 to 60 inclusive.
    if((CADurata >= 1 && CADurata <= 60))
    {
      return true;
    }
    else messages.Add("CK_CATes_CADurata");
    return false;
  }

  [CheckInfo(Name = "CK_CATes_CAFormula_CACda", SourceTS = "!!{0}.Cd_CAFormula.trimEnd() || !!{0}.Cd_CACda.trimEnd()", Message = "", Columns = "Cd_CACda,Cd_CAFormula")]
  public bool ValidateCheck_CK_CATes_CAFormula_CACda(List<string> messages)
  {
    // At most one of the two codes may be set; both null passes.
    if((Cd_CAFormula == null || Cd_CACda == null))
    {
      return true;
    }
    else messages.Add("CK_CATes_CAFormula_CACda");
    return false;
  }

  [CheckInfo(Name = "CK_CATes_Cd_SottoCommessa", SourceTS = "{0}.Cd_SottoCommessa.trimEnd().isUpperCase()", Message = "", Columns = "Cd_SottoCommessa")]
  public bool ValidateCheck_CK_CATes_Cd_SottoCommessa(List<string> messages)
  {
    // Repeats the upper-case database check on Cd_SottoCommessa.
    if((Cd_SottoCommessa.NIsUpper().IsNotFalse()))
    {
      return true;
    }
    else messages.Add("CK_CATes_Cd_SottoCommessa");
    return false;
  }

  [CheckInfo(Name = "CK_CATes_Tipo", SourceTS = "({0}.Tipo === 3 || {0}.Tipo === 2 || {0}.Tipo === 1)", Message = "", Columns = "Tipo")]
  public bool ValidateCheck_CK_CATes_Tipo(List<string> messages)
  {
    // The byte is widened to int so it can be compared with the int arguments.
    if((((int)Tipo).In(3,2,1)))
    {
      return true;
    }
    else messages.Add("CK_CATes_Tipo");
    return false;
  }

  [CheckInfo(Name = "CK_CATes_Tipo_CATipo", SourceTS = "!!{0}.Cd_CATipo.trimEnd() && {0}.Tipo < 3 || !{0}.Cd_CATipo.trimEnd() && {0}.Tipo === 3", Message = "", Columns = "Cd_CATipo,Tipo")]
  public bool ValidateCheck_CK_CATes_Tipo_CATipo(List<string> messages)
  {
    // Tipo 1 or 2 needs no Cd_CATipo and Tipo 3 needs one; Tipo 0 with no Cd_CATipo passes here
    // and is rejected only by ValidateCheck_CK_CATes_Tipo.
    if((((Cd_CATipo == null && Tipo < 3) || (Cd_CATipo != null && Tipo == 3))))
    {
      return true;
    }
    else messages.Add("CK_CATes_Tipo_CATipo");
    return false;
  }

  [CheckInfo(Name = "CK_CATes_Tipo_CG_DO", SourceTS = "!!{0}.Id_CGMovR && !!{0}.Id_DORig && !!{0}.Id_DORigSpesa && {0}.Tipo === 3 && !{0}.Cd_CATipo.trimEnd() || !{0}.Id_CGMovR && !!{0}.Id_DORig && !!{0}.Id_DORigSpesa && {0}.Tipo === 1 && !!{0}.Cd_CATipo.trimEnd() || !!{0}.Id_CGMovR && !{0}.Id_DORig && !!{0}.Id_DORigSpesa && {0}.Tipo === 2 && !!{0}.Cd_CATipo.trimEnd() || !!{0}.Id_CGMovR && !!{0}.Id_DORig && !{0}.Id_DORigSpesa && {0}.Tipo === 2 && !!{0}.Cd_CATipo.trimEnd()", Message = "", Columns = "Cd_CATipo,Id_CGMovR,Id_DORig,Id_DORigSpesa,Tipo")]
  public bool ValidateCheck_CK_CATes_Tipo_CG_DO(List<string> messages)
  {
    // Exactly one source is allowed: Tipo 3 has none of the three ids and has a Cd_CATipo; Tipo 1
    // has only Id_CGMovR; Tipo 2 has only Id_DORig or only Id_DORigSpesa; Tipo 2 with both DO ids
    // fails.
    if((((Id_CGMovR == null && Id_DORig == null && Id_DORigSpesa == null && Tipo == 3 && Cd_CATipo != null) || (Id_CGMovR.HasValue && Id_DORig == null && Id_DORigSpesa == null && Tipo == 1 && Cd_CATipo == null) || (Id_CGMovR == null && Id_DORig.HasValue && Id_DORigSpesa == null && Tipo == 2 && Cd_CATipo == null) || (Id_CGMovR == null && Id_DORig == null && Id_DORigSpesa.HasValue && Tipo == 2 && Cd_CATipo == null))))
    {
      return true;
    }
    else messages.Add("CK_CATes_Tipo_CG_DO");
    return false;
  }
		#endregion
  }
}

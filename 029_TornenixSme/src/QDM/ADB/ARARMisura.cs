/*
 * Maps the dbo.ARARMisura table, a link row keyed by the pair Cd_AR and Cd_ARMisura, as a LINQ to
 * SQL entity that also travels as JSON. Lookups start from the deferred key query in findByPK.
 * They may then add a Dynamic LINQ filter string and a projection, and either materialize the
 * first row or hand back an open DbDataReader. Column setters normalize strings and raise
 * PropertyChanging before and PropertyChanged after each real change. The association setters keep
 * both ends of the AR and ARMisura relations in step and copy the foreign key into the backing
 * field. AttachToContext must run on a DataContext with deferred loading off, and
 * ValidateChecks_All mirrors the table's check constraints in memory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Diagnostics;

using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Implementing INotifyPropertyChanging lets a LINQ to SQL DataContext track edits through the
	/// events, so SendPropertyChanging must run before every backing-field write that should be
	/// tracked.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ARARMisura")]
	[Serializable()]
	[TableExAttribute(Description = "dbo.ARARMisura", IsView = false, PrimaryKeys = "Cd_AR,Cd_ARMisura")]
	[DebuggerDisplay("ARARMisura [{Cd_AR},{Cd_ARMisura}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class ARARMisura : IEntity<ARARMisura>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<ARARMisura>
	{
		/// <summary>
		/// Filled on first read of Context and reused afterwards; nothing here resets it.
		/// </summary>
		private DC context;

		/// <summary>
		/// Serialized under the name "$ChangeTracker" so the pending change action survives a JSON
		/// round trip; AttachToContext reads its ChangeAction to decide whether child aliases are
		/// attached too.
		/// </summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<ARARMisura> _ChangeTracker { get; set; }

		public DC Context 
		{
			get
			{
				// The first access resolves the context through GetDataContext and caches it, so
				// later reads return that same instance.
				return context ?? (context = this.GetDataContext<ARARMisura, DC>());
			}
		}
		
		/// <summary>
		/// One shared instance with an empty property name is raised for every changing
		/// notification, so listeners cannot tell from it which property is about to change.
		/// </summary>
		private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Through the Storage mappings below, LINQ to SQL reads and writes these fields directly,
		/// so loading a row bypasses the setters' trimming and notifications.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AR;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARMisura;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _DefaultMisura;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _Riga;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _TipoARMisura;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _UmFatt;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// HasLoadedOrAssignedValue on this reference decides whether Cd_AR may still be changed
		/// directly.
		/// </summary>
		private EntityRef<AR> _Ref_AR;
		
		private EntityRef<ARMisura> _Ref_ARMisura;
		
		/// <summary>
		/// Built in the constructor with attach_ARAlias and detach_ARAlias as callbacks, so adding
		/// or removing an alias also updates that alias's back reference.
		/// </summary>
		private EntitySet<ARAlias> _Set_ARAlias;
		
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Trailing blanks are trimmed and a null code is written as an empty string, so the
			// JSON always carries a string for this key.
			_Cd_AR = _Cd_AR.NullSafeTrimEnd() ?? string.Empty;
			// A missing version is replaced by an eight-byte array so Ts is never null in the
			// output.
			_Ts = _Ts ?? new byte[8];
		}
		
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}
		
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Only trimmed here, so a null read from JSON stays null in the field, although the
			// Cd_AR getter still reports it as empty.
			_Cd_AR = _Cd_AR.NullSafeTrimEnd();
		}
		

		/* PRIMARY KEY: PK */
		
		public static List<string> PKList1
		{
			get
			{
				// PKList1 and PKList2 both return the one static list held by PK, so changing it
				// through either affects both and every other instance.
				return PK.Columns;
			}
		}
		
		public List<string> PKList2
		{
			get
			{
				return PK.Columns;
			}
		}
		
		public object PK0
		{
			get
			{
				// Each read builds a new PK boxed as object; PK1 returns the same value typed, and
				// PK2 returns the key in the order Cd_AR, Cd_ARMisura that PK(object[]) expects.
				return new PK(Cd_AR, Cd_ARMisura);
			}
		}
		
		public PK PK1
		{
			get
			{
				return new PK(Cd_AR, Cd_ARMisura);
			}
		}
		
		public object[] PK2
		{
			get
			{
				return new object[] {Cd_AR, Cd_ARMisura};
			}
		}
		
		/// <summary>
		/// Only builds a deferred query; nothing reaches the database until it is enumerated.
		/// Because both key columns are matched, it yields at most one row.
		/// </summary>
		static IQueryable<ARARMisura> findByPK(DC dc, string Cd_AR, string Cd_ARMisura)
		{
			return 
				from e in dc.ARARMisura
				where 
					e.Cd_AR == Cd_AR && 
					e.Cd_ARMisura == Cd_ARMisura
				select e;
		}
		
		public static ARARMisura FindByPK(DC dc, string Cd_AR, string Cd_ARMisura, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_AR, Cd_ARMisura);
			// extraWhere is Dynamic LINQ text parsed at run time and added after the key test, so
			// it can only narrow the result; null skips it.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when the key is absent or the extra filter rejects the row.
			return query.FirstOrDefault();
		}
		
		public static ARARMisura FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_AR, pk.Cd_ARMisura, extraWhere);
		}
		
		public static ARARMisura FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// The array must hold two strings in key order; a shorter array or a non-string
			// element makes the PK constructor throw before any query runs.
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		
		/// <summary>
		/// The filter is applied before the projection, so extraWhere may name any member of the
		/// entity, e.g. projection "Riga, UmFatt" allows "UmFatt &gt; 1" and also "Cd_AR = ...".
		/// Returns null when no row matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_AR, string Cd_ARMisura, string extraWhere = null)
		{
			// Held as a non-generic IQueryable because the projection below produces a type
			// created at run time.
			IQueryable queryable = findByPK(dc, Cd_AR, Cd_ARMisura);
			
			if (extraWhere != null)
			{
				queryable = queryable.Where(extraWhere);
			}
			
			if (projection != null)
			{
				// The list is wrapped as a constructor expression, e.g. "Riga, UmFatt" becomes
				// "new(Riga, UmFatt)", giving objects with just those two members; a null
				// projection keeps whole entities.
				queryable = queryable.Select("new(" + projection + ")");
			}
			
			// ToList runs the query and loads every matching row; the key limits this to one row
			// at most.
			var rows = ((IEnumerable<object>)queryable).ToList();
			
			if (rows.Count > 0)
			{
				return rows[0];
			}
			
			return null;
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_AR, pk.Cd_ARMisura, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		
		/// <summary>
		/// Builds the same query as FindByPK but executes the command LINQ to SQL would send and
		/// returns its open reader, which the caller must read and dispose. Projected columns
		/// appear under their member names.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_AR, string Cd_ARMisura, string extraWhere = null)
		{
			IQueryable queryable = findByPK(dc, Cd_AR, Cd_ARMisura);
			
			if (extraWhere != null)
			{
				queryable = queryable.Where(extraWhere);
			}
			
			if (projection != null)
			{
				queryable = queryable.Select("new(" + projection + ")");
			}
			
			// GetCommand only produces the command; ExecuteReader then needs the context's
			// connection to be open already.
			var command = dc.GetCommand(queryable);
			
			return command.ExecuteReader();
		}
		
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_AR, pk.Cd_ARMisura, extraWhere);
		}
		
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// The object[] overload carries the suffix "1a", and it passes the array to the PK
			// constructor with the same length and type rules as above.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		
		/// <summary>
		/// Composite key value. Field order matches Columns and the object[] form used by PK2 and
		/// FindByPK.
		/// </summary>
		public class PK : IPK
		{
			
			public static List<string> Columns
			{
				get
				{
					return columns;
				}
			}
			
			public string Cd_AR;
			public string Cd_ARMisura;
			public PK(string Cd_AR, string Cd_ARMisura)
			{
				this.Cd_AR = Cd_AR;
				this.Cd_ARMisura = Cd_ARMisura;
			}
			
			public PK(object[] pk)
			{
				// Casts throw InvalidCastException for non-string elements; null elements pass
				// through as null codes.
				this.Cd_AR = ((string)pk[0]);
				this.Cd_ARMisura = ((string)pk[1]);
			}
			
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Each code passes through ToDLinq before being placed into a filter of the form
				// "Cd_AR = ... && Cd_ARMisura = ...".
				var baseWhere = "Cd_AR = " + Cd_AR.ToDLinq() + " && Cd_ARMisura = " + Cd_ARMisura.ToDLinq();
				
				return
					extraFilter.IsNullOrWhiteSpace() ? baseWhere : "({0}) && ({1})".Merge(baseWhere, extraFilter);
			}
			
			static List<string> columns = new List<string> {"Cd_AR", "Cd_ARMisura"};
			
			
			public override string ToString()
			{
				// The two codes are joined with no separator, e.g. "A1" and "KG" give "A1KG".
				return Cd_AR.ToString() + Cd_ARMisura.ToString();
			}
			
		}
		// END PRIMARY KEY
		
		public void AttachToContext(DC dc)
		{
			// Attaching for a save is refused while deferred loading is on; the exception is
			// thrown before anything is attached.
			if (dc.DeferredLoadingEnabled)
			{
				var str = "Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.";
				throw new Exception(str);
			}
			
			dc.AttachEntity<ARARMisura>(this);
			
			// Child aliases are attached only when this row is being inserted, each through its
			// own AttachToContext, so a new parent and its new aliases go to the context together.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_ARAlias.ForEach(e => e.AttachToContext(dc));
			}
		}
		
		public ARARMisura Clone()
		{
			// Copies column values only: the clone gets its own fresh ChangeTracker from the
			// constructor, empty references and an empty alias set.
			return new ARARMisura
			{
				 _Cd_AR = this._Cd_AR,
				 _Cd_ARMisura = this._Cd_ARMisura,
				 _DefaultMisura = this._DefaultMisura,
				 _Riga = this._Riga,
				 _TipoARMisura = this._TipoARMisura,
				 _UmFatt = this._UmFatt,
				 _Ts = this._Ts
			};
		}
		
		public override string ToString()
		{
			return String.Format("ARARMisura(Cd_AR: {0},Cd_ARMisura: {1})", _Cd_AR , _Cd_ARMisura );
		}
		
		/// <summary>
		/// Called by the alias EntitySet when an alias is added; it raises PropertyChanging on this
		/// parent, then points the alias back here. detach_ARAlias does the reverse with null.
		/// </summary>
		private void attach_ARAlias(ARAlias entity)
		{
			this.SendPropertyChanging();
			entity.Ref_ARARMisura = this;
		}
		
		private void detach_ARAlias(ARAlias entity)
		{
			this.SendPropertyChanging();
			entity.Ref_ARARMisura = null;
		}
		
		#region Column and Reference members

		public ARARMisura()
		{
			// These starting values match the DefaultTS values in the ColumnEx attributes below,
			// and UmFatt 1 satisfies both checks on the conversion factor.
			this._ChangeTracker = new ChangeTracker<ARARMisura>();
			this._Cd_AR = string.Empty;
			this._Cd_ARMisura = string.Empty;
			this._DefaultMisura = false;
			this._Riga = ((byte)(0));
			this._TipoARMisura = string.Empty;
			this._UmFatt = ((decimal)(1));
			this._Ref_AR = default(EntityRef<AR>);
			this._Ref_ARMisura = default(EntityRef<ARMisura>);
			this._Set_ARAlias = new EntitySet<ARAlias>(new Action<ARAlias>(this.attach_ARAlias), new Action<ARAlias>(this.detach_ARAlias));
		}
		
		[ColumnEx(Length=20, Description = "Codice dell'articolo cui fa riferimento il codice alias.", VEName = "AR", VEOtherKey = "Cd_AR", CheckName = "CK_ARARMisura_Cd_AR", CheckExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		[Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				// Trailing blanks are dropped before the comparison, so setting "AB  " on a row
				// holding "AB" changes nothing and raises no events.
				value = value.TrimEnd();
				if ((this._Cd_AR != value))
				{
					// Once the AR reference is loaded or assigned, the key can only change by
					// assigning Ref_AR, which writes the field directly.
					if (this._Ref_AR.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		[ColumnEx(Length=2, Description = "Codice Unità di misura associato all'articolo.", VEName = "ARMisura", VEOtherKey = "Cd_ARMisura")]
		[Column(Storage="_Cd_ARMisura", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARMisura
		{
			get
			{
				return this._Cd_ARMisura ?? string.Empty;
			}
			set
			{
				// Unlike Cd_AR this code is not trimmed, so "K " and "K" count as different values
				// here.
				value = value ?? string.Empty;
				if ((this._Cd_ARMisura != value))
				{
					if (this._Ref_ARMisura.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARMisura = value;
					this.SendPropertyChanged("Cd_ARMisura");
				}
			}
		}

		[ColumnEx(Length=1, Precision = 1, DefaultTS = "false", Description = "Flag che indica se l'unità di misura è quella da utilizzare come default per l'articolo.")]
		[Column(Storage="_DefaultMisura", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool DefaultMisura
		{
			get
			{
				return this._DefaultMisura;
			}
			set
			{
				if ((this._DefaultMisura != value))
				{
					this.SendPropertyChanging();
					this._DefaultMisura = value;
					this.SendPropertyChanged("DefaultMisura");
				}
			}
		}

		[ColumnEx(Length=1, Precision = 3, DefaultTS = "0", CheckName = "CK_ARARMisura_Riga", CheckExpr = "([Riga]>=(0))")]
		[Column(Storage="_Riga", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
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
					this.SendPropertyChanging();
					this._Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}

		/// <summary>
		/// The database check allows only blank, A, V or E, in upper case.
		/// </summary>
		[ColumnEx(Length=1, DefaultTS = "\"\"", Description = "A = proponi in acquisto, V = proponi in vendita, E = proponi in entrambi i casi", CheckName = "CK_ARARMisura_TipoARMisura", CheckExpr = "([TipoARMisura] like '[ AVE]' AND [TipoARMisura]=upper([TipoARMisura]) collate Latin1_General_CS_AS)")]
		[Column(Storage="_TipoARMisura", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string TipoARMisura
		{
			get
			{
				return this._TipoARMisura ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._TipoARMisura != value))
				{
					this.SendPropertyChanging();
					this._TipoARMisura = value;
					this.SendPropertyChanged("TipoARMisura");
				}
			}
		}

		[ColumnEx(Length=9, Precision = 18, Scale = 8, DefaultTS = "1", Description = "Fattore di conversione per l'unitaà di misura.", CheckName = "CK_ARARMisura_UMFatt", CheckExpr = "([UMFatt]<>(0))")]
		[Column(Storage="_UmFatt", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal UmFatt
		{
			get
			{
				return this._UmFatt;
			}
			set
			{
				if ((this._UmFatt != value))
				{
					this.SendPropertyChanging();
					this._UmFatt = value;
					this.SendPropertyChanged("UmFatt");
				}
			}
		}

		[ColumnEx(Length=8)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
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

		[ColumnRef(CanBeNull = false)]
		[Association(Name="FK_ARARMisura_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				AR previousValue = this._Ref_AR.Entity;
				// The block also runs when no value has been loaded or assigned yet, so even a
				// first assignment of null marks the reference as assigned and clears the key.
				if (((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old parent's
						// set, so if that removal sets Ref_AR back to null the setter finds
						// nothing to change and does not recurse.
						this._Ref_AR.Entity = null;
						previousValue.Set_ARARMisura.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null))
					{
						value.Set_ARARMisura.Add(this);
						// The key is written to the field rather than through Cd_AR, whose setter
						// would now throw because the reference is assigned.
						this._Cd_AR = value.Cd_AR;
					}
					else
					{
						// Setting the parent to null leaves the field null, which the Cd_AR getter
						// reports as an empty string.
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}
		
		[ColumnRef(CanBeNull = false)]
		[Association(Name="FK_ARARMisura_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				// Same handshake as Ref_AR, for the unit of measure; this association has no
				// DeleteOnNull, so clearing it only clears the key.
				ARMisura previousValue = this._Ref_ARMisura.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARMisura.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARMisura.Entity = null;
						previousValue.Set_ARARMisura.Remove(this);
					}
					this._Ref_ARMisura.Entity = value;
					if ((value != null))
					{
						value.Set_ARARMisura.Add(this);
						this._Cd_ARMisura = value.Cd_ARMisura;
					}
					else
					{
						this._Cd_ARMisura = default(string);
					}
					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}

		[Association(Name="FK_ARAlias_ARARMisura", Storage="_Set_ARAlias", ThisKey="Cd_AR,Cd_ARMisura", OtherKey="Cd_AR,Cd_ARMisura")]
		public EntitySet<ARAlias> Set_ARAlias
		{
			get
			{
				return this._Set_ARAlias;
			}
			set
			{
				// Assign replaces the set's contents, and the attach and detach callbacks run for
				// the aliases added and removed.
				this._Set_ARAlias.Assign(value);
			}
		}
		#endregion


    #region Validate Methods

		public bool ValidateChecks_All(List<string> messages = null)
		{
			// Without a caller's list the failure names are gathered into a local list and lost,
			// leaving only the boolean result.
			if (messages == null)
				messages = new List<string>();
			
			var valid = true;
			
			// Every check runs even after a failure, so each failing constraint name is added to
			// messages.
			if (!ValidateCheck_CK_ARARMisura_Cd_AR(messages)) { valid = false; }
			if (!ValidateCheck_CK_ARARMisura_DefaultMisura_TipoARMisura(messages)) { valid = false; }
			if (!ValidateCheck_CK_ARARMisura_DefaultMisura_UMFatt(messages)) { valid = false; }
			if (!ValidateCheck_CK_ARARMisura_Riga(messages)) { valid = false; }
			if (!ValidateCheck_CK_ARARMisura_TipoARMisura(messages)) { valid = false; }
			if (!ValidateCheck_CK_ARARMisura_UMFatt(messages)) { valid = false; }
			
			return valid;
		}

		[CheckInfo(Name = "CK_ARARMisura_Cd_AR", SourceTS = "{0}.Cd_AR.trimEnd().isUpperCase()", Message = "", Columns = "Cd_AR")]
		public bool ValidateCheck_CK_ARARMisura_Cd_AR(List<string> messages)
		{
			// Mirrors the database check that Cd_AR equals its upper-case form under a
			// case-sensitive collation.
			if (sf.NnIsUpper(Cd_AR))
			{
				return true;
			}

			messages.Add("CK_ARARMisura_Cd_AR");
			return false;
		}

		[CheckInfo(Name = "CK_ARARMisura_DefaultMisura_TipoARMisura", SourceTS = "!{0}.DefaultMisura || {0}.TipoARMisura.trimEnd() === \" \"", Message = "", Columns = "DefaultMisura,TipoARMisura")]
		public bool ValidateCheck_CK_ARARMisura_DefaultMisura_TipoARMisura(List<string> messages)
		{
			// A default unit must have a blank type: DefaultMisura true with "V" fails, while " "
			// trims to empty and passes.
			if (!DefaultMisura || TipoARMisura.TrimEnd() == String.Empty)
			{
				return true;
			}

			messages.Add("CK_ARARMisura_DefaultMisura_TipoARMisura");
			return false;
		}

		[CheckInfo(Name = "CK_ARARMisura_DefaultMisura_UMFatt", SourceTS = "!{0}.DefaultMisura || {0}.UmFatt === 1", Message = "", Columns = "DefaultMisura,UmFatt")]
		public bool ValidateCheck_CK_ARARMisura_DefaultMisura_UMFatt(List<string> messages)
		{
			// A default unit must convert with factor 1: DefaultMisura true with UmFatt 2.5 fails,
			// while 1 passes.
			if (!DefaultMisura || UmFatt == 1)
			{
				return true;
			}

			messages.Add("CK_ARARMisura_DefaultMisura_UMFatt");
			return false;
		}

		[CheckInfo(Name = "CK_ARARMisura_Riga", SourceTS = "{0}.Riga >= 0", Message = "", Columns = "Riga")]
		public bool ValidateCheck_CK_ARARMisura_Riga(List<string> messages)
		{
			// Riga is a byte, so this test holds for every value from 0 to 255.
			if (Riga >= 0)
			{
				return true;
			}

			messages.Add("CK_ARARMisura_Riga");
			return false;
		}

		[CheckInfo(Name = "CK_ARARMisura_TipoARMisura", SourceTS = "SqlFunctions.like(({0}.TipoARMisura.trimEnd()),\"[ AVE]\") && {0}.TipoARMisura.trimEnd().isUpperCase()", Message = "", Columns = "TipoARMisura")]
		public bool ValidateCheck_CK_ARARMisura_TipoARMisura(List<string> messages)
		{
			// Mirrors the database check that the type is one of blank, A, V or E and is upper
			// case; it fails only when the combined result is false.
			if (sf.AND(sf.Like(TipoARMisura, "[ AVE]"), sf.NnIsUpper(TipoARMisura)).IsNotFalse())
			{
				return true;
			}

			messages.Add("CK_ARARMisura_TipoARMisura");
			return false;
		}

		[CheckInfo(Name = "CK_ARARMisura_UMFatt", SourceTS = "!!{0}.UmFatt", Message = "", Columns = "UmFatt")]
		public bool ValidateCheck_CK_ARARMisura_UMFatt(List<string> messages)
		{
			// A zero conversion factor is rejected, matching the database check UMFatt <> 0.
			if (UmFatt != 0)
			{
				return true;
			}

			messages.Add("CK_ARARMisura_UMFatt");
			return false;
		}

		#endregion
	}
}

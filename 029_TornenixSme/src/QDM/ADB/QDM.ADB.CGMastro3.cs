/*
 * Maps a row of dbo.CGMastro3 to a LINQ to SQL entity that raises change notifications, keeps its
 * key to a CGMastro2 parent in step with the object reference, and owns a set of CGMastro4
 * children. Property setters turn null into defaults and raise PropertyChanging before and
 * PropertyChanged after each real change. All the static FindByPK and FindByPK1 overloads go
 * through one private key query, which an optional Dynamic LINQ filter and projection can narrow
 * or reshape. AttachToContext hands the entity to a data context, together with its children when
 * it is a new row. The ValidateCheck methods repeat the table's CHECK constraints in code.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB {
	[Serializable]
	[Table(Name="dbo.CGMastro3")]
	[TableEx(PrimaryKeys = "Cd_CGMastro3",  IsView=false, Description = "dbo.CGMastro3")]
	[DebuggerDisplay("CGMastro3 [{Cd_CGMastro3}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]

	public class CGMastro3 : IEntity<CGMastro3>, INotifyPropertyChanging, INotifyPropertyChanged , IChangeTracker<CGMastro3>{
		/// <summary>
		/// Stays null until Context is first read, then holds the context that lookup returned.
		/// </summary>
		private DC context = null;
		/// <summary>
		/// One shared instance serves every PropertyChanging event, since its property name is
		/// always empty.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Cd_CGMastro3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Cd_CGMastro2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _SezioneBilancio;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Byte _TipoConto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Lazily holds the CGMastro2 parent; both Ref_CGMastro2 and the Cd_CGMastro2 setter check
		/// whether it has been loaded or assigned.
		/// </summary>
		private EntityRef<CGMastro2> _Ref_CGMastro2;
		/// <summary>
		/// Child rows; the constructor wires this set's add and remove callbacks to
		/// attach_CGMastro4 and detach_CGMastro4.
		/// </summary>
		private EntitySet<CGMastro4> _Set_CGMastro4;
		/// <summary>
		/// Reads and writes the referenced section entity directly: the SezioneBilancio column is
		/// not changed here and no change events are raised.
		/// </summary>
		[TableEx]
		[Association(Name="FK_CGMastro3_CGSezioneBilancio", Storage="_Ref_CGSezioneBilancio", ThisKey="SezioneBilancio", OtherKey="SezioneBilancio", IsForeignKey=true)]
		public CGSezioneBilancio Ref_CGSezioneBilancio {
			set {
				this._Ref_CGSezioneBilancio.Entity = value;
			}
			get {
				return this._Ref_CGSezioneBilancio.Entity;
			}
		}
		/// <summary>
		/// Per-entity change state; AttachToContext reads its ChangeAction to decide whether the
		/// children are attached too.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGMastro3> _ChangeTracker { get; set; }
		public DC Context { get {
    		// The lookup runs only on first access, so later reads return the same cached context.
    		if (this.context == null) this.context = this.GetDataContext<CGMastro3, DC>();
    		return this.context;
    	}}
		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging() {
			if (this.PropertyChanging != null) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(string propertyName) {
			if (this.PropertyChanged != null) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Starts as an empty reference; Ref_CGSezioneBilancio reads and writes through it.
		/// </summary>
		private EntityRef<CGSezioneBilancio> _Ref_CGSezioneBilancio = default(EntityRef<CGSezioneBilancio>);

		/// <summary>
		/// Defaults follow the column defaults: empty codes, a placeholder description and section
		/// "P". TipoConto stays 0, which fails CK_CGMastro3_TipoConto until 1 or 2 is assigned.
		/// </summary>
		public CGMastro3() {
			this._ChangeTracker = new ChangeTracker<CGMastro3>();
			this._Cd_CGMastro3 = string.Empty;
			this._Cd_CGMastro2 = string.Empty;
			this._Descrizione = "<descrizione mancante>";
			this._SezioneBilancio = "P";
			this._Ref_CGMastro2 = default(EntityRef<CGMastro2>);
			// Adding a CGMastro4 runs attach_CGMastro4 and removing one runs detach_CGMastro4, so
			// each child's back reference follows the collection.
			this._Set_CGMastro4 = new EntitySet<CGMastro4>(new Action<CGMastro4>(this.attach_CGMastro4), new Action<CGMastro4>(this.detach_CGMastro4));
		}
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			// Writes the field directly, so no change events fire during serialization; a null
			// description is written as empty.
			this._Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			// A null timestamp becomes eight zero bytes, so the serialized form carries a value
			// for Ts instead of null.
			this._Ts = this._Ts ?? new byte[8];
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			// Unlike OnJsonSerializing, a null description stays null here; the Descrizione getter
			// still returns the placeholder for it.
			this._Descrizione = _Descrizione.NullSafeTrimEnd();
		}
		/// <summary>
		/// Wraps the single-column primary key; the FindByPK overloads accept it, and PK0 and PK1
		/// return it.
		/// </summary>
		public class PK: IPK {
					public String Cd_CGMastro3;
			/// <summary>
			/// Key column names in key order; PKList1 and PKList2 both return this same list
			/// instance.
			/// </summary>
			public static List<string> columns = new List<string> { "Cd_CGMastro3",};
			public static List<string> Columns { get { return columns; } }

			public PK(String Cd_CGMastro3) {
				this.Cd_CGMastro3 = Cd_CGMastro3;
			}

			/// <summary>
			/// Values must come in Columns order: pk[0] has to be a string or the cast throws, and
			/// an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk) {
				this.Cd_CGMastro3 = (String)pk[0];
			}

			/// <summary>
			/// A null or whitespace extraFilter returns the key test alone. Otherwise the pattern
			/// puts each part in parentheses and joins them with &amp;&amp;, so an extra filter
			/// using || cannot widen the key match.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
			    var pkFilter = "Cd_CGMastro3 = " + this.Cd_CGMastro3.ToDLinq();
			    if(String.IsNullOrWhiteSpace(extraFilter)) return pkFilter;
		        return "({0}) && ({1})".Merge(pkFilter, extraFilter);
			}

			public override string ToString() {
				return this.Cd_CGMastro3.ToString();
			}
		}

		public static List<string> PKList1 { get { return CGMastro3.PK.Columns; } }
		public List<string> PKList2 { get { return CGMastro3.PK.Columns; } }
		/// <summary>
		/// Builds a new PK on every read, typed as object for callers that handle keys of any
		/// entity.
		/// </summary>
		public object PK0 {
			get {
				return new CGMastro3.PK(this.Cd_CGMastro3);
			}
		}

		public CGMastro3.PK PK1 {
			get {
				return new CGMastro3.PK(this.Cd_CGMastro3);
			}
		}

		/// <summary>
		/// Values follow PK.Columns order, so the array can be passed back to the PK(object[])
		/// constructor.
		/// </summary>
		public object[] PK2 {  // useful with dynamic table
			get {
				return new object[] { this.Cd_CGMastro3 };
			}
		}

		/// <summary>
		/// Every lookup by key starts here. The key is read from a member of a local object, so
		/// LINQ to SQL sends it as a command parameter rather than putting it in the query text.
		/// </summary>
		static IQueryable<CGMastro3> findByPK(DC dc, String Cd_CGMastro3) {
			var t = new {
				Cd_CGMastro3 = Cd_CGMastro3
			};
			return dc.CGMastro3.Where(e =>
				e.Cd_CGMastro3 == t.Cd_CGMastro3
			);
		}

		public static CGMastro3 FindByPK(DC dc, String Cd_CGMastro3, string extraWhere = null) {
			var query = findByPK(dc, Cd_CGMastro3);
			// A null extraWhere is skipped; any other string, even an empty one, is parsed as a
			// Dynamic LINQ condition on the entity.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key and the extra filter.
			return query.FirstOrDefault();
		}
		public static CGMastro3 FindByPK(DC dc, CGMastro3.PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_CGMastro3, extraWhere);
		}

		/// <summary>
		/// The array goes through the PK(object[]) constructor, so the same casting rules apply.
		/// </summary>
		public static CGMastro3 FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new CGMastro3.PK(pk), extraWhere);
		}


		public static object FindByPK(DC dc, string projection, String Cd_CGMastro3, string extraWhere = null) {
			IQueryable f = findByPK(dc, Cd_CGMastro3);
			if(extraWhere != null) {
				f = f.Where(extraWhere);
			}

			if(projection != null) {
				// Dynamic LINQ projection, for example "Descrizione, TipoConto". The extraWhere
				// before it runs on the entity, so it can name any field, projected or not.
				f = f.Select("new(" + projection + ")");
			}
			// Reads every row the query returns, at most one for a unique key, then returns the
			// first or null. Each element is a CGMastro3, or the dynamic class built by new(...)
			// when a projection is given.
			var res = ((IEnumerable<object>)f).ToList();
			if(res.Count == 0) return null;
			return res[0];
		}

		public static object FindByPK(DC dc, string projection, CGMastro3.PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_CGMastro3, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new CGMastro3.PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projecting FindByPK, but runs it as a plain command instead
		/// of materialising objects.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, String Cd_CGMastro3, string extraWhere = null) {
			IQueryable f = findByPK(dc, Cd_CGMastro3);
			if(extraWhere != null) {
				f = f.Where(extraWhere);
			}

			if(projection != null) {
				f = f.Select("new(" + projection + ")");
			}
			// The reader is returned open, so the caller must read and dispose it; its rows are
			// not turned into entities.
			return dc.GetCommand(f).ExecuteReader();
		}
		public static DbDataReader FindByPK1(DC dc, string projection, CGMastro3.PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_CGMastro3, extraWhere);
		}
		/// <summary>
		/// Accepts the key as an object array, using the same casting rules as PK(object[]).
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new CGMastro3.PK(pks), extraWhere);
		}

		public void AttachToContext(DC dc) {
			// Throws before anything is attached if deferred loading is on.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only an entity marked for insert brings its CGMastro4 children into the context,
			// each through its own AttachToContext, so new children are attached along with a new
			// parent.
			if (this._ChangeTracker.ChangeAction==System.Data.Linq.ChangeAction.Insert) {
				this.Set_CGMastro4.ForEach(e=> {
					e.AttachToContext(dc);
				});
			}
		}

		/// <summary>
		/// Copies only the column fields. The constructor runs first, so the copy gets a fresh
		/// change tracker, an empty child set and no parent reference, while the Ts value is shared
		/// with the original.
		/// </summary>
		public CGMastro3 Clone() {
			return new CGMastro3 {
				_Cd_CGMastro3 = this._Cd_CGMastro3
				,_Cd_CGMastro2 = this._Cd_CGMastro2
				,_Descrizione = this._Descrizione
				,_SezioneBilancio = this._SezioneBilancio
				,_TipoConto = this._TipoConto
				,_Ts = this._Ts
			};
		}

		public override string ToString() {
			return string.Format("CGMastro3(Cd_CGMastro3: {0})", _Cd_CGMastro3);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGMastro3", DbType="char(12) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(CheckExpr="([Cd_CGMastro3] <> '')", CheckName="CK_CGMastro3_Cd_CGMastro3", Length = 12)]
		public String Cd_CGMastro3 { get { return (this._Cd_CGMastro3??string.Empty); } set {
			// Null becomes empty, and setting an equal value raises no events.
			if (value == null) value = string.Empty;
			if (this._Cd_CGMastro3 != value) {
				this.SendPropertyChanging();
				this._Cd_CGMastro3 = value;
				this.SendPropertyChanged("Cd_CGMastro3");
			}
		}}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGMastro2", DbType="char(12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Length = 12, VEName="CGMastro2", VEOtherKey="Cd_CGMastro2")]
		public String Cd_CGMastro2 { get { return (this._Cd_CGMastro2??string.Empty); } set {
			if (value == null) value = string.Empty;
			if (this._Cd_CGMastro2 != value) {
				// Once the parent reference is loaded or assigned, the code can change only
				// through Ref_CGMastro2. Setting a different code here throws, so key and
				// reference cannot disagree, but setting the same code does not throw because the
				// comparison comes first.
				if (this._Ref_CGMastro2.HasLoadedOrAssignedValue) {
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._Cd_CGMastro2 = value;
				this.SendPropertyChanged("Cd_CGMastro2");
			}
		}}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Length = 60, DefaultTS="\"<descrizione mancante>\"", Description="Descrizione del conto.")]
		public String Descrizione { get { return (this._Descrizione??"<descrizione mancante>"); } set {
			if (value == null) value = "<descrizione mancante>";
			// Trailing spaces are removed before the comparison, so assigning "Cassa  " when
			// "Cassa" is stored raises no events.
			value = value.TrimEnd();
			if (this._Descrizione != value) {
				this.SendPropertyChanging();
				this._Descrizione = value;
				this.SendPropertyChanged("Descrizione");
			}
		}}
		/// <summary>
		/// Because the column is database-generated and synced always, LINQ to SQL reads the stored
		/// value back after each insert and update and replaces what the setter held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SezioneBilancio", DbType="char(1) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always), ColumnEx(CheckExpr="([SezioneBilancio] = 'O' or ([SezioneBilancio] = 'E' or [SezioneBilancio] = 'P'))", CheckName="CK_CGMastro3_SezioneBilancio", Description="Sezione bilancio P = Patrimoniale, E = Economico, O = D\'Ordine", DefaultTS="\"P\"", Length = 1)]
		public String SezioneBilancio { get { return this._SezioneBilancio??"P"; } set {
			if (value == null) value = "P";
			if (this._SezioneBilancio != value) {
				this.SendPropertyChanging();
				this._SezioneBilancio = value;
				this.SendPropertyChanged("SezioneBilancio");
			}
		}}

		/// <summary>
		/// The value is not range-checked here; only ValidateCheck_CK_CGMastro3_TipoConto and the
		/// database check limit it to 1 or 2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoConto", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(CheckExpr="([TipoConto] = 2 or [TipoConto] = 1)", CheckName="CK_CGMastro3_TipoConto", Description="Per i conti Patrimoniali:     1 - Attivo       2 - Passivo  Per i conti Economici:      1 - Costo       2 - Ricavo  Per i conti d\'Ordine:         Non Gestito  (1)", Length = 1, Precision = 3)]
		public System.Byte TipoConto { get { return this._TipoConto; } set {
			if (this._TipoConto != value) {
				this.SendPropertyChanging();
				this._TipoConto = value;
				this.SendPropertyChanged("TipoConto");
			}
		}}
		/// <summary>
		/// As the version column, LINQ to SQL uses it for the optimistic concurrency check on
		/// update and delete, and it reads the new value back after each write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync =AutoSync.Always), ColumnEx(Length = 8)]
		public System.Data.Linq.Binary Ts { get {
			return this._Ts;
		} set {
			if (this._Ts != value) {
				this.SendPropertyChanging();
				this._Ts = value;
				this.SendPropertyChanged("Ts");
			}
		}}
		[Association(Name="FK_CGMastro3_CGMastro2", Storage="_Ref_CGMastro2", ThisKey="Cd_CGMastro2", OtherKey="Cd_CGMastro2", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true), ColumnRef(CanBeNull = false)]
		public CGMastro2 Ref_CGMastro2 {
			get {
				return this._Ref_CGMastro2.Entity;
			}
			set {
				CGMastro2 previousValue = this._Ref_CGMastro2.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment run even when it
				// sets the same value, such as null, so the reference is then marked as assigned.
				if (((previousValue != value) 
							|| (this._Ref_CGMastro2.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before the old parent's set removes this
						// entity, so a callback into this setter with null finds nothing left to
						// change.
						this._Ref_CGMastro2.Entity = null;
						previousValue.Set_CGMastro3.Remove(this);
					}
					this._Ref_CGMastro2.Entity = value;
					if ((value != null)) {
						value.Set_CGMastro3.Add(this);
						// Writes the field directly, so the Cd_CGMastro2 setter's exception is not
						// raised, and the key matches the new parent.
						this._Cd_CGMastro2 = value.Cd_CGMastro2;
					}
					else {
						// The field is set to null; the Cd_CGMastro2 getter still returns an empty
						// string for it.
						this._Cd_CGMastro2 = default(string);
					}
					this.SendPropertyChanged("Ref_CGMastro2");
				}
			}
		}

		/// <summary>
		/// The setter replaces the contents through Assign and keeps the same set instance, so the
		/// attach and detach callbacks stay wired.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMastro4_CGMastro3", Storage="_Set_CGMastro4", ThisKey="Cd_CGMastro3", OtherKey="Cd_CGMastro3")]
		public EntitySet<CGMastro4> Set_CGMastro4 { get { return this._Set_CGMastro4; } set { this._Set_CGMastro4.Assign(value); } }

		private void attach_CGMastro4(CGMastro4 entity) {
			// Sets the child's back reference to this entity when the child is added to
			// Set_CGMastro4.
			this.SendPropertyChanging();
			entity.Ref_CGMastro3 = this;
		}

		private void detach_CGMastro4(CGMastro4 entity) {
			this.SendPropertyChanging();
			// Clears the child's back reference when the child is removed from the set.
			entity.Ref_CGMastro3 = default(CGMastro3);
		}
		/// <summary>
		/// Runs every check without stopping at the first failure, so messages collects every
		/// failing constraint name. Example: a new entity with Cd_CGMastro3 "" and TipoConto 0 adds
		/// CK_CGMastro3_Cd_CGMastro3 and CK_CGMastro3_TipoConto and returns false, while
		/// SezioneBilancio "P" passes.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			if(messages == null) messages = new List<string>();
			var ret = true;
			if(!ValidateCheck_CK_CGMastro3_Cd_CGMastro3(messages)) ret = false;
			if(!ValidateCheck_CK_CGMastro3_SezioneBilancio(messages)) ret = false;
			if(!ValidateCheck_CK_CGMastro3_TipoConto(messages)) ret = false;
			return ret;
		}
		[CheckInfo(Name="CK_CGMastro3_Cd_CGMastro3", SourceTS="!!{0}.Cd_CGMastro3.trimEnd()", Message = "", Columns = "Cd_CGMastro3" )]
		public bool ValidateCheck_CK_CGMastro3_Cd_CGMastro3(List<string> messages) {
			// TrimEnd makes a code made only of spaces fail, as a padded char(12) value would.
			if(this.Cd_CGMastro3.TrimEnd() != string.Empty ) return true;
			messages.Add("CK_CGMastro3_Cd_CGMastro3");
			return false;
		}
		[CheckInfo(Name="CK_CGMastro3_SezioneBilancio", SourceTS="({0}.SezioneBilancio.trimEnd() === \"O\" || {0}.SezioneBilancio.trimEnd() === \"E\" || {0}.SezioneBilancio.trimEnd() === \"P\")", Message = "", Columns = "SezioneBilancio" )]
		public bool ValidateCheck_CK_CGMastro3_SezioneBilancio(List<string> messages) {
			if(this.SezioneBilancio.NnIn( "O", "E", "P" ) ) return true;
			messages.Add("CK_CGMastro3_SezioneBilancio");
			return false;
		}
		[CheckInfo(Name="CK_CGMastro3_TipoConto", SourceTS="({0}.TipoConto === 2 || {0}.TipoConto === 1)", Message = "", Columns = "TipoConto" )]
		public bool ValidateCheck_CK_CGMastro3_TipoConto(List<string> messages) {
			// The byte is widened to int before it is compared with the allowed values 2 and 1.
			if(((int)this.TipoConto).In( 2, 1 ) ) return true;
			messages.Add("CK_CGMastro3_TipoConto");
			return false;
		}
	}
}

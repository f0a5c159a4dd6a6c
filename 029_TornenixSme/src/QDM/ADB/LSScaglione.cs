/*
 * Maps one row of the dbo.LSScaglione table to a LINQ to SQL entity that holds an inclusive upper
 * quantity, a price, and commission and discount expressions, and is linked to an LSArticolo row
 * through Id_LSArticolo. Every property setter raises PropertyChanging and PropertyChanged only
 * when the stored value actually changes, and the string setters trim trailing spaces first.
 * Serialization hooks fill in non-null values before Json output and trim the strings again after
 * reading. The static FindByPK overloads build a primary-key query, optionally narrow it with a
 * Dynamic LINQ filter and projection, and return an entity, a projected object or a data reader.
 * ValidateChecks_All repeats the table's CHECK constraints in memory and collects the names of the
 * checks that fail.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using System.Diagnostics;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Propriet&#224; speciali:
	/// 
	/// _ChangeTracker.ChangeAction = new { Nothing | Insert | Update | Delete }
	/// _ChangeTracker.ChangedProperties
	/// _ChangeTracker.SendToStorageProperties
	/// _ChangeTracker.OriginalValue(PropertyName)
	/// _ChangeTracker.CurrentValue(PropertyName)
	/// _ChangeTracker.HasCurrentValue(PropertyName)
	/// _ChangeTracker.AcceptChanges()
	/// _ChangeTracker.SendOnlyChangedProperties()
	/// _ChangeTracker.SendAllProperties()
	/// </summary>
	[Table(Name = "dbo.LSScaglione")]
	[TableEx(Description = "dbo.LSScaglione", IsView = false, PrimaryKeys = "Id_LSScaglione")]
	[System.Serializable]
	[DebuggerDisplay("LSScaglione [{Id_LSScaglione}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class LSScaglione : IEntity<LSScaglione>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<LSScaglione>
	{
        /// <summary>
        /// Backing field for Context. It is filled on the first read of Context and never cleared
        /// afterwards.
        /// </summary>
        private DC context;

		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<LSScaglione> _ChangeTracker { get; set; }
        public DC Context
		{
			// The first read calls ExtMth_Entity.GetDataContext and caches the result, so later
			// reads return that same instance without calling it again.
			get { return context ?? (context = ExtMth_Entity.GetDataContext<LSScaglione, DC>(this)); }
		}		
		#region Notifiche modifica proprietà

		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// A single shared instance with an empty property name, so PropertyChanging never tells
		/// listeners which property is about to change; only PropertyChanged carries the name.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// The defaults match the DefaultTS values declared on the columns. Id_LSScaglione stays 0
		/// until the database assigns it on insert.
		/// </summary>
		public LSScaglione()
		{
			_ChangeTracker = new ChangeTracker<LSScaglione>();
			_Ud_LSScaglione = Guid.NewGuid();
			_FinoAQta = 1000000.0M;
			_Prezzo = 0M;
			_Provvigione = string.Empty;
			_Sconto = string.Empty;
			// A default EntityRef has no loaded or assigned value, so the Id_LSArticolo setter
			// accepts changes until Ref_LSArticolo is first set or loaded.
			_Ref_LSArticolo = default(EntityRef<LSArticolo>);
		}

		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// The empty-string fallback keeps these not-null varchar columns non-null in the Json
			// output, even when the trim helper yields null.
			_Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
			_Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
			_Ts = _Ts ?? new Binary(new byte[8]); // Garantisce un valore per evitare errori sui campi NON Nullable al momento del Json.Parse()
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// No empty-string fallback here, so a null read from Json stays in the field; the
			// getters still hide it by returning an empty string.
			_Provvigione = _Provvigione.NullSafeTrimEnd();
			_Sconto = _Sconto.NullSafeTrimEnd();
		}


		#region Query e ChiavePrimaria

		/// <summary>
		/// Wraps the single key column. Columns always returns the same static list, so a change
		/// made through any caller is seen by all the others.
		/// </summary>
		public class PK : IPK
		{
			public static List<String> Columns { get { return columns; } }
			private static List<String> columns = new List<String>() { "Id_LSScaglione" };

			public Int32 Id_LSScaglione;
			
			public PK(Int32 Id_LSScaglione)
			{
				this.Id_LSScaglione = Id_LSScaglione;
			}

			public PK(object[] pk)
			{
				// The element must be a boxed Int32. The unboxing cast throws for other numeric
				// types such as a boxed long, and indexing throws on an empty array.
				Id_LSScaglione = (Int32)pk[0];
			}

			/// <summary>
			/// Returns the key predicate alone when extraFilter is null or whitespace. Otherwise
			/// the two parts go through the "({0}) &amp;&amp; ({1})" template, so each stays
			/// parenthesized and an || inside extraFilter cannot loosen the key condition.
			/// </summary>
			public String ToDLinqWhere(String extraFilter = null)
			{
				String where = "Id_LSScaglione = " + Id_LSScaglione.ToDLinq();
				if (String.IsNullOrWhiteSpace(extraFilter)) {
					return where;
				}
				return "({0}) && ({1})".Merge(where, extraFilter);
			}

			public override string ToString()
			{
				return Id_LSScaglione.ToString();
			}
		}

		/// <summary>
		/// PKList1 and PKList2 are static and instance routes to the same column list. PK0 and PK1
		/// build a new PK on each read, and PK2 gives the object[] form that PK(object[]) accepts.
		/// </summary>
		public static List<String> PKList1 { get { return PK.Columns; } }
		public List<String> PKList2 { get { return PK.Columns; } }
		public Object PK0 { get { return new PK(this.Id_LSScaglione); } }
		public PK PK1 { get { return new PK(this.Id_LSScaglione); } }
		public Object[] PK2 { get { return new Object[] { this.Id_LSScaglione }; } }
		
		#endregion
		
		#region Query FindByPK

		/// <summary>
		/// Returned as an IQueryable that has not yet run, so the overloads can add Dynamic LINQ
		/// clauses before anything executes.
		/// </summary>
		private static IQueryable<LSScaglione> findByPK(DC dc, Int32 Id_LSScaglione)
		{
			return dc.LSScaglione.Where(e => 
				e.Id_LSScaglione == Id_LSScaglione);
		}

		/// <summary>
		/// Ritorna il record con i dati relativi alla chiave primaria passata come parametro
		/// </summary>
		public static LSScaglione FindByPK(DC dc, Int32 Id_LSScaglione, string extraWhere = null)
		{
			var query = findByPK(dc, Id_LSScaglione);
			// extraWhere is parsed as a Dynamic LINQ expression. Only null skips it, unlike
			// ToDLinqWhere, which also ignores whitespace, so an empty or malformed string reaches
			// the parser.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null both when no row has this key and when extraWhere excludes the row that
			// has it.
			return query.FirstOrDefault();
		}
		public static LSScaglione FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_LSScaglione, extraWhere);
		}
		public static LSScaglione FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// The object[] is converted through PK(object[]), so the same element type rules
			// apply.
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// Ritorna il record con la proiezione richiesta relativa alla chiave primaria passata come parametro
		/// </summary>
		public static object FindByPK(DC dc, String projection, Int32 Id_LSScaglione, string extraWhere = null)
		{
			IQueryable qry = findByPK(dc, Id_LSScaglione);
			// extraWhere is applied first, so with a projection extraWhere can still name any
			// entity column, projected or not.
			if (extraWhere != null) { qry = qry.Where(extraWhere); } 			if (projection != null) { qry = qry.Select("new(" + projection + ")"); }
			// After Select the query is non-generic, so it is enumerated as plain objects. The key
			// filter leaves at most one element: an anonymous projection instance, or the entity
			// itself when projection is null.
			var list = ((IEnumerable<object>)qry).ToList();
			if (list.Count > 0) { return list[0]; }
			return null;
		}
		public static object FindByPK(DC dc, String projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_LSScaglione, extraWhere);
		}
		public static object FindByPK(DC dc, String projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Ritorna il DataReader relativo alla proiezione richiesta relativa alla chiave primaria passata come parametro
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, String projection, Int32 Id_LSScaglione, string extraWhere = null)
		{
			IQueryable qry = findByPK(dc, Id_LSScaglione);
			if (extraWhere != null) { qry = qry.Where(extraWhere); } 			if (projection != null) { qry = qry.Select("new(" + projection + ")"); }
			// Runs the same query as a raw ADO.NET command, with no entity materialization. The
			// caller owns the returned reader and must close it, and ExecuteReader needs the
			// command's connection to be open.
			return dc.GetCommand(qry).ExecuteReader();
		}
		public static DbDataReader FindByPK1(DC dc, String projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_LSScaglione, extraWhere);
		}
		public static DbDataReader FindByPK1a(DC dc, String projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		#endregion

		#region Attach a DataContext

		/// <summary>
		/// Collega l'oggetto a un datacontext
		/// </summary>
		public void AttachToContext(DC dc)
				{
			// The check runs before anything is attached, so a context with deferred loading
			// enabled leaves this entity untouched.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			
			dc.AttachEntity(this);

			var ct = _ChangeTracker;
			var ce = ct.ChangeAction;
		}

		#endregion

		/// <summary>
		/// Copies only the column fields, assigning the backing fields directly, so no change
		/// events fire. The clone gets a fresh ChangeTracker from the constructor, no cached
		/// context and no loaded Ref_LSArticolo, and its constructor-generated Guid is overwritten
		/// with the source's Ud_LSScaglione.
		/// </summary>
		public LSScaglione Clone()
		{
			return new LSScaglione
			{
				_Id_LSScaglione = this._Id_LSScaglione,
				_Ud_LSScaglione = this._Ud_LSScaglione,
				_FinoAQta = this._FinoAQta,
				_Id_LSArticolo = this._Id_LSArticolo,
				_Prezzo = this._Prezzo,
				_Provvigione = this._Provvigione,
				_Sconto = this._Sconto,
				_Ts = this._Ts
			};
		}

		public override string ToString()
		{
			return String.Format("LSScaglione(Id_LSScaglione: {0})", _Id_LSScaglione);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Int32 _Id_LSScaglione;

		/// <summary>
		/// Identity primary key. AutoSync.OnInsert makes LINQ to SQL read the generated value back
		/// after an insert.
		/// </summary>
		[Column(Storage="_Id_LSScaglione", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsDbGenerated=true, IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10)]
		public Int32 Id_LSScaglione
				{
			get 
			{ 
				return this._Id_LSScaglione; 
			}
			set
			{
				// The pattern shared by every column setter: compare, raise changing, assign,
				// raise changed. Assigning an equal value raises nothing.
				if (this._Id_LSScaglione != value)
					{
					this.SendPropertyChanging();
					this._Id_LSScaglione = value;
					this.SendPropertyChanged("Id_LSScaglione");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Guid _Ud_LSScaglione;

		/// <summary>
		/// Because it is marked IsDbGenerated with AutoSync.Always, LINQ to SQL reads the database
		/// value back after inserts and updates, replacing the Guid set in the constructor.
		/// </summary>
		[ColumnEx(Length = 16, DefaultTS="Guid.NewTsGuid()", Description = "Identificativo univoco utile per la sincronizzazione dati")]
		[Column(Storage="_Ud_LSScaglione", AutoSync=AutoSync.Always, DbType="uniqueidentifier Not Null", IsDbGenerated=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Guid Ud_LSScaglione
		{
			get
			{
				return this._Ud_LSScaglione;
			}
			set
			{
				if (this._Ud_LSScaglione != value)
					{
					this.SendPropertyChanging();
					this._Ud_LSScaglione = value;
					this.SendPropertyChanged("Ud_LSScaglione");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _FinoAQta;

		/// <summary>
		/// Inclusive upper bound. The constructor's default of 1000000.0 differs from the SQL
		/// default given in the description, so rows created here and rows defaulted by the
		/// database can hold different values.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 08, DefaultTS="1000000.0", Description = "Limite superiore (incluso)  di validità dello scaglione  Default SQL  = 99999999999999.0 (vedi SetColumnDefault.sql)", CheckName = "CK_LSScaglione_FinoAQta", CheckExpr = "([FinoAQta]>(0))")]
		[Column(Storage="_FinoAQta", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal FinoAQta
		{
			get
			{
				return this._FinoAQta;
			}
			set
			{
				if (this._FinoAQta != value)
				{
					this.SendPropertyChanging();
					this._FinoAQta = value;
					this.SendPropertyChanged("FinoAQta");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Int32 _Id_LSArticolo;

		[ColumnEx(Length = 4, Precision = 10, VEName = "LSArticolo", VEOtherKey = "Id_LSArticolo")]
		[Column(Storage="_Id_LSArticolo", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Int32 Id_LSArticolo
		{
			get
			{
				return this._Id_LSArticolo;
			}
			set
			{
				if (this._Id_LSArticolo != value)
				{
					// Once the association has a loaded or assigned value, the key can only change
					// through Ref_LSArticolo. Setting a different raw id throws, while setting the
					// same id does nothing.
					if (this._Ref_LSArticolo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_LSArticolo = value;
					this.SendPropertyChanged("Id_LSArticolo");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Prezzo;

		[ColumnEx(Length = 9, Precision = 18, Scale = 06, DefaultTS="0", Description = "Prezzo dell'articolo relativo allo scaglione  Default SQL = 0 (vedi SetColumnDefault.sql)", CheckName = "CK_LSScaglione_Prezzo", CheckExpr = "([Prezzo]>=(0))")]
		[Column(Storage="_Prezzo", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Prezzo
		{
			get
			{
				return this._Prezzo;
			}
			set
			{
				if (this._Prezzo != value)
				{
					this.SendPropertyChanging();
					this._Prezzo = value;
					this.SendPropertyChanged("Prezzo");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Provvigione;

		[ColumnEx(Length = 10, DefaultTS="\"\"", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", CheckName = "CK_LSScaglione_Provvigione", CheckExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[Column(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Provvigione
		{
			get
			{
				// Never returns null, even if deserialization left the field null.
				return this._Provvigione ?? string.Empty;
			}
			set
			{
				// Normalizing before the comparison means that assigning "10+4  " over "10+4", or
				// null over "", raises no events.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if (this._Provvigione != value)
				{
					this.SendPropertyChanging();
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sconto;

		[ColumnEx(Length = 10, DefaultTS="\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", CheckName = "CK_LSScaglione_Sconto", CheckExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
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
				if (this._Sconto != value)
				{
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;

		[ColumnEx(Length = 8)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsVersion=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		private EntityRef<LSArticolo> _Ref_LSArticolo;
		
		[ColumnRef(CanBeNull = false)]
		[Association(Name="FK_LSScaglione_LSArticolo", Storage="_Ref_LSArticolo", ThisKey="Id_LSArticolo", OtherKey="Id_LSArticolo", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public LSArticolo Ref_LSArticolo
		{
			get
			{
				return this._Ref_LSArticolo.Entity;
			}
			set
			{
				// Keeps both sides in sync: the entity is removed from the old article's
				// Set_LSScaglione, added to the new one's, and the key is copied. The condition
				// also passes when nothing has been loaded, so a first assignment runs even when
				// it equals the current value.
				LSArticolo previousValue = this._Ref_LSArticolo.Entity;
				if (((previousValue != value) 
							|| (this._Ref_LSArticolo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_LSArticolo.Entity = null;
						previousValue.Set_LSScaglione.Remove(this);
					}
					this._Ref_LSArticolo.Entity = value;
					if ((value != null))
					{
						value.Set_LSScaglione.Add(this);
						this._Id_LSArticolo = value.Id_LSArticolo;
					}
					else
					{
						// Assigning null sets the key to 0. With DeleteOnNull=true, LINQ to SQL
						// deletes this row at submit when the reference stays null.
						this._Id_LSArticolo = default(Int32);
					}
					this.SendPropertyChanged("Ref_LSArticolo");
				}
			}
		}
		
		/// <summary>
		/// All four checks run without short-circuiting, so every failure is reported. For example,
		/// Prezzo -1 with an invalid Sconto returns false and adds "CK_LSScaglione_Prezzo" and
		/// "CK_LSScaglione_Sconto". A null list still gives the correct result, but the names are
		/// lost.
		/// </summary>
		public bool ValidateChecks_All(List<String> messages = null)
		{
			messages = messages ?? new List<String>();
			bool success = true;

			if (!ValidateCheck_CK_LSScaglione_FinoAQta(messages)) success = false;
			if (!ValidateCheck_CK_LSScaglione_Prezzo(messages)) success = false;
			if (!ValidateCheck_CK_LSScaglione_Provvigione(messages)) success = false;
			if (!ValidateCheck_CK_LSScaglione_Sconto(messages)) success = false;
			
			return success;
		}



		[CheckInfo(Name = "CK_LSScaglione_FinoAQta", Columns = "FinoAQta", SourceTS = "{0}.FinoAQta > 0", Message = "")]
		public bool ValidateCheck_CK_LSScaglione_FinoAQta(List<String> messages)
		{
			// A strict comparison: FinoAQta 0 fails, while 0.00000001, the smallest step the
			// numeric(18,8) column holds, passes.
			if (FinoAQta > 0.0M) { return true; }
			messages.Add("CK_LSScaglione_FinoAQta");
			return false;
		}
		
		[CheckInfo(Name = "CK_LSScaglione_Prezzo", Columns = "Prezzo", SourceTS = "{0}.Prezzo >= 0", Message = "")]
		public bool ValidateCheck_CK_LSScaglione_Prezzo(List<String> messages)
		{
			// Zero is allowed, so a free tier passes and only negative prices fail.
			if (Prezzo >= 0.0M) { return true; }
			messages.Add("CK_LSScaglione_Prezzo");
			return false;
		}
		
		[CheckInfo(Name = "CK_LSScaglione_Provvigione", Columns = "Provvigione", SourceTS = "SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message = "")]
		public bool ValidateCheck_CK_LSScaglione_Provvigione(List<String> messages)
		{
			// On failure the constraint name is recorded, not a readable text, since the
			// attribute's Message is empty.
			if (sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) { return true; }
			messages.Add("CK_LSScaglione_Provvigione");
			return false;
		}

		[CheckInfo(Name = "CK_LSScaglione_Sconto", Columns = "Sconto", SourceTS = "SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message = "")]
		public bool ValidateCheck_CK_LSScaglione_Sconto(List<String> messages)
		{
			// Reads the Sconto property, so a null field is checked as an empty string.
			if (sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse()) { return true; }
			messages.Add("CK_LSScaglione_Sconto");
			return false;
		}

	}
}

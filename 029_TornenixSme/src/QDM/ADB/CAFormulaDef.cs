/*
 * Maps one row of the dbo.CAFormulaDef table for LINQ to SQL: a composite key made of a code and a
 * revision id, three numeric columns, a row version, and two foreign-key references. Every setter
 * raises the changing and changed events, which is how the DataContext tracks edits. Key setters
 * refuse a change once the matching reference is loaded, and reference setters keep the key, this
 * entity and the parent's child set in step. The nested PK class and the static FindByPK overloads
 * fetch by key, optionally narrowed by a Dynamic LINQ filter and projection, while serialization
 * hooks and check methods normalize and validate values in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Text;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using Tornenix.Sme.Core.DataModels;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{

	[Table(Name = "dbo.CAFormulaDef")]
	[Serializable()]
	[TableEx(PrimaryKeys = "Cd_CACda,Id_CAFormulaRev", IsView = false, Description = "dbo.CAFormulaDef")]
	[System.Diagnostics.DebuggerDisplay("CAFormulaDef [{Cd_CACda},{Id_CAFormulaRev}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CAFormulaDef : IEntity<CAFormulaDef>, INotifyPropertyChanged, INotifyPropertyChanging, IChangeTracker<CAFormulaDef>
	{
		/// <summary>
		/// Serialized under the "$ChangeTracker" name so change state travels with the JSON; the
		/// constructor always creates a fresh tracker.
		/// </summary>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<CAFormulaDef> _ChangeTracker { get; set; }

		/// <summary>
		/// Recupera un'istanza del DataContext valida per accedere ai dati di questa classe.
		/// </summary>
		/// <returns>Instanza del DataContext valida per accedere ai dati di questa classe.</returns>
		public DC Context { get { if (this.context == null) this.context = this.GetDataContext<CAFormulaDef, DC>(); return this.context; } } DC context;

		#region Events and Methods
		// Notify PropertyChanging 
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Reuses one shared args instance with an empty property name, so listeners learn that
		/// something will change but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		// Notify PropertyChanged 
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		/// <summary>
		/// Id_CAFormulaRev is not set here and stays 0, and Perc and Valore stay 0, so a new
		/// instance fails the Perc and Valore checks until both are given positive values.
		/// </summary>
		public CAFormulaDef()
		{
			_ChangeTracker = new ChangeTracker<CAFormulaDef>();
			this._Cd_CACda = string.Empty;
			this._Perc = default(decimal);
			this._Riga = default(System.Int16);
			this._Valore = default(decimal);
			this._Ref_CACda = default(EntityRef<CACda>);
			this._Ref_CAFormulaRev = default(EntityRef<CAFormulaRev>);
		}

		/// <summary>
		/// Runs before the object is written: the code loses trailing spaces and becomes empty
		/// instead of null, and a null Ts is replaced by an 8-byte array so the version field is
		/// never written as null.
		/// </summary>
		[global::System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this._Cd_CACda = (this._Cd_CACda.NullSafeTrimEnd()) ?? string.Empty;
			_Ts = this._Ts ?? (Binary)new byte[8];
		}

		[global::System.Runtime.Serialization.OnSerialized]
		public void OnJsonSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
		}

		[global::System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
		}

		/// <summary>
		/// Trims again after reading, because the JSON may carry a padded code that would otherwise
		/// not compare equal to the trimmed values the setter produces.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			this._Cd_CACda = this._Cd_CACda.NullSafeTrimEnd();
		}

		#region Parent Properties
		#endregion

		#region Child Properties
		#endregion

		#region Foreign Properties
		#endregion

		#region PK Class
		/// <summary>
		/// Column order in the list, the constructors and PK2 must all match: code first, revision
		/// id second.
		/// </summary>
		public class PK: IPK
		{
			/// <summary>
			/// One static list is handed out by Columns, PKList1 and PKList2 alike, so editing it
			/// through any of them changes it for every caller.
			/// </summary>
			public static List<string> Columns { get { return columns; } } static List<string> columns = new List<string>()
				{ @"Cd_CACda", @"Id_CAFormulaRev",  };

			public string Cd_CACda; public int Id_CAFormulaRev; public PK(string Cd_CACda, int Id_CAFormulaRev)
			{
				this.Cd_CACda = Cd_CACda;
				this.Id_CAFormulaRev = Id_CAFormulaRev;
			}

			/// <summary>
			/// Expects exactly a string at index 0 and an int at index 1; a boxed value of any
			/// other type throws InvalidCastException, and a shorter array throws
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk)
			{
				this.Cd_CACda = (string)pk[0];
				this.Id_CAFormulaRev = (int)pk[1];
			}

			/// <summary>
			/// Builds a Dynamic LINQ predicate for this key, and an empty or whitespace extraFilter
			/// returns it unchanged. Otherwise each part is put in its own parentheses, so an
			/// extraFilter such as "Riga &gt; 0 || Perc = 100" gives "(key) &amp;&amp; (Riga &gt; 0
			/// || Perc = 100)" and the || cannot escape the key match.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var baseFilter = @"Cd_CACda = " + Cd_CACda.ToDLinq() + @" && Id_CAFormulaRev = " + Id_CAFormulaRev.ToDLinq() + "";
				if (extraFilter.IsNullOrWhiteSpace()) return baseFilter;
				return "({0}) && ({1})".Merge(baseFilter, extraFilter);
			}

			/// <summary>
			/// Appends the two key parts with no separator between them.
			/// </summary>
			public override string ToString()
			{
				var tempVar = new StringBuilder();
				tempVar.Append(this.Cd_CACda.ToString());
				tempVar.Append(this.Id_CAFormulaRev.ToString());
				return tempVar.ToString();
			}
		}
		#endregion

		#region PK methods
		public static List<string> PKList1 { get{ return PK.Columns; } }
		public List<string> PKList2 { get{ return PK.Columns; } }
		public object PK0 { get { return new PK(Cd_CACda, Id_CAFormulaRev); } }
		public PK PK1 { get { return new PK(Cd_CACda, Id_CAFormulaRev); } }
		public object[] PK2 { get { return new object[] { Cd_CACda, Id_CAFormulaRev }; } }

		/// <summary>
		/// Typed key query shared by every FindByPK and FindByPK1 overload, so they all start from
		/// the same filter before any extra clause is added.
		/// </summary>
		static IQueryable<CAFormulaDef> findByPK(DC dc, string Cd_CACda, int Id_CAFormulaRev)
		{
			return dc.CAFormulaDef.Where(e => e.Cd_CACda == Cd_CACda && e.Id_CAFormulaRev == Id_CAFormulaRev);
		}

		/// <summary>
		/// extraWhere is Dynamic LINQ text applied on top of the key match; FirstOrDefault returns
		/// null when no row matches or when the filter excludes the row.
		/// </summary>
		public static CAFormulaDef FindByPK(DC dc, string Cd_CACda, int Id_CAFormulaRev, string extraWhere = null) { var query = findByPK(dc, Cd_CACda, Id_CAFormulaRev); if (extraWhere != null) query = query.Where(extraWhere); return query.FirstOrDefault(); }
		public static CAFormulaDef FindByPK(DC dc, PK pk, string extraWhere = null) { return FindByPK(dc, pk.Cd_CACda, pk.Id_CAFormulaRev, extraWhere); }
		public static CAFormulaDef FindByPK(DC dc, object[] pk, string extraWhere = null) { return FindByPK(dc, new PK(pk), extraWhere); }

		/// <summary>
		/// With a projection such as "Perc, Valore" the result is an anonymous object built by
		/// Select("new(Perc, Valore)") instead of a CAFormulaDef; a null projection returns the
		/// entity itself.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CACda, int Id_CAFormulaRev, string extraWhere = null) { IQueryable query = findByPK(dc, Cd_CACda, Id_CAFormulaRev);
			if (extraWhere != null) query = query.Where(extraWhere);
			// extraWhere is applied before the projection, so extraWhere can name any member of
			// the entity, projected or not.
			if (projection != null) query = query.Select("new(" + projection + ")");
			// Materializes every matching row, which is at most one because the filter covers the
			// full primary key.
			var list = ((IEnumerable<object>)query).ToList();
			if (list.Count > 0) return list[0];
			return null; }
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK(dc, projection, pk.Cd_CACda, pk.Id_CAFormulaRev, extraWhere); }
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK(dc, projection, new PK(pks), extraWhere); }

		/// <summary>
		/// Returns an open reader over the SQL that the DataContext generates for the query rather
		/// than materialized objects; the caller owns the reader and must dispose it.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_CACda, int Id_CAFormulaRev, string extraWhere = null) { IQueryable query = findByPK(dc, Cd_CACda, Id_CAFormulaRev);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			return dc.GetCommand(query).ExecuteReader(); }
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK1(dc, projection, pk.Cd_CACda, pk.Id_CAFormulaRev, extraWhere); }
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK1(dc, projection, new PK(pks), extraWhere); }
		#endregion

		#region DataRows methods
		#endregion

		/// <summary>
		/// Effettua l'operazione di "attachment" della entità al datacontext passato in input.
		/// </summary>
		/// <param name="dc">Istanza del DataContext a cui collegare la entità.</param>
		public void AttachToContext(DC dc)
		{
			// Attaching is refused while deferred loading is on, so the DataContext must be
			// created with DeferredLoadingEnabled set to false before saving.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			var change = this._ChangeTracker.ChangeAction;
		}

		/// <summary>
		/// Restituisce una copia dell'istanza attuale non collegata ad alcun DataContext.
		/// </summary>
		/// <returns>Un'istanza di <see cref="CAFormulaDef"/> copia dell'istanza attuale.</returns>
		public CAFormulaDef Clone() { var tVal = new CAFormulaDef();
			tVal._Cd_CACda = this._Cd_CACda;
			tVal._Id_CAFormulaRev = this._Id_CAFormulaRev;
			tVal._Perc = this._Perc;
			tVal._Riga = this._Riga;
			tVal._Valore = this._Valore;
			tVal._Ts = this._Ts;

			return tVal;
		}

		public override string ToString() {
			return string.Format("CAFormulaDef(Cd_CACda: {0},Id_CAFormulaRev: {1})", this._Cd_CACda, this._Id_CAFormulaRev);
		}

		/// <summary>
		/// Shared by every instance; PropertyChangingEventArgs carries no per-call state, so one
		/// object is enough.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region Columns

		/// <summary>
		/// There are no comments for Cd_CACda in the schema.
		/// </summary>
		[Column(Storage="_Cd_CACda", DbType="varchar(20) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Codice centro di analisi a cui attribuire parte dell'importo", Length = 20, VEName = "CACda", VEOtherKey = "Cd_CACda")]
		public string Cd_CACda {
			// The getter never returns null, even after a reference setter has stored a null in
			// the field.
			get { return this._Cd_CACda ?? string.Empty; }
			// Null becomes empty and trailing spaces are trimmed before comparing, so assigning
			// "AB  " when the value is "AB" changes nothing and raises no event.
			set { value =  value ?? string.Empty;
				value = value.TrimEnd();

				if (this._Cd_CACda != value)
				{
					// Once Ref_CACda is loaded or assigned, the code must be changed through that
					// reference; LINQ to SQL's exception enforces this so key and reference cannot
					// disagree.
					if (this._Ref_CACda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}

		/// <summary>
		/// There are no comments for Id_CAFormulaRev in the schema.
		/// </summary>
		[Column(Storage="_Id_CAFormulaRev", DbType="int Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Identificatore revisione a cui si fa riferimento", Length = 4, Precision = 10, VEName = "CAFormulaRev", VEOtherKey = "Id_CAFormulaRev")]
		public int Id_CAFormulaRev {
			get { return this._Id_CAFormulaRev; }
			set { if (this._Id_CAFormulaRev != value)
				{
					// Same rule as for the code: once Ref_CAFormulaRev is loaded or assigned,
					// change the revision id through the reference.
					if (this._Ref_CAFormulaRev.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._Id_CAFormulaRev = value;
					this.SendPropertyChanged("Id_CAFormulaRev");
				}
			}
		}

		/// <summary>
		/// There are no comments for Perc in the schema.
		/// </summary>
		[Column(Storage="_Perc", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Percentuale di ripartizione dell'importo", Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", CheckName = "CK_CAFormulaDef_Perc", CheckExpr = @"([Perc] > 0 and [Perc] <= 100)")]
		public decimal Perc {
			get { return this._Perc; }
			// The database check requires 0 < Perc <= 100; the setter accepts any value and only
			// ValidateChecks_All reports a violation.
			set { if (this._Perc != value)
				{
					this.SendPropertyChanging();
					this._Perc = value;
					this.SendPropertyChanged("Perc");
				}
			}
		}

		/// <summary>
		/// There are no comments for Riga in the schema.
		/// </summary>
		[Column(Storage="_Riga", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Progressivo riga", Length = 2, Precision = 5, DefaultTS = "0", CheckName = "CK_CAFormulaDef_Riga", CheckExpr = @"([Riga]>=(0))")]
		public short Riga {
			get { return this._Riga; }
			// The database check requires Riga >= 0; the setter accepts negatives and leaves the
			// report to ValidateChecks_All.
			set { if (this._Riga != value)
				{
					this.SendPropertyChanging();
					this._Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}

		/// <summary>
		/// There are no comments for Valore in the schema.
		/// </summary>
		[Column(Storage="_Valore", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Valore di riferimento per la ripartizione dell'importo", Length = 9, Precision = 18, Scale = 8, DefaultTS = "0", CheckName = "CK_CAFormulaDef_Valore", CheckExpr = @"([Valore] > 0)")]
		public decimal Valore {
			get { return this._Valore; }
			// Valore must be greater than 0 under the database check; like the other columns, the
			// setter does not enforce it.
			set { if (this._Valore != value)
				{
					this.SendPropertyChanging();
					this._Valore = value;
					this.SendPropertyChanged("Valore");
				}
			}
		}
		/// <summary>
		/// Row version generated by the database and used by LINQ to SQL for optimistic
		/// concurrency; AutoSync.Always reloads it after every insert and update.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated = true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		[ColumnEx(Length = 8)]
		public Binary Ts {
			get { return this._Ts; }
			set { if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region Refs
		[Association(OtherKey = "Cd_CACda", ThisKey = "Cd_CACda", Name = "FK_CAFormulaDef_CACda", Storage = "_Ref_CACda", IsForeignKey = true)]
		[ColumnRef(CanBeNull = false)]
		public CACda Ref_CACda {
            get{ return this._Ref_CACda.Entity; }
			// The second condition lets an assignment proceed even with the same value while the
			// reference has not yet been loaded or assigned.
			set { var previousValue = this._Ref_CACda.Entity;
                    if (((previousValue != value) || (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
					{
					    this.SendPropertyChanging();
						if ((previousValue != null))
						{
							// The reference is cleared before the old parent's child set is
							// updated, so any callback from that set sees this entity already
							// detached.
							this._Ref_CACda.Entity = null;
							previousValue.Set_CAFormulaDef.Remove(this);
						}

						this._Ref_CACda.Entity = value;
						if ((value != null))
						{
							value.Set_CAFormulaDef.Add(this);
                            // The backing field is written directly, so no PropertyChanged is
                            // raised for Cd_CACda itself and the key-setter exception is avoided.
                            this._Cd_CACda = value.Cd_CACda;
						}
						else {
							this._Cd_CACda = default(string); }

						this.SendPropertyChanged("Ref_CACda");
					}
				}
		}

		/// <summary>
		/// DeleteOnNull tells LINQ to SQL to delete this row on SubmitChanges when the reference is
		/// set to null, instead of leaving it without a revision.
		/// </summary>
		[Association(OtherKey = "Id_CAFormulaRev", ThisKey = "Id_CAFormulaRev", Name = "FK_CAFormulaDef_CAFormulaRev", Storage = "_Ref_CAFormulaRev", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		[ColumnRef(CanBeNull = false)]
		public CAFormulaRev Ref_CAFormulaRev
		{
            get{ return this._Ref_CAFormulaRev.Entity; }
			set { var previousValue = this._Ref_CAFormulaRev.Entity;
                    if (((previousValue != value) || (this._Ref_CAFormulaRev.HasLoadedOrAssignedValue == false)))
					{
					    this.SendPropertyChanging();
						if ((previousValue != null))
						{
							this._Ref_CAFormulaRev.Entity = null;
							previousValue.Set_CAFormulaDef.Remove(this);
						}

						this._Ref_CAFormulaRev.Entity = value;
						if ((value != null))
						{
							value.Set_CAFormulaDef.Add(this);
                            // The revision id is copied from the new parent into the field without
                            // events, keeping key and reference equal.
                            this._Id_CAFormulaRev = value.Id_CAFormulaRev;
						}
						else {
							// Setting the reference to null resets the id to 0, which matches no
							// revision; with DeleteOnNull the row is then removed on submit.
							this._Id_CAFormulaRev = default(int); }

						this.SendPropertyChanged("Ref_CAFormulaRev");
					}
				}
		}
		#endregion

		#region Column storages
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_CACda;
		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Id_CAFormulaRev;
		[EditorBrowsable(EditorBrowsableState.Never)]
		decimal _Perc;
		[EditorBrowsable(EditorBrowsableState.Never)]
		System.Int16 _Riga;
		[EditorBrowsable(EditorBrowsableState.Never)]
		decimal _Valore;
		[EditorBrowsable(EditorBrowsableState.Never)]
		Binary _Ts;
		#endregion

		#region Foreign Property Storages
		/// <summary>
		/// EntityRef holds the loaded parent and records whether it has been loaded or assigned,
		/// which the key setters check.
		/// </summary>
		EntityRef<CACda> _Ref_CACda;
		EntityRef<CAFormulaRev> _Ref_CAFormulaRev;
		#endregion

		#region Check methods
		/// <summary>
		/// Runs every check without stopping at the first failure, so messages collects all failing
		/// check names. For example, Perc 0, Riga -1 and Valore 5 add "CK_CAFormulaDef_Perc" and
		/// "CK_CAFormulaDef_Riga" and return false.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? (new List<string>());
			bool allValid = true;
			if (!ValidateCheck_CK_CAFormulaDef_Perc(messages)) allValid = false;
			if (!ValidateCheck_CK_CAFormulaDef_Riga(messages)) allValid = false;
			if (!ValidateCheck_CK_CAFormulaDef_Valore(messages)) allValid = false;
			return allValid;
		}
		[CheckInfo(Name = "CK_CAFormulaDef_Perc", SourceTS = "{0}.Perc > 0 && {0}.Perc <= 100", Message = "", Columns = "Perc")]
		public bool ValidateCheck_CK_CAFormulaDef_Perc(List<string> messages)
		{
			// Mirrors the database expression: 100 passes and 0 fails, so a value of exactly 0 is
			// rejected.
			if (this.Perc > 0 && this.Perc <= 100) return true;
			messages.Add("CK_CAFormulaDef_Perc");
			return false;
		}
		[CheckInfo(Name = "CK_CAFormulaDef_Riga", SourceTS = "{0}.Riga >= 0", Message = "", Columns = "Riga")]
		public bool ValidateCheck_CK_CAFormulaDef_Riga(List<string> messages)
		{
			if (this.Riga >= 0) return true;
			messages.Add("CK_CAFormulaDef_Riga");
			return false;
		}
		[CheckInfo(Name = "CK_CAFormulaDef_Valore", SourceTS = "{0}.Valore > 0", Message = "", Columns = "Valore")]
		public bool ValidateCheck_CK_CAFormulaDef_Valore(List<string> messages)
		{
			// Strictly positive, so the default of 0 from the constructor fails until a value is
			// assigned.
			if (this.Valore > 0) return true;
			messages.Add("CK_CAFormulaDef_Valore");
			return false;
		}
		#endregion
	}
}

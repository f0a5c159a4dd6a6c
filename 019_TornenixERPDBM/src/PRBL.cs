/*
 * Defines the PRBL entity, mapped through LINQ to SQL to the dbo.PRBL table, together with its
 * nested primary-key type and static lookups by key. Static FindByPK methods build a key-filtered
 * query on the DC context, optionally narrow it with a dynamic-LINQ filter and a projection, then
 * return the first row, an object or a data reader. Property setters raise change notifications
 * only when a value really changes, and they keep the Cd_PRRisorsa foreign key and the PRRisorsa
 * reference in step with each other. Child PRBLAttivita rows are held in an EntitySet whose attach
 * and detach callbacks point each child back at this instance. The stored Anno is derived from
 * Data and is recomputed by RefreshComputedProperties, and ValidateChecks_All evaluates the
 * CK_PrBL_DataObiettivo rule in memory.
 */
namespace Tornenix.ERP.DBM {
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;

    

	/// <summary>
	/// The class carries two mappings: the LINQ to SQL Table attribute and the DbTable attribute,
	/// which names Id_PRBL as the only primary-key column.
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DebuggerDisplay("PRBL [{Id_PRBL}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.PRBL")]
    [DbTable(Name = @"dbo.PRBL", PrimaryKeys = "Id_PRBL")]
	public class PRBL : DbmEntity, ISqlIdentity {
		//Model

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_PRBL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? _Anno;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_PRRisorsa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.DateTime _Data;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.DateTime _DataObiettivo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Esecutivo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _NotePRBL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? _Numero;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// Holds the loaded or assigned parent PRRisorsa; once it has a value, Cd_PRRisorsa can no
		/// longer be changed directly through its setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<PRRisorsa> _Ref_PRRisorsa;
		/// <summary>
		/// Child rows whose Id_PRBL matches this entity's key; it is created in the constructor
		/// together with the callbacks that keep each child's Ref_PRBL in step.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<PRBLAttivita> _Set_PRBLAttivita;

		

		#region Construct and Dispose

		/// <summary>
		/// Fills every non-nullable column with a default, so a new instance already satisfies the
		/// CK_PrBL_DataObiettivo check unless the clock moves between the two Now reads.
		/// </summary>
		public PRBL()
			: base() {
			// The tracker is created first, so it is in place before the property setters below
			// run and raise their change notifications.
			this.ChangeTracker = new ChangeTracker();

			this.Cd_PRRisorsa = string.Empty;
			this.Data = System.DateTime.Now;
			this.DataObiettivo = System.DateTime.Now;
			this.Esecutivo = ((bool)(false));
			// An eight-byte buffer, matching the Length of 8 declared for the timestamp column;
			// the implicit conversion from byte[] turns it into a Binary.
			this.Ts = new byte[8];

			// Anno is assigned after Data because it is derived from Data, using the same
			// expression as Anno_Computed.
			this.Anno = sf.DatePart("year", Data);

			this._Ref_PRRisorsa = default(EntityRef<PRRisorsa>);
			// LINQ to SQL invokes the attach callback on every Add and the detach callback on
			// every Remove or Assign, and that is how each child's back-reference is maintained.
			this._Set_PRBLAttivita = new EntitySet<PRBLAttivita>(attach_PRBLAttivita, detach_PRBLAttivita);
		}
		
		/// <summary>
		/// Chains to the default constructor, so every default is applied first and the key alone
		/// is then overwritten.
		/// </summary>
		public PRBL(int id_PRBL)
			: this() {
			this.Id_PRBL = id_PRBL;
		}

		#endregion

		#region PK

		/// <summary>
		/// Each read builds a new PK from the current Id_PRBL, so a PK already handed out does not
		/// follow later key changes.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK {
			get {
				return new PK(this.Id_PRBL);
			}
		}
				
		[JsonIgnore]
		public PK PK1 {
			get {
				return new PK(this.Id_PRBL);
			}
		}
				
		/// <summary>
		/// A one-element array holding the boxed key, in the same order as the PrimaryKeys list of
		/// the DbTable attribute.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray {
			get {
				return new object[] { this.Id_PRBL };
			}
		}
				
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			get {
				return new string[] { this.Id_PRBL.ToSqlLiteral() };
			}
		}
		
		#region static PK methods
		
		/// <summary>
		/// Decodes the resource id into a key and renders it as a dynamic-LINQ condition, combined
		/// with extraFilter when one is given.
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only the first element of pks is read; it is converted to int by the PK constructor.
		/// </summary>
		public static Expression<Func<PRBL, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

		#endregion static PK methods

		#region static FindByPK methods

		/// <summary>
		/// The shared base query for every FindByPK and FindByPK1 overload: all rows whose key
		/// equals Id_PRBL.
		/// </summary>
		private static IQueryable<PRBL> findByPK(DC dc, int Id_PRBL) {
			return dc.PRBL.Where(e => e.Id_PRBL == Id_PRBL);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. Only the key takes part in
		/// the query.
		/// </summary>
		public static PRBL FindByPK(DC dc, int Id_PRBL, string extraWhere = null) {
			var query = findByPK(dc, Id_PRBL);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has this key, or when extraWhere filters out the row that
			// has it.
			return query.FirstOrDefault();
		}

		public static PRBL FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_PRBL, extraWhere);
		}

		public static PRBL FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, int Id_PRBL, string extraWhere = null) {
			// The IQueryable is held without its element type because, after Select, the elements
			// become dynamically built projection objects.
			IQueryable x = findByPK(dc, Id_PRBL);

			var projection2 = ("new(" + projection + ")");
			// The extra filter is applied before the projection, so it can refer to any member of
			// the entity, projected or not.
			if (extraWhere != null) { x = x.Where(extraWhere); }
			// When projection is null the query is not projected and the full PRBL entity is
			// returned; for example, "Id_PRBL, Data" becomes "new(Id_PRBL, Data)".
			if (projection != null) { x = x.Select(projection2); }
			// At most one row can match the key, so materialising the whole list before
			// FirstOrDefault reads no more than that one row.
			return x.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_PRBL, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_PRBL, string extraWhere = null) {
			IQueryable x = findByPK(dc, Id_PRBL);

			var projection2 = ("new(" + projection + ")");
			if (extraWhere != null) { x = x.Where(extraWhere); }
			if (projection != null) { x = x.Select(projection2); }
			// Same filtering and projection as the object-returning overload, but the translated
			// SQL command is executed and its reader is returned instead of materialised objects.
			return dc.GetSqlCommand(x).ExecReader(System.Data.CommandBehavior.Default);
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_PRBL, extraWhere);
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion static FindByPK methods
		
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Attaching is refused while the context has deferred loading on; such a context must
			// first be set up with DeferredLoadingEnabled set to false.
			if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
			base.AttachToContext(dc);

			// Children are attached only on request, and not when this entity is pending insert.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
				foreach (var item in this.Set_PRBLAttivita) {
					item.AttachToContext(dc);
				}
			}
		}

		

		#endregion
		
		#region Clone

		//Questo metodo usa l'ereditarietà.
		public new PRBL Clone(Dictionary<string, object> changes = null) {
			// The copy has its own new ChangeTracker, an empty child set and an unset PRRisorsa
			// reference; only column fields are carried over, overwriting the constructor
			// defaults.
			var toRet = new PRBL();
			if (changes == null) {
				// Fields are copied directly, bypassing the setters, so no change notifications
				// are raised and the foreign-key guard is not triggered.
				toRet._Id_PRBL = this._Id_PRBL;
				toRet._Anno = this._Anno;
				toRet._Cd_PRRisorsa = this._Cd_PRRisorsa;
				toRet._Data = this._Data;
				toRet._DataObiettivo = this._DataObiettivo;
				toRet._Esecutivo = this._Esecutivo;
				toRet._NotePRBL = this._NotePRBL;
				toRet._Numero = this._Numero;
				toRet._Ts = this._Ts;
			} else {
				// Each column is read from changes by its property name, falling back to this
				// instance's value; for example, changes {"Esecutivo": true} yields a copy that
				// differs only in Esecutivo.
				toRet._Id_PRBL = changes.GetValueOrDefault("Id_PRBL", (int)this._Id_PRBL);
				toRet._Anno = changes.GetValueOrDefault("Anno", (int?)this._Anno);
				// The two string columns go through AdjustValue with the same flags their setters
				// use, false for Cd_PRRisorsa and true for NotePRBL.
				toRet._Cd_PRRisorsa = this.AdjustValue(changes.GetValueOrDefault("Cd_PRRisorsa", (string)this._Cd_PRRisorsa), false);
				toRet._Data = changes.GetValueOrDefault("Data", (System.DateTime)this._Data);
				toRet._DataObiettivo = changes.GetValueOrDefault("DataObiettivo", (System.DateTime)this._DataObiettivo);
				toRet._Esecutivo = changes.GetValueOrDefault("Esecutivo", (bool)this._Esecutivo);
				toRet._NotePRBL = this.AdjustValue(changes.GetValueOrDefault("NotePRBL", (string)this._NotePRBL), true);
				toRet._Numero = changes.GetValueOrDefault("Numero", (int?)this._Numero);
				toRet._Ts = changes.GetValueOrDefault("Ts", (System.Data.Linq.Binary)this._Ts);
			}
			return toRet;
		}

		/// <summary>
		/// Routes the untyped base Clone call to the typed Clone above, so callers working with the
		/// base type get a full PRBL copy.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) { return Clone(changes); }
		#endregion

		#region GetOriginalEntity e members

		public new PRBL GetOriginalEntity() {
			// Each of these three wrappers fixes the entity type parameter for the base helper, so
			// callers write only a lambda such as e => e.Data.
			return base.GetOriginalEntity<PRBL>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<PRBL, T>> lamdba) {
			return base.GetMemberOriginalValue<PRBL, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<PRBL, T>> lamdba) {
			return base.IsMemberModified<PRBL, T>(lamdba);
		}

		

		#endregion

		#region ToString

		public override string ToString() { return String.Format("PRBL(Id_PRBL: {0})", this.Id_PRBL); }

		#endregion

		#region Properties


		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]		
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_PRBL", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_PRBL {
			get { return this._Id_PRBL; }
			set {
				// Assigning the current value is a no-op: nothing changes and no notification is
				// raised.
				if(this._Id_PRBL != value) {
					this.SendPropertyChanging("Id_PRBL", this._Id_PRBL, value);
					this._Id_PRBL = value;
					this.SendPropertyChanged("Id_PRBL");
				}
			}
		}
		
		/// <summary>
		/// The ExpressionCS and ExpressionTS metadata describe the same derivation from Data that
		/// Anno_Computed performs, and DepOnColums names Data as its only dependency.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "sf.DatePart(\"year\",Data)", ExpressionTS = "sf.datePart(\"year\",{0}.Data)", DepOnColums = "Data")]		
		public int? Anno {
			get { return this._Anno; }
			set {
				if(this._Anno != value) {
					this.SendPropertyChanging("Anno", this._Anno, value);
					this._Anno = value;
					this.SendPropertyChanged("Anno");
				}
			}
		}
		
		[JsonIgnore]
		public int? Anno_Computed { get { return sf.DatePart("year", Data); } }		
		
		
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "PRRisorsa")]		
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_PRRisorsa {
			get { return this.AdjustValue(this._Cd_PRRisorsa, false); }
			set {
				value = this.AdjustValue(value, false);
				if(this._Cd_PRRisorsa != value) {
					// Once the PRRisorsa reference has been loaded or assigned, the key must be
					// changed through Ref_PRRisorsa; changing it here throws instead.
					if(this._Ref_PRRisorsa.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_PRRisorsa", this._Cd_PRRisorsa, value);
					this._Cd_PRRisorsa = value;
					this.SendPropertyChanged("Cd_PRRisorsa");
				}
			}
		}
		
		/// <summary>
		/// AutoSync.Always makes LINQ to SQL read Data back from the database after every insert
		/// and update.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, DefaultTS = "new Date()")]		
		[Column(Storage="_Data", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public System.DateTime Data {
			get { return this._Data; }
			set {
				if(this._Data != value) {
					this.SendPropertyChanging("Data", this._Data, value);
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, DefaultTS = "new Date()")]		
		public System.DateTime DataObiettivo {
			get { return this._DataObiettivo; }
			set {
				if(this._DataObiettivo != value) {
					this.SendPropertyChanging("DataObiettivo", this._DataObiettivo, value);
					this._DataObiettivo = value;
					this.SendPropertyChanged("DataObiettivo");
				}
			}
		}
		
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]		
		[Column(Storage="_Esecutivo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Esecutivo {
			get { return this._Esecutivo; }
			set {
				if(this._Esecutivo != value) {
					this.SendPropertyChanging("Esecutivo", this._Esecutivo, value);
					this._Esecutivo = value;
					this.SendPropertyChanged("Esecutivo");
				}
			}
		}
		
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]		
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string NotePRBL {
			get { return this.AdjustValue(this._NotePRBL, true); }
			set {
				value = this.AdjustValue(value, true);
				if(this._NotePRBL != value) {
					this.SendPropertyChanging("NotePRBL", this._NotePRBL, value);
					this._NotePRBL = value;
					this.SendPropertyChanged("NotePRBL");
				}
			}
		}
		
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]		
		public int? Numero {
			get { return this._Numero; }
			set {
				if(this._Numero != value) {
					this.SendPropertyChanging("Numero", this._Numero, value);
					this._Numero = value;
					this.SendPropertyChanged("Numero");
				}
			}
		}
		
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]		
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts {
			get { return this._Ts; }
			set {
				if(this._Ts != value) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#region Computed-Properties

		// Dal gennaio 2017 (giugno 2017) le proprietà calcolabili si aggiornano con questo mmetodo,
		// perché altrimenti non si aggiornano dopo un'eventuale modifcia di proprietà di cui dipendono.
		public override void RefreshComputedProperties() {
			// The Anno setter raises a change only if the recomputed year differs from the stored
			// one.
			Anno = Anno_Computed;
		}
		#endregion

		#region Associations

		#region ...FK_PRBL_PRRisorsa

		[AssociationEx(IsNullable = false)]
		[Association(Name="FK_PRBL_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		[JsonIgnore]
		public PRRisorsa Ref_PRRisorsa {
			get { return this._Ref_PRRisorsa.Entity; }
			set {
				var previousValue = this._Ref_PRRisorsa.Entity;
				// The body also runs when both references are null but nothing has been loaded or
				// assigned yet, so the first assignment is always recorded.
				if(((previousValue != value) 
							|| (this._Ref_PRRisorsa.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_PRRisorsa");

					if (previousValue != null) {
						this._Ref_PRRisorsa.Entity = null;
						// The old parent's Entity is cleared before removal from its Set_PRBL, so
						// the removal does not come back into this setter with a stale parent.
						previousValue.Set_PRBL.Remove(this);
					}

					this._Ref_PRRisorsa.Entity = value;

					if ((value != null)) {
						value.Set_PRBL.Add(this);
						// The field is written directly because, with the reference now assigned,
						// the Cd_PRRisorsa setter would throw.
						this._Cd_PRRisorsa = value.Cd_PRRisorsa;
					 } else { this._Cd_PRRisorsa = null; }

					this.SendPropertyChanged("Ref_PRRisorsa");
				}
			}
		}

		#endregion

		#region ...FK_PrBLAttivita_PrBL

		[Association(Name="FK_PrBLAttivita_PrBL", Storage="_Set_PRBLAttivita", ThisKey="Id_PRBL", OtherKey="Id_PRBL")]
		public EntitySet<PRBLAttivita> Set_PRBLAttivita {
			get { return this._Set_PRBLAttivita; }
			// Assign replaces the contents of the existing set rather than the set object, so the
			// attach and detach callbacks fire for every added and removed child.
			set { this._Set_PRBLAttivita.Assign(value); }
		}

		private void attach_PRBLAttivita(PRBLAttivita entity) {
			this.SendPropertyChanging("Ref_PRBL");
			// Setting the child's back-reference makes the child's Id_PRBL association follow this
			// entity.
			entity.Ref_PRBL = this;
		}
		
		private void detach_PRBLAttivita(PRBLAttivita entity) {
			this.SendPropertyChanging("Ref_PRBL");
			entity.Ref_PRBL = null;
		}




		#endregion

		#endregion

		#endregion

		#region Validate Connectors

		/// <summary>
		/// Valida i connettori di 'PRBL'.
		/// </summary>
		/// <param name="messages">Elenco dei messaggi che non hanno passato la validazione.</param>
		/// <returns>Tutti i controlli sono andati a buon fine?</returns>
		public override bool ValidateChecks_All(List<string> messages = null) {
			// With no list supplied, failures are collected in a local list that the caller never
			// sees; only the boolean result is returned.
			messages = messages ?? new List<string>();
			bool allValid = true;


			// Each check is called on its own rather than short-circuited, so every failing
			// constraint adds its name to messages.
			if(!ValidateCheck_CK_PrBL_DataObiettivo(messages)) { allValid = false; }			
			
			return allValid;
		}
		#endregion

		#region Validate Checks

		#region ValidateCheck_CK_PrBL_DataObiettivo

		/// <summary>
		/// Esegue la validazione del check constraint "CK_PrBL_DataObiettivo".
		///		Check constraint relativo alle colonne: 'Data,DataObiettivo'.
		///			CS: DataObiettivo >= Data
		///			TS: sf.IsNotFalse(sf.GE({0}.DataObiettivo, {0}.Data))
		///		Sorgente relativo in SQL: ([DataObiettivo]>=[Data])
		/// </summary>
		/// <param name="messages">Elenco dei messaggi che non hanno passato la validazione.</param>
		/// <returns>Tutti i controlli sono andati a buon fine?</returns>
		[CheckMethod(Name="CK_PrBL_DataObiettivo", SourceCS="DataObiettivo >= Data", SourceTS=@"sf.IsNotFalse(sf.GE({0}.DataObiettivo, {0}.Data))", Columns="Data,DataObiettivo", SourceSQL="([DataObiettivo]>=[Data])")]
		public bool ValidateCheck_CK_PrBL_DataObiettivo(List<string> messages) {
			// Equal dates pass; a DataObiettivo one day before Data adds the constraint name to
			// messages and returns false.
			if(DataObiettivo >= Data) { return true; }
			messages.Add("CK_PrBL_DataObiettivo");
			return false;
		}


		#endregion		

		#endregion Validate

		#region ISqlIdentity

		/// <summary>Proprietà che rappresenta la colonna marcata come Identity.</summary>
		public int SqlIdentityProperty { get { return Id_PRBL; } set { Id_PRBL = value; } }		

		#endregion

		#region Nested types

		//PK
		
		/// <summary>
        /// Rappresenta la chiave primaria della tabella 'PRBL'.
        /// </summary>
        public class PK : IPK, IResourceId {
			
			/// <summary>
			/// The key of the row; it is mutable and is read later by the expression that ToWhere
			/// returns.
			/// </summary>
			public int Id_PRBL;
		
			public Domain Domain { get { return Domain.ERP; } }
			
			private void initialize(int Id_PRBL) {
				this.Id_PRBL = Id_PRBL;
			}

			public PK(int Id_PRBL) { this.initialize(Id_PRBL); }

			/// <summary>
			/// Only pk[0] is read, and dc is not used; Convert.ToInt32 turns a value such as the
			/// string "42" into 42, and an empty array throws.
			/// </summary>
			public PK(object[] pk, DC dc = null) { this.initialize(Convert.ToInt32(pk[0])); }

			/// <summary>
			/// Decodes the resource id as an int key and then goes through the object-array
			/// constructor.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) { }

			/// <summary>Rappresenta la chiave primaria in una clausola di where di un linguaggio di tipo Linq.</summary>
			public string ToDLinqWhere(string extraFilter = null) {
				// When extraFilter is null or whitespace, only the key condition is returned;
				// otherwise the key condition and the filter are each bracketed and joined with
				// &&.
				var toRet = 
					"Id_PRBL = " + Id_PRBL.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? toRet : "({0}) && ({1})".Merge(toRet, extraFilter);
			}

			public Expression<Func<PRBL, bool>> ToWhere() {
				// The lambda captures this PK instance, so a change to Id_PRBL made before the
				// query executes changes the row that is matched.
				return e => e.Id_PRBL == Id_PRBL;
			}

			public string ToResourceId(bool skipTenant = false) {
				// Produces the encoded form that the ResourceId constructor above decodes back
				// into an int key.
				return ResourceId.Encode(Id_PRBL);
			}

			/// <summary>
			/// Returns only the bare key value, for example "42", unlike the entity's ToString,
			/// which wraps the key in "PRBL(Id_PRBL: …)".
			/// </summary>
			public override string ToString() { return Id_PRBL.ToString(); }
			
        }

		#endregion
	}
}

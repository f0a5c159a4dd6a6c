/*
 * Maps rows of dbo.ARCategoria for LINQ to SQL as a category tree: each row may point to a parent
 * category through Id_ARCategoria_P, and each row owns AR rows and child categories. Column
 * setters report every real change through SendPropertyChanging and SendPropertyChanged. The
 * parent reference and the two child sets keep each other in step through attach and detach
 * callbacks. Every static FindByPK and FindByPK1 overload goes through the private findByPK query
 * on the int key, then optionally adds a dynamic LINQ filter and projection. The nested PK class
 * carries the key and turns it into a filter string, a lambda or a resource id.
 */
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
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace Tornenix.ERP.DBM {
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.ARCategoria")]
  [DbTable(Name="dbo.ARCategoria", PrimaryKeys="Id_ARCategoria")]
  [DebuggerStepThrough]
  [DebuggerDisplay("ARCategoria [{Id_ARCategoria}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [Serializable()]
  public class ARCategoria : DbmEntity, ISqlIdentity {
	
										#region Members for binding and change tracking

									#region Colonne

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_ARCategoria;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Id_ARCategoria_P;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Sequenza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		#endregion
		
			    #region Parents

		/// <summary>
		/// Holds the parent category. Once it has a loaded or assigned value, the Id_ARCategoria_P
		/// setter refuses scalar changes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARCategoria> _Ref_ARCategoria_P;

		#endregion
		
		#region Children

		/// <summary>
		/// AR rows whose Id_ARCategoria equals this row's key.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<AR> _Set_AR;
		/// <summary>
		/// Child categories, which are rows whose Id_ARCategoria_P equals this row's
		/// Id_ARCategoria.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARCategoria> _Set_ARCategoria_P;

		#endregion
		
				#endregion
    
	    #region ctor
	    
		/// <summary>
		/// The ChangeTracker is assigned before any property setter runs. The defaults satisfy the
		/// NOT NULL columns: Sequenza 0 also passes the Sequenza &gt;= 0 check, and Ts gets an
		/// 8-byte array matching the timestamp length.
		/// </summary>
		public ARCategoria() {
			this.ChangeTracker = new ChangeTracker();

			this.Descrizione = string.Empty;
			this.Sequenza = 0;
			this.Ts = new byte[8];
			_Ref_ARCategoria_P = default(EntityRef<ARCategoria>);
			// The callbacks run when the set changes. Adding an AR to Set_AR calls attach_AR,
			// which points that AR back at this category.
			_Set_AR = new EntitySet<AR>(new Action<AR>(this.attach_AR), new Action<AR>(this.detach_AR));
			_Set_ARCategoria_P = new EntitySet<ARCategoria>(new Action<ARCategoria>(this.attach_ARCategoria_P), new Action<ARCategoria>(this.detach_ARCategoria_P));
		}

		/// <summary>
		/// Goes through the Id_ARCategoria setter, so the key assignment raises change
		/// notifications like any other edit.
		/// </summary>
		public ARCategoria(int id_ARCategoria) : this() {
			this.Id_ARCategoria = id_ARCategoria;
		}

	    #endregion

	    #region IPK, PK, PKAsObjectArray

		[JsonIgnore]
		public override IPK IPK {
			// Builds a new PK on every read, so a PK obtained earlier does not follow later key
			// changes.
			get { return new PK(this.Id_ARCategoria); }
		}
		
		[JsonIgnore]
		public PK PK1 {
			get { return new PK(this.Id_ARCategoria); }
		}
		
		[JsonIgnore]
		public override object[] PKAsObjectArray {
			get { return new object[] { this.Id_ARCategoria }; }
		}		
		
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			get { return new string[] { this.Id_ARCategoria.ToSqlLiteral() }; }
		}		

		#endregion
		
	    #region ToDLinqWhere, PkToWhere: converte la specifica chiave in clausola Where

		/// <summary>
		/// Decodes the resource id into a PK and returns its filter string, optionally combined
		/// with extraFilter.
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static System.Linq.Expressions.Expression<Func<ARCategoria, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

	    #endregion

		#region findByPK [static]

		/// <summary>
		/// Returns a deferred query. Nothing reaches the database until a caller materialises it.
		/// </summary>
		static IQueryable<ARCategoria> findByPK(DC dc, int Id_ARCategoria) {
			return dc.ARCategoria.Where(e => (
							e.Id_ARCategoria == Id_ARCategoria
			));
		}
		public static ARCategoria FindByPK(DC dc, int Id_ARCategoria, string extraWhere = null) {
			IQueryable<ARCategoria> query = findByPK(dc, Id_ARCategoria);
			// extraWhere is a dynamic LINQ string chained as a second Where, so a row must match
			// both the key and the filter; null skips it.
			if(extraWhere != null) {
				query = query.Where(extraWhere);
			}
			// Returns null when no row has the key or when extraWhere excludes it.
			return query.FirstOrDefault();
		}
		public static ARCategoria FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_ARCategoria, extraWhere);
		}
		public static ARCategoria FindByPK(DC dc, object[] pks, string extraWhere = null) {
			// Only pks[0] is used, converted to int by the PK constructor.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}		

		/// <summary>
		/// Uses the non-generic IQueryable because a projection changes the element type. For
		/// example, projection "Id_ARCategoria, Descrizione" becomes Select("new(Id_ARCategoria,
		/// Descrizione)"); with a null projection the entity itself is returned.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_ARCategoria, string extraWhere = null) {
			IQueryable query = findByPK(dc, Id_ARCategoria);
			if(extraWhere != null) {
				query = query.Where(extraWhere);
			}
			if(projection != null) {
				query = query.Select("new(" + projection + ")");
			}
			// Materialises the matches as objects. The key filter limits this to at most one row,
			// and an empty result gives null.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_ARCategoria, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}		


		/// <summary>
		/// Builds the same query as the projecting FindByPK but hands back an open SqlDataReader
		/// instead of objects. Reading and closing it is left to the caller.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_ARCategoria, string extraWhere = null) {
			IQueryable query = findByPK(dc, Id_ARCategoria);
			if(extraWhere != null) {
				query = query.Where(extraWhere);
			}
			if(projection != null) {
				query = query.Select("new(" + projection + ")");
			}
			return dc.GetSqlCommand(query).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_ARCategoria, extraWhere);
		}

		/// <summary>
		/// The object[] variant of FindByPK1; only pks[0] is used.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}		

		#endregion

		#region AttachToContext
		
		/// <summary>
		/// Throws unless deferred loading is off. Otherwise it attaches this entity and then,
		/// recursively, every AR and child category. Entities marked Insert skip their children.
		/// Each child category repeats the same rule for its own children, so a whole subtree is
		/// attached depth-first.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if(dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
			base.AttachToContext(dc);
			if(attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
				foreach(var child in this.Set_AR) {
					child.AttachToContext(dc, true);
				}
				foreach(var child in this.Set_ARCategoria_P) {
					child.AttachToContext(dc, true);
				}
			}
		}

		#endregion
		
		
		#region Clone - per l'integrazione con ConcurrentUpdate

        /// <summary>
        /// Clona compresi TUTTI gli attributi (privati compresi!). Può accettare un elenco di modifiche.
        /// </summary>
        /// <param name="changes">Se diverso da null, consente di applicare le modifiche descritte da 'changes'.
        /// Ogni voce modifica SOLTANTO un attributo!</param>
        public ARCategoria Clone(System.Collections.Generic.Dictionary<string, object> changes = null) {
            // Copies backing fields directly, bypassing the setters, so no notifications are
            // raised and the foreign-key guard is not hit. The parent reference and child sets are
            // not copied: the clone starts with empty sets.
            ARCategoria obj = new ARCategoria();
            if(changes == null) {
                obj._Id_ARCategoria = this._Id_ARCategoria;
                obj._Descrizione = this._Descrizione;
                obj._Id_ARCategoria_P = this._Id_ARCategoria_P;
                obj._Sequenza = this._Sequenza;
                obj._Ts = this._Ts;
            } else {
                // Each field looks up its own name in changes, with this instance's current value
                // as the fallback. Descrizione then passes through AdjustValue, as its setter
                // does.
                obj._Id_ARCategoria = changes.GetValueOrDefault("Id_ARCategoria", this._Id_ARCategoria);
                obj._Descrizione = base.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione));
                obj._Id_ARCategoria_P = changes.GetValueOrDefault("Id_ARCategoria_P", this._Id_ARCategoria_P);
                obj._Sequenza = changes.GetValueOrDefault("Sequenza", this._Sequenza);
                obj._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return obj;
        }
        /// <summary>
        /// Untyped entry point for base-class callers; it returns the typed Clone.
        /// </summary>
        public override object CloneBase(System.Collections.Generic.Dictionary<string, object> changes) {
            return this.Clone(changes);
        }

		#endregion


		#region GetOriginalEntity, GetMemberOriginalValue, IsMemberModified
		/// <summary>
		/// Typed wrappers over the base change-tracking helpers, fixing the entity type to
		/// ARCategoria.
		/// </summary>
		public ARCategoria GetOriginalEntity() {
			return base.GetOriginalEntity<ARCategoria>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<ARCategoria, T>> lamdba) {
			return base.GetMemberOriginalValue<ARCategoria, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<ARCategoria, T>> lamdba) {
			return base.IsMemberModified<ARCategoria, T>(lamdba);
		}

		/// <summary>
		/// For example, a key of 7 gives "ARCategoria(Id_ARCategoria: 7)".
		/// </summary>
		public override string ToString() {
			return String.Format("ARCategoria(Id_ARCategoria: {0})", this.Id_ARCategoria);
		}
		#endregion


    	#region Columns

		/// <summary>Colonna (mappata) nel database: [dbo].[ARCategoria].[Id_ARCategoria].</summary>
		/// <remarks>Impostata NOT NULL Identity</remarks>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[System.Data.Linq.Mapping.Column(Storage="_Id_ARCategoria", DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		public int Id_ARCategoria {
			get { return this._Id_ARCategoria; }
			set {
				// Assigning the current value is a no-op, so no change is recorded.
				if ((this._Id_ARCategoria != value)) {
					this.SendPropertyChanging("Id_ARCategoria", this._Id_ARCategoria, value);
					this._Id_ARCategoria = value;
					this.SendPropertyChanged("Id_ARCategoria");
				}
			}
		}

		/// <summary>Colonna (mappata) nel database: [dbo].[ARCategoria].[Descrizione].</summary>
		/// <remarks>Impostata NOT NULL</remarks>
		[ColumnEx(Length = 60, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		[System.Data.Linq.Mapping.Column(DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]//		Length 60 = MaxLength 60
		public string Descrizione {
			// Both read and write pass through AdjustValue. The comparison uses the adjusted
			// value, so a new value that adjusts to the stored text raises no notification.
			get { return base.AdjustValue(this._Descrizione); }
			set {
				value = base.AdjustValue(value);
				if ((this._Descrizione != value)) {
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>Colonna (mappata) nel database: [dbo].[ARCategoria].[Id_ARCategoria_P].</summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "ARCategoria")]
		[System.Data.Linq.Mapping.Column(Storage="_Id_ARCategoria_P", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Id_ARCategoria_P {
			get { return this._Id_ARCategoria_P; }
			set {
				if ((this._Id_ARCategoria_P != value))  {
					// While the parent reference is loaded or assigned, the scalar key cannot be
					// changed directly; the parent must be changed through Ref_ARCategoria_P.
					if (this._Ref_ARCategoria_P.HasLoadedOrAssignedValue) {
							throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_ARCategoria_P", this._Id_ARCategoria_P, value);
					this._Id_ARCategoria_P = value;
					this.SendPropertyChanged("Id_ARCategoria_P");
				}
			}
		}

		/// <summary>Colonna (mappata) nel database: [dbo].[ARCategoria].[Sequenza].</summary>
		/// <remarks>Impostata NOT NULL</remarks>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_ARCategoria_Sequenza", ChkExpr = "([Sequenza] >= 0)")]
		[System.Data.Linq.Mapping.Column(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]//		CHECK ([Sequenza] >= 0)
		public int Sequenza {
			get { return this._Sequenza; }
			set {
				// A negative value is accepted here. The Sequenza >= 0 rule is enforced only by
				// ValidateCheck_CK_ARCategoria_Sequenza and the database.
				if ((this._Sequenza != value)) {
					this.SendPropertyChanging("Sequenza", this._Sequenza, value);
					this._Sequenza = value;
					this.SendPropertyChanged("Sequenza");
				}
			}
		}

		/// <summary>Colonna (mappata) nel database: [dbo].[ARCategoria].[Ts].</summary>
		/// <remarks>Impostata NOT NULL calcolata Versione di riga</remarks>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts {
			get { return this._Ts; }
			set {
				if ((this._Ts != value)){
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion
		
		#region Parents
		
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[System.Data.Linq.Mapping.Association(Name="FK_ARCategoria_ARCategoria_P", Storage="_Ref_ARCategoria_P", IsForeignKey=true, ThisKey="Id_ARCategoria_P", OtherKey="Id_ARCategoria")]
		public ARCategoria Ref_ARCategoria_P {
			get { return this._Ref_ARCategoria_P.Entity; }
			set {
				var previousValue = this._Ref_ARCategoria_P.Entity;
				// Also runs when nothing was loaded or assigned yet, even if the value is
				// unchanged, so that the first assignment marks the reference as assigned.
				if (((previousValue != value) || (this._Ref_ARCategoria_P.HasLoadedOrAssignedValue == false)))  {
					this.SendPropertyChanging("Ref_ARCategoria_P");
					// The reference is cleared before removal. When removal fires
					// detach_ARCategoria_P, which sets this property to null, the re-entrant call
					// sees null equal to null with a value assigned and returns without recursing.
					if ((previousValue != null)) {
						this._Ref_ARCategoria_P.Entity = null;
						previousValue.Set_ARCategoria_P.Remove(this);
					}
					this._Ref_ARCategoria_P.Entity = value;
					if ((value != null)) {
						// Adding to the new parent's set fires attach_ARCategoria_P, which assigns
						// the same parent again; that nested call is a no-op. The key is then
						// written to the field directly, avoiding the setter's guard. For example,
						// a parent with Id 3 gives _Id_ARCategoria_P = 3.
						value.Set_ARCategoria_P.Add(this);
						this._Id_ARCategoria_P = value.Id_ARCategoria;
					} else {
						this._Id_ARCategoria_P = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_ARCategoria_P");
				}
			}
		}
		#endregion
		
		#region Children
		[System.Data.Linq.Mapping.Association(Name="FK_AR_ARCategoria", Storage="_Set_AR", OtherKey="Id_ARCategoria", ThisKey="Id_ARCategoria")]
		public EntitySet<AR> Set_AR {
			get { return this._Set_AR; }
			// Assign replaces the set's contents, and the attach and detach callbacks fix up each
			// moved entity.
			set { this._Set_AR.Assign(value); }
		}

		private void attach_AR(AR entity) {
			// Raises the changing notification on this category, then points the AR at it through
			// its own reference setter.
			this.SendPropertyChanging("Ref_ARCategoria");
			entity.Ref_ARCategoria = this;
		}
		
		private void detach_AR(AR entity) {
			this.SendPropertyChanging("Ref_ARCategoria");
			entity.Ref_ARCategoria = null;
		}

		[System.Data.Linq.Mapping.Association(Name="FK_ARCategoria_ARCategoria_P", Storage="_Set_ARCategoria_P", OtherKey="Id_ARCategoria_P", ThisKey="Id_ARCategoria")]
		public EntitySet<ARCategoria> Set_ARCategoria_P {
			get { return this._Set_ARCategoria_P; }
			set { this._Set_ARCategoria_P.Assign(value); }
		}

		/// <summary>
		/// Called when a category is added to Set_ARCategoria_P, making this category its parent.
		/// </summary>
		private void attach_ARCategoria_P(ARCategoria entity) {
			this.SendPropertyChanging("Ref_ARCategoria_P");
			entity.Ref_ARCategoria_P = this;
		}
		
		private void detach_ARCategoria_P(ARCategoria entity) {
			this.SendPropertyChanging("Ref_ARCategoria_P");
			entity.Ref_ARCategoria_P = null;
		}
		#endregion

		
		#region PK
		
		/// <summary>
		/// Key holder used by the FindByPK overloads, filter builders and resource ids; it keeps a
		/// single int field.
		/// </summary>
		public class PK : IPK
			, IResourceId
		{
			public int Id_ARCategoria;

			public Domain Domain { get { return Domain.ERP; } }
			
			private void initialize(int Id_ARCategoria) {
				this.Id_ARCategoria = Id_ARCategoria;
			}



			public PK(int Id_ARCategoria) {
				this.initialize(Id_ARCategoria);
			}

			/// <summary>
			/// Only pk[0] is read, through Convert.ToInt32. For example, 12L or "12" both give 12,
			/// a null element gives 0, and an empty array throws.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				this.initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as an int key array, then reuses the object[] constructor.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(int)), dc){
            }
			
			public string ToDLinqWhere(string extraFilter = null) {
				var sw = this.Id_ARCategoria.ToDLinq();
				var sw1 = ("Id_ARCategoria = " + sw);

				// A null or blank filter returns the key test alone. Otherwise both parts are
				// combined with the "({0}) && ({1})" pattern; the parentheses keep an || inside
				// extraFilter from binding across the key test.
				if(extraFilter.IsNullOrWhiteSpace()) {
					return(sw1);
				} else {
					return("({0}) && ({1})".Merge(sw1, extraFilter));
				}
			}

			public System.Linq.Expressions.Expression<Func<ARCategoria, bool>> ToWhere()
                {
				// The lambda captures this PK instance, so the key is read when the expression is
				// evaluated, not when ToWhere is called.
				return(e => (e.Id_ARCategoria == this.Id_ARCategoria));
			}

			public string ToResourceId(bool skipTenant = false) {
				return(Tornenix.DBM.ResourceId.Encode(this.Id_ARCategoria));
			}

			public override string ToString() {
				return(this.Id_ARCategoria.ToString());
			}

		}//PK
		#endregion
		



		#region CheckValidate
		/// <summary>
		/// A null messages list is replaced by a local one, so the caller then cannot see failures.
		/// Each check runs without short-circuiting, and the result is false if any check fails.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();
			var isValid = true;
			if(!this.ValidateCheck_CK_ARCategoria_Sequenza(messages)) { isValid = false; }
			return(isValid);
		}


		/// <summary>Vincoli di validità legati a [dbo].[ARCategoria] - [Sequenza] >= 0</summary>
		[CheckMethod(Name = "CK_ARCategoria_Sequenza", SourceCS = "Sequenza >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Sequenza, 0))", Columns = "Sequenza", SourceSQL = "([Sequenza] >= 0)")]
		public bool ValidateCheck_CK_ARCategoria_Sequenza(List<string> messages) {
			// For example, Sequenza -1 adds "CK_ARCategoria_Sequenza" to messages and returns
			// false, while 0 passes.
			if(this.Sequenza >= 0) { return(true); }
			messages.Add("CK_ARCategoria_Sequenza");
			return(false);
		}
		#endregion

        /// <summary>
        /// Exposes the identity key for ISqlIdentity. Writes go through the Id_ARCategoria setter
        /// and its notifications.
        /// </summary>
        public int SqlIdentityProperty {
            get { return this.Id_ARCategoria; }
            set { this.Id_ARCategoria = value; }
        }
	}
}

/*
 * Maps each row of dbo.FactoringProject to a LINQ to SQL entity keyed by the string Numero, with a
 * database-generated integer identity that DOTes rows use to link back to it. Each column property
 * runs strings through AdjustValue on both read and write, and raises SendPropertyChanging and
 * SendPropertyChanged only when the adjusted value differs from the stored one. The nested PK
 * class turns a key into a Dynamic LINQ filter, an expression or a resource id, and every static
 * FindByPK and FindByPK1 overload funnels into the one private findByPK query. Reference
 * properties keep both sides of the Banca, Operatore and DOTes links in step. Clone, the
 * original-value helpers and the status check support editing and validation before a save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM {
    #region FactoringProject
    /// <summary>
    /// Table and DbTable name the same table, and PrimaryKeys matches the IsPrimaryKey flag on
    /// Numero. DebuggerStepThrough makes the debugger step over these members, and DebuggerDisplay
    /// shows the key and the pending change action.
    /// </summary>
    [
    Serializable,
    System.Diagnostics.DebuggerStepThrough(),
    DebuggerDisplay("FactoringProject [{Numero}] (ChangeAction: {ChangeTracker.ChangeAction}) ")
    ]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.FactoringProject")]
    [DbTable(Name = "dbo.FactoringProject", PrimaryKeys = "Numero")]
    public class FactoringProject : DbmEntity, ISqlIdentity {
        
        /// <summary>Avanzamento Visto dalla banca</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_FactoringProject;
        
        /// <summary>[  NOT NULL] (PK1) </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Numero;
        
        /// <summary>Chiede alla banca di mandare avanti il procedimento</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _AzioneRichiesta;
        
        /// <summary>[          NULL] Foreign Key FK_FactoringProject_Cd_CGContoAccredito</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGContoAccredito;
        
        /// <summary>Consenso: movimenti del piano dei costi, fatti (da rimuovere)</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGMovT_Done;
        
        /// <summary>Consenso: movimenti del piano dei costi, da fare per allineare al DB gestionale</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CGMovT_Needed;
        
        /// <summary>Consenso: JSON descrizione del piano dei costi da applicare</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Config;
        
        /// <summary>[  NOT NULL] Consenso: data data/ora consenso</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _Consenso_DataOra;
        
        /// <summary>[  NOT NULL] Foreign Key FK_FactoringProject_Consenso_Id_Operatore</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Consenso_Id_Operatore;
        
        /// <summary>[  NOT NULL] ES : IBANK websrv HelloWorld 4</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Consenso_Testo;
        
        /// <summary>[  NOT NULL] Data di apertura documento</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _Data;
        
        /// <summary>[  NOT NULL] Data di avanzamento dello Status</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _DataStatus;
        
        /// <summary>Consenso: lista fatture id, da proporre per linkare al progetto</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Fatture;
        
        /// <summary>[  NOT NULL] Link esterno con avanzamento gestito dalla banca</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Link;
        
        /// <summary>Comunicazione che può essere scrizione dalla banca all'azienda clienti</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Messaggio;
        
        /// <summary>[  NOT NULL] [AREN  ] | I Avanzamento ERogato Stato Risolto None</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Status;
        
        /// <summary>[  NOT NULL] Identificativo di versione per il record</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
        
        /// <summary>[          NULL] Reference Banca by FK FK_FactoringProject_Cd_CGContoAccredito</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Banca> _Ref_CGContoAccredito;

        /// <summary>[  NOT NULL] Reference Operatore by FK FK_FactoringProject_Consenso_Id_Operatore</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Operatore> _Ref_Consenso_Id_Operatore;

        /// <summary>[          NULL] Bindings by FK FK_DOTes_Id_FactoringProject</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes;

		#region Ctor
		/// <summary>
		/// Required string columns start as empty strings, so a new entity never carries null in a
		/// NOT NULL string column, and Status starts as four spaces, the width of its char(4)
		/// column. Both references start unloaded.
		/// </summary>
		public FactoringProject() {
			// The tracker is created before the assignments below because they go through the
			// property setters and their change notifications.
			ChangeTracker = new ChangeTracker();
			this.Numero = String.Empty;
			this.AzioneRichiesta = false;
			this.Consenso_Testo = String.Empty;
			this.Link = String.Empty;
			this.Status = "    ";
			this._Ref_CGContoAccredito = default(EntityRef<Banca>);
			this._Ref_Consenso_Id_Operatore = default(EntityRef<Operatore>);
			// The callbacks make every DOTes added to or removed from the set update its own
			// Ref_FactoringProject.
			this._Set_DOTes = new EntitySet<DOTes>(
				new Action<DOTes>(attach_DOTes),
				new Action<DOTes>(detach_DOTes)
			);
		}
        /// <summary>
        /// Chains to the parameterless constructor so the tracker, defaults and child set exist,
        /// then sets the key through the Numero setter.
        /// </summary>
        public FactoringProject(string numero) : this() {
			this.Numero = numero;
		}
		#endregion Ctor
		#region PK
		/// <summary>
		/// Exposes the key through the base type's IPK so shared code can handle it without knowing
		/// this class. JsonIgnore keeps this derived value out of serialized output.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return PK1; } }
		[JsonIgnore]
		public PK PK1 { get { return new PK(Numero); } }

		/// <summary>
		/// Holds the single key column, and converts it into the query and resource-id forms used
		/// by the static helpers below.
		/// </summary>
		public class PK : IPK, IResourceId {
			public string Numero;

			public Domain Domain { get { return Domain.ERP; } }
			private void initialize(string Numero) {
                this.Numero = Numero;
			}
			public PK(string Numero) {
				initialize(Numero);
			}
			/// <summary>
			/// Only the first element is read. Convert.ToString turns a null element into an empty
			/// string, and an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToString(pk[0]));
			}
			
			/// <summary>
			/// The resource id is decoded as one string key and handed to the object array
			/// constructor, so the same first-element rules apply.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(string)), dc) {}
			
			/// <summary>
			/// With Numero "F1" and extraFilter "Status == \"EROG\"", the result is the key test,
			/// then &amp;&amp;, then the extra filter, each in parentheses. A null or whitespace
			/// extraFilter returns the key test alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string fldLambda = "Numero = " + Numero.ToDLinq();
				if(extraFilter.IsNullOrWhiteSpace()) return fldLambda;
				// The parentheses keep an extra filter that contains || from binding across the
				// key test.
				return "({0}) && ({1})".Merge(fldLambda, extraFilter);
			}
			/// <summary>
			/// The lambda reads this instance's Numero field when it runs, so it always filters on
			/// the key value current at that moment.
			/// </summary>
			public Expression<Func<FactoringProject, Boolean>> ToWhere() {
				return e => e.Numero == Numero;
			}
			/// <summary>
			/// Only Numero is encoded, and skipTenant does not change the result.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(Numero);
			}
			public override string ToString() {
				return Numero.ToString();
			}
		}
		#endregion PK
		#region Static Helpers & LinqDataContext
		/// <summary>
		/// Both arrays list the key columns in key order. There is one column here, and the second
		/// array holds it as a SQL literal.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[1] { Numero }; } }
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[1] { Numero.ToSqlLiteral() }; } }

		/// <summary>
		/// Decodes the resource id through PK and applies the same optional extra filter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Builds the key through the object array constructor, so only pks[0] is used.
		/// </summary>
		public static Expression<Func<FactoringProject, Boolean>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}
		/// <summary>
		/// Every lookup starts from this query. Numero is the primary key, so it matches at most
		/// one row.
		/// </summary>
		private static IQueryable<FactoringProject> findByPK(DC dc, string Numero) {
			return dc.FactoringProject.Where(e => e.Numero == Numero);
		}
		/// <summary>
		/// extraWhere is a Dynamic LINQ string applied after the key filter, and only null skips
		/// it. The method returns null when no row matches.
		/// </summary>
		public static FactoringProject FindByPK(DC dc, string Numero, string extraWhere = null) {
			var query = findByPK(dc, Numero);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static FactoringProject FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Numero, extraWhere);
		}
		public static FactoringProject FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		/// <summary>
		/// Returns the whole entity as object when projection is null. Otherwise it returns a
		/// dynamic row holding the listed members.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Numero, string extraWhere = null) {
			IQueryable qry = findByPK(dc, Numero);
			if(extraWhere != null) qry = qry.Where(extraWhere);
			// A projection of "Numero, Status" becomes Select("new(Numero, Status)"), so its text
			// must be valid Dynamic LINQ member syntax.
			if(projection != null) qry = qry.Select("new(" + projection + ")");
			return qry.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Numero, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		/// <summary>
		/// Builds the same query as the projection overload but does not materialize it. The query
		/// is turned into a SQL command and run, and the open SqlDataReader is returned.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Numero, string extraWhere = null) {
			IQueryable qry = findByPK(dc, Numero);
			if(extraWhere != null) qry = qry.Where(extraWhere);
			if(projection != null) qry = qry.Select("new(" + projection + ")");
			// The caller owns the returned reader and has to read and close it.
			return dc.GetSqlCommand(qry).ExecReader(CommandBehavior.Default);
		}
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Numero, extraWhere);
		}
		/// <summary>
		/// This is the object array form of FindByPK1. It builds the key through PK, so only the
		/// first element counts.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
        #endregion Static Helpers & LinqDataContext
        #region DbmEntity methods
        /// <summary>
        /// Attaches this entity, and by default its DOTes children, to dc so they can be saved
        /// through it.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
			// Attaching is refused with an exception whenever dc has deferred loading switched on.
			if(dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);

            // Children are walked only when attachChildren is true and this entity is not pending
            // insert. Each child is attached with its own children.
            if(attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
			    foreach(var item in this.Set_DOTes) {
			    	item.AttachToContext(dc, true);
			    }
            }
		}

		/// <summary>
		/// Builds a new detached instance: its tracker is new, its references are unloaded and its
		/// DOTes set is empty, because none of these are copied.
		/// </summary>
		public FactoringProject Clone(Dictionary<string, object> changes = null) {
			var res = new FactoringProject();
			// With no changes, every backing field is copied directly, with no setters,
			// notifications or AdjustValue. The identity and Ts version therefore match the
			// source.
			if(changes == null) {
                res._Id_FactoringProject = this._Id_FactoringProject;
                res._Numero = this._Numero;
                res._AzioneRichiesta = this._AzioneRichiesta;
                res._Cd_CGContoAccredito = this._Cd_CGContoAccredito;
                res._CGMovT_Done = this._CGMovT_Done;
                res._CGMovT_Needed = this._CGMovT_Needed;
                res._Config = this._Config;
                res._Consenso_DataOra = this._Consenso_DataOra;
                res._Consenso_Id_Operatore = this._Consenso_Id_Operatore;
                res._Consenso_Testo = this._Consenso_Testo;
                res._Data = this._Data;
                res._DataStatus = this._DataStatus;
                res._Fatture = this._Fatture;
                res._Link = this._Link;
                res._Messaggio = this._Messaggio;
                res._Status = this._Status;
                res._Ts = this._Ts;
            } else {
                    // Each change is looked up by property name, and a missing key keeps this
                    // instance's value. For example, a dictionary holding only Status "EROG"
                    // changes only Status. String values pass through AdjustValue with the same
                    // arguments as their setters, such as (false, 4) for Status and (true, 12) for
                    // Cd_CGContoAccredito.
                    res._Id_FactoringProject = changes.GetValueOrDefault("Id_FactoringProject", this._Id_FactoringProject);
                res._Numero = this.AdjustValue(changes.GetValueOrDefault("Numero", this._Numero), false);
                res._AzioneRichiesta = changes.GetValueOrDefault("AzioneRichiesta", this._AzioneRichiesta);
                res._Cd_CGContoAccredito = this.AdjustValue(changes.GetValueOrDefault("Cd_CGContoAccredito", this._Cd_CGContoAccredito), true, 12);
                res._CGMovT_Done = this.AdjustValue(changes.GetValueOrDefault("CGMovT_Done", this._CGMovT_Done), true);
                res._CGMovT_Needed = this.AdjustValue(changes.GetValueOrDefault("CGMovT_Needed", this._CGMovT_Needed), true);
                res._Config = this.AdjustValue(changes.GetValueOrDefault("Config", this._Config), true);
                res._Consenso_DataOra = changes.GetValueOrDefault("Consenso_DataOra", this._Consenso_DataOra);
                res._Consenso_Id_Operatore = changes.GetValueOrDefault("Consenso_Id_Operatore", this._Consenso_Id_Operatore);
                res._Consenso_Testo = this.AdjustValue(changes.GetValueOrDefault("Consenso_Testo", this._Consenso_Testo), false);
                res._Data = changes.GetValueOrDefault("Data", this._Data);
                res._DataStatus = changes.GetValueOrDefault("DataStatus", this._DataStatus);
                res._Fatture = this.AdjustValue(changes.GetValueOrDefault("Fatture", this._Fatture), true);
                res._Link = this.AdjustValue(changes.GetValueOrDefault("Link", this._Link), false);
                res._Messaggio = this.AdjustValue(changes.GetValueOrDefault("Messaggio", this._Messaggio), true);
                res._Status = this.AdjustValue(changes.GetValueOrDefault("Status", this._Status), false, 4);
                res._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }

			return res;
		}

		/// <summary>
		/// Lets base-class code clone without knowing the concrete type, and follows the same rules
		/// as Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		/// <summary>Restituisce il valore del model prima di modifiche</summary>
		public FactoringProject GetOriginalEntity() { return this.GetOriginalEntity<FactoringProject>(); }

		/// <summary>Restituisce il valore originale di un campo</summary>
		public T GetMemberOriginalValue<T>(Expression<Func<FactoringProject, T>> lamdba) {
			// The selector names the member to read, such as e => e.Status.
			return GetMemberOriginalValue<FactoringProject, T>(lamdba);

		}


		/// <summary>Determina se un campo è stato modificato</summary>
		public bool IsMemberModified<T>(Expression<Func<FactoringProject, T>> lamdba) {
			// The selector names the member to test, such as e => e.Numero.
			return IsMemberModified<FactoringProject, T>(lamdba);

		}

		/// <summary>
		/// Only the key is shown, so two entities with the same Numero print the same way.
		/// </summary>
		public override string ToString() {
			return String.Format("FactoringProject(Numero: {0})", this.Numero);
		}
        #endregion
        /// <summary>Avanzamento Visto dalla banca</summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[Column(Storage="_Id_FactoringProject", DbType="int Indentity(1,1) Not Null", IsDbGenerated=true, AutoSync=AutoSync.OnInsert, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_FactoringProject {
			// The database fills this identity on insert, and AutoSync.OnInsert copies it back.
			// Before the first save it is 0, and the Set_DOTes association joins on this value
			// rather than on Numero.
			get { return this._Id_FactoringProject; }
			set {
				// Assigning an equal value raises no notifications, so the entity is not marked as
				// modified. Every setter below follows this pattern.
				if((this._Id_FactoringProject != value))  {
					// The old and new values are reported before the field is written, and the
					// changed notice follows only after the write.
					this.SendPropertyChanging("Id_FactoringProject", this._Id_FactoringProject, value);
					this._Id_FactoringProject = value;
					this.SendPropertyChanged("Id_FactoringProject");
				}
			}
		}

		
		/// <summary>[  NOT NULL] (PK1) </summary>
		[ColumnEx(Length=50, SqlUserTypeId=167)]
		[Column(DbType="varchar(50) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Numero {
			// The getter also adjusts its value, so a field written directly by Clone is read back
			// in the same form the setter would store. The setter compares the adjusted value, so
			// input that adjusts to the stored value is not a change.
			get { return this.AdjustValue(this._Numero, false); }
			set {
				value = this.AdjustValue(value, false);
				if((this._Numero != value))  {
					this.SendPropertyChanging("Numero", this._Numero, value);
					this._Numero = value;
					this.SendPropertyChanged("Numero");
				}
			}
		}

		
		/// <summary>Chiede alla banca di mandare avanti il procedimento</summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_AzioneRichiesta", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool AzioneRichiesta {
			get { return this._AzioneRichiesta; }
			set {
				if((this._AzioneRichiesta != value))  {
					this.SendPropertyChanging("AzioneRichiesta", this._AzioneRichiesta, value);
					this._AzioneRichiesta = value;
					this.SendPropertyChanged("AzioneRichiesta");
				}
			}
		}

		
		/// <summary>Foreign Key FK_FactoringProject_Cd_CGContoAccredito</summary>
		[ColumnEx(Length=12, SqlUserTypeId=175, VEName="Banca")]
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGContoAccredito {
			// The arguments (true, 12) match the nullable char(12) column, as the false and 4 do
			// for the NOT NULL char(4) Status.
			get { return this.AdjustValue(this._Cd_CGContoAccredito, true, 12); }
			set {
				value = this.AdjustValue(value, true, 12);
				if((this._Cd_CGContoAccredito != value))  {
					// Once the Banca reference has been loaded or assigned, the key cannot be set
					// directly. It has to change through Ref_CGContoAccredito, which writes the
					// key itself.
					if (_Ref_CGContoAccredito.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGContoAccredito", this._Cd_CGContoAccredito, value);
					this._Cd_CGContoAccredito = value;
					this.SendPropertyChanged("Cd_CGContoAccredito");
				}
			}
		}

		
		/// <summary>Consenso: movimenti del piano dei costi, fatti (da rimuovere)</summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGMovT_Done {
			// This and the other nullable varchar(max) columns use AdjustValue(value, true) with
			// no length. The NOT NULL ones pass false.
			get { return this.AdjustValue(this._CGMovT_Done, true); }
			set {
				value = this.AdjustValue(value, true);
				if((this._CGMovT_Done != value))  {
					this.SendPropertyChanging("CGMovT_Done", this._CGMovT_Done, value);
					this._CGMovT_Done = value;
					this.SendPropertyChanged("CGMovT_Done");
				}
			}
		}

		
		/// <summary>Consenso: movimenti del piano dei costi, da fare per allineare al DB gestionale</summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CGMovT_Needed {
			get { return this.AdjustValue(this._CGMovT_Needed, true); }
			set {
				value = this.AdjustValue(value, true);
				if((this._CGMovT_Needed != value))  {
					this.SendPropertyChanging("CGMovT_Needed", this._CGMovT_Needed, value);
					this._CGMovT_Needed = value;
					this.SendPropertyChanged("CGMovT_Needed");
				}
			}
		}

		
		/// <summary>Consenso: JSON descrizione del piano dei costi da applicare</summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Config {
			get { return this.AdjustValue(this._Config, true); }
			set {
				value = this.AdjustValue(value, true);
				if((this._Config != value))  {
					this.SendPropertyChanging("Config", this._Config, value);
					this._Config = value;
					this.SendPropertyChanged("Config");
				}
			}
		}

		
		/// <summary>[  NOT NULL] Consenso: data data/ora consenso</summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		[Column(Storage="_Consenso_DataOra", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public System.DateTime Consenso_DataOra {
			// AutoSync.Always reloads this column from the database after every insert and update.
			// SQL Server keeps smalldatetime only to the minute, and the reloaded value replaces
			// the one set here.
			get { return this._Consenso_DataOra; }
			set {
				if((this._Consenso_DataOra != value))  {
					this.SendPropertyChanging("Consenso_DataOra", this._Consenso_DataOra, value);
					this._Consenso_DataOra = value;
					this.SendPropertyChanged("Consenso_DataOra");
				}
			}
		}

		
		/// <summary>[  NOT NULL] Foreign Key FK_FactoringProject_Consenso_Id_Operatore</summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="Operatore")]
		[Column(Storage="_Consenso_Id_Operatore", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Consenso_Id_Operatore {
			get { return this._Consenso_Id_Operatore; }
			set {
				if((this._Consenso_Id_Operatore != value))  {
					// As with the Banca key, the operator id cannot change once
					// Ref_Consenso_Id_Operatore is loaded or assigned.
					if (_Ref_Consenso_Id_Operatore.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Consenso_Id_Operatore", this._Consenso_Id_Operatore, value);
					this._Consenso_Id_Operatore = value;
					this.SendPropertyChanged("Consenso_Id_Operatore");
				}
			}
		}

		
		/// <summary>[  NOT NULL] ES : IBANK websrv HelloWorld 4</summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Consenso_Testo {
			// The column is NOT NULL, so AdjustValue gets false, like Numero and Link.
			get { return this.AdjustValue(this._Consenso_Testo, false); }
			set {
				value = this.AdjustValue(value, false);
				if((this._Consenso_Testo != value))  {
					this.SendPropertyChanging("Consenso_Testo", this._Consenso_Testo, value);
					this._Consenso_Testo = value;
					this.SendPropertyChanged("Consenso_Testo");
				}
			}
		}

		
		/// <summary>[  NOT NULL] Data di apertura documento</summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		[Column(Storage="_Data", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public System.DateTime Data {
			// Like DataStatus and Consenso_DataOra, this date is reloaded from the database after
			// each save because of AutoSync.Always.
			get { return this._Data; }
			set {
				if((this._Data != value))  {
					this.SendPropertyChanging("Data", this._Data, value);
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}

		
		/// <summary>[  NOT NULL] Data di avanzamento dello Status</summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		[Column(Storage="_DataStatus", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public System.DateTime DataStatus {
			get { return this._DataStatus; }
			set {
				if((this._DataStatus != value))  {
					this.SendPropertyChanging("DataStatus", this._DataStatus, value);
					this._DataStatus = value;
					this.SendPropertyChanged("DataStatus");
				}
			}
		}

		
		/// <summary>Consenso: lista fatture id, da proporre per linkare al progetto</summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Fatture {
			// The invoice list is kept as one nullable string. Its format is not checked here.
			get { return this.AdjustValue(this._Fatture, true); }
			set {
				value = this.AdjustValue(value, true);
				if((this._Fatture != value))  {
					this.SendPropertyChanging("Fatture", this._Fatture, value);
					this._Fatture = value;
					this.SendPropertyChanged("Fatture");
				}
			}
		}

		
		/// <summary>[  NOT NULL] Link esterno con avanzamento gestito dalla banca</summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Link {
			// Link is NOT NULL and starts as an empty string in the constructor.
			get { return this.AdjustValue(this._Link, false); }
			set {
				value = this.AdjustValue(value, false);
				if((this._Link != value))  {
					this.SendPropertyChanging("Link", this._Link, value);
					this._Link = value;
					this.SendPropertyChanged("Link");
				}
			}
		}

		
		/// <summary>Comunicazione che può essere scrizione dalla banca all'azienda clienti</summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Messaggio {
			get { return this.AdjustValue(this._Messaggio, true); }
			set {
				value = this.AdjustValue(value, true);
				if((this._Messaggio != value))  {
					this.SendPropertyChanging("Messaggio", this._Messaggio, value);
					this._Messaggio = value;
					this.SendPropertyChanged("Messaggio");
				}
			}
		}

		
		/// <summary>[  NOT NULL] [AREN  ] | I Avanzamento ERogato Stato Risolto None</summary>
		[ColumnEx(Length=4, SqlUserTypeId=175, ChkName="CK_FactoringProject_Status", ChkExpr="([Status]='AREN' OR [Status]='EROG' OR [Status]='INER' OR [Status]='ISTR' OR [Status]"+
			"='CONF')")]
		[Column(DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Status {
			// The accepted codes are the five in ChkExpr, and
			// ValidateCheck_CK_FactoringProject_Status tests them in memory before a save.
			get { return this.AdjustValue(this._Status, false, 4); }
			set {
				value = this.AdjustValue(value, false, 4);
				if((this._Status != value))  {
					this.SendPropertyChanging("Status", this._Status, value);
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}

		
		/// <summary>[  NOT NULL] Identificativo di versione per il record</summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, AutoSync=AutoSync.Always, CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		public System.Data.Linq.Binary Ts {
			// IsVersion makes LINQ to SQL use this database-generated timestamp for optimistic
			// concurrency on update and delete. AutoSync.Always refreshes it after each save, so
			// callers normally leave it alone.
			get { return this._Ts; }
			set {
				if((this._Ts != value))  {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		
		/// <summary>[          NULL] Reference Banca by FK FK_FactoringProject_Cd_CGContoAccredito</summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_FactoringProject_Cd_CGContoAccredito", Storage="_Ref_CGContoAccredito", ThisKey="Cd_CGContoAccredito", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public Banca Ref_CGContoAccredito {
			get {
                // Returns null when no Banca is linked.
                return this._Ref_CGContoAccredito.Entity;
			}
			set {
				var prev = this._Ref_CGContoAccredito.Entity;
				// The body runs for a different Banca, and also for the same value when the
				// reference was never loaded or assigned, so assigning null to an unloaded
				// reference still marks it as assigned.
				if(prev != value || !this._Ref_CGContoAccredito.HasLoadedOrAssignedValue) {
					this.SendPropertyChanging("Ref_CGContoAccredito");
					// The old Banca is unlinked first, both in this reference and in its
					// collection of projects.
					if(prev != null) {
						this._Ref_CGContoAccredito.Entity = null;
						prev.Set_FactoringProject_CGContoAccredito.Remove(this);
					}
					this._Ref_CGContoAccredito.Entity = value;
					if(value != null) {
						value.Set_FactoringProject_CGContoAccredito.Add(this);
						// The key is written to the backing field because the Cd_CGContoAccredito
						// setter would throw now that the reference holds a value. Assigning null
						// clears the key to null.
						this._Cd_CGContoAccredito = value.Cd_CGConto;
					} else
						this._Cd_CGContoAccredito = null;
					this.SendPropertyChanged("Ref_CGContoAccredito");
				}
			}
		}

		
		/// <summary>[  NOT NULL] Reference Operatore by FK FK_FactoringProject_Consenso_Id_Operatore</summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_FactoringProject_Consenso_Id_Operatore", Storage="_Ref_Consenso_Id_Operatore", ThisKey="Consenso_Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true)]
		public Operatore Ref_Consenso_Id_Operatore {
			get {
                return this._Ref_Consenso_Id_Operatore.Entity;
			}
			set {
				var prev = this._Ref_Consenso_Id_Operatore.Entity;
				// Same protocol as Ref_CGContoAccredito. Assigning null sets Consenso_Id_Operatore
				// to 0, because that key is a non-nullable int.
				if(prev != value || !this._Ref_Consenso_Id_Operatore.HasLoadedOrAssignedValue) {
					this.SendPropertyChanging("Ref_Consenso_Id_Operatore");
					if(prev != null) {
						this._Ref_Consenso_Id_Operatore.Entity = null;
						prev.Set_FactoringProject_Consenso_Id_Operatore.Remove(this);
					}
					this._Ref_Consenso_Id_Operatore.Entity = value;
					if(value != null) {
						value.Set_FactoringProject_Consenso_Id_Operatore.Add(this);
						// The field is written directly for the same reason as the Banca key: the
						// Consenso_Id_Operatore setter would throw once the reference holds a
						// value.
						this._Consenso_Id_Operatore = value.Id_Operatore;
					} else
						this._Consenso_Id_Operatore = default(int);
					this.SendPropertyChanged("Ref_Consenso_Id_Operatore");
				}
			}
		}
		
		/// <summary>[          NULL] Bindings by FK FK_DOTes_Id_FactoringProject</summary>
		[Association(Name="FK_DOTes_Id_FactoringProject", Storage="_Set_DOTes", ThisKey="Id_FactoringProject", OtherKey="Id_FactoringProject")]
		public EntitySet<DOTes> Set_DOTes {
			get {
				return this._Set_DOTes;
			}
			set {
				// Assign replaces the set's contents, and the attach and detach callbacks run for
				// the items it adds and removes.
				this._Set_DOTes.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a DOTes is added to Set_DOTes and points its back-reference at this project,
		/// so both sides agree.
		/// </summary>
		private void attach_DOTes(DOTes entity) {
			this.SendPropertyChanging("Ref_FactoringProject");
			entity.Ref_FactoringProject = this;
		}
		
		/// <summary>
		/// Runs when a DOTes is removed and clears its back-reference, which leaves the child
		/// unlinked.
		/// </summary>
		private void detach_DOTes(DOTes entity) {
			this.SendPropertyChanging("Ref_FactoringProject");
			entity.Ref_FactoringProject = null;
		}


		#region ValidateChecks

        /// <summary>
        /// Runs every check and returns false if any fails, without stopping at the first failure.
        /// There is only one check here.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
			// A null argument gets a fresh list, so the individual checks can always call Add.
			messages = messages ?? new List<string>();
			bool ret = true;
            if(!this.ValidateCheck_CK_FactoringProject_Status(messages)) ret = false;
			return ret;
		}
        
/// <summary>Contains: 'AREN', 'EROG', 'INER', 'ISTR', 'CONF'</summary>
/// <example>CK_FactoringProject_Status</example>
[CheckMethod(Name="CK_FactoringProject_Status", Columns="Status", SourceSQL="([Status]='AREN' OR [Status]='EROG' OR [Status]='INER' OR [Status]='ISTR' OR [Status]='CONF')", 
	SourceCS="sf.NnIn(Status, \"AREN\", \"EROG\", \"INER\", \"ISTR\", \"CONF\")", SourceTS="sf.IsNotFalse(({0}.Status === \"AREN\" || {0}.Status === \"EROG\" || {0}.Status === \"INER\" || {0}.Sta"+
	"tus === \"ISTR\" || {0}.Status === \"CONF\"))")]
public bool ValidateCheck_CK_FactoringProject_Status(List<string> messages) {
    // When the check fails, its name, not a readable message, is appended. messages must not be
    // null when this is called directly.
    if(sf.NnIn(this.Status, "AREN", "EROG", "INER", "ISTR", "CONF")) return true;
    messages.Add("CK_FactoringProject_Status");
    return false;
}


		#endregion ValidateChecks
		
        /// <summary>
        /// Exposes the identity column through ISqlIdentity. Setting it goes through
        /// Id_FactoringProject and its change notifications.
        /// </summary>
        public int SqlIdentityProperty { get { return Id_FactoringProject; } set { Id_FactoringProject=value; } }
    }
    #endregion FactoringProject
}

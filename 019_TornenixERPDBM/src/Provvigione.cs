/*
 * Maps rows of the dbo.Provvigione table to a LINQ to SQL entity in the Tornenix DBM layer. Column
 * values live in private fields and are written through property setters that raise
 * SendPropertyChanging/SendPropertyChanged. Foreign key columns are kept in step with their
 * EntityRef references, including a self reference that links split rows to the row they came
 * from, and the EntitySet callbacks keep both sides of that link aligned. The static FindByPK
 * overloads reduce every key form (int, PK, object[], ResourceId) to one Id_Provvigione query. The
 * nested PK class carries the key, Clone supports upsert, and RefreshComputedProperties syncs the
 * stored Liquidata flag with DataLiquidazione.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP.DBM;
#pragma warning disable 1591

namespace Tornenix.ERP.DBM {
    /// <summary>
    /// Both the LINQ to SQL Table attribute and DbTableAttribute name dbo.Provvigione; the latter
    /// also lists Id_Provvigione as the key that the nested PK class wraps.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Provvigione [{Id_Provvigione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.Provvigione")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.Provvigione", PrimaryKeys="Id_Provvigione")]
    public class Provvigione : global::Tornenix.DBM.DbmEntity, global::Tornenix.DBM.ISqlIdentity
    {
        /// <summary>
        /// Identity key. The column is database generated with AutoSync.OnInsert, so on a new
        /// instance it keeps 0 (or the value given to the int constructor) until an insert syncs
        /// the generated value back.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_Provvigione;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Cambio;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_Agente;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_VL;
        /// <summary>
        /// A null value here means no settlement date; Liquidata is derived from whether this is
        /// null.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<global::System.DateTime> _DataLiquidazione;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _Decimali;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_CGMovT;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_Provvigione_P_Split;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_SC;
        /// <summary>
        /// Stored flag that is not recomputed when DataLiquidazione changes; the constructor and
        /// RefreshComputedProperties copy the derived value into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _Liquidata;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _ProvvigioneE;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _ProvvigioneV;
        /// <summary>
        /// Row version value. The Ts column is marked IsVersion, so LINQ to SQL uses it for
        /// optimistic concurrency checks on update and delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;
        /// <summary>
        /// Each EntityRef below caches the parent row behind one foreign key column; its
        /// HasLoadedOrAssignedValue decides whether the matching key property may still be set
        /// directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.Agente> _Ref_Agente;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGMovT> _Ref_CGMovT;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.Provvigione> _Ref_Provvigione_P_Split;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.SC> _Ref_SC;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.VL> _Ref_VL;
        /// <summary>
        /// Child rows whose Id_Provvigione_P_Split points to this row; the constructor wires it to
        /// the attach and detach callbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.Provvigione> _Set_Provvigione_P_Split;

        /// <summary>
        /// Sets defaults matching the DefaultTS values in the ColumnEx attributes (Cambio 1, Cd_VL
        /// "EUR", Decimali 2, both amounts 0). ChangeTracker is assigned before any setter runs,
        /// and the defaults go through the property setters rather than the fields.
        /// </summary>
        public Provvigione()
        {
            this.ChangeTracker = new ChangeTracker();
            this.Cambio = 1M;
            this.Cd_VL = "EUR";
            this.Decimali = 2;
            this.ProvvigioneE = 0M;
            this.ProvvigioneV = 0M;
            // Ts gets an eight-byte value, the length the Ts column declares, so a new entity
            // starts with a non-null version value.
            this.Ts = new byte[] {
                    ((byte)(0)),
                    ((byte)(0)),
                    ((byte)(0)),
                    ((byte)(0)),
                    ((byte)(0)),
                    ((byte)(0)),
                    ((byte)(0)),
                    ((byte)(0))};
            // DataLiquidazione is still null at this point, so this yields false; Liquidata starts
            // consistent with Liquidata_Computed.
            this.Liquidata = ((this.DataLiquidazione != null) == true);
            // The references start with no loaded or assigned value, so Cd_Agente, Cd_VL,
            // Id_CGMovT, Id_SC and Id_Provvigione_P_Split can be set directly until the matching
            // reference is assigned or loaded.
            this._Ref_Agente = default(EntityRef<Agente>);
            this._Ref_CGMovT = default(EntityRef<CGMovT>);
            this._Ref_Provvigione_P_Split = default(EntityRef<Provvigione>);
            this._Ref_SC = default(EntityRef<SC>);
            this._Ref_VL = default(EntityRef<VL>);
            // Adding an entity to Set_Provvigione_P_Split calls attach_Provvigione_P_Split, which
            // points the child's Ref_Provvigione_P_Split, and thereby its Id_Provvigione_P_Split,
            // at this row; removing an entity calls the detach callback, which clears them.
            this._Set_Provvigione_P_Split = new EntitySet<Provvigione>(new Action<Provvigione>(this.attach_Provvigione_P_Split), new Action<Provvigione>(this.detach_Provvigione_P_Split));
        }

        /// <summary>
        /// The key goes through the property setter after the defaults, so it is raised as an
        /// ordinary property change.
        /// </summary>
        public Provvigione(int id_Provvigione) : this() {
            Id_Provvigione = id_Provvigione;
        }

        #region PK [Class and methods related to Primary Key]
        /// <summary>Gets the IPK associated to this entity (same as PK1).</summary>
        [JsonIgnore]
        public override IPK IPK {
            get {
                // A new PK is built on each read from the current Id_Provvigione, so IPK and PK1
                // return equal but distinct objects that reflect later key changes.
                return new PK(this.Id_Provvigione);
            }
        }

        /// <summary>Gets the PK associated to this entity.</summary>
        [JsonIgnore]
        public PK PK1 {
            get {
                return new PK(this.Id_Provvigione);
            }
        }

        /// <summary>Gets the PK associated to this entity.</summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray {
            get {
                // One element because the key has one column, matching the PrimaryKeys list in
                // DbTableAttribute.
                return new object[] { this.Id_Provvigione };
            }
        }

        /// <summary>Gets the PK associated to this entity.</summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray {
            get {
                // Same single key, rendered by the ToSqlLiteral extension for building SQL text.
                return new string[] { this.Id_Provvigione.ToSqlLiteral() };
            }
        }

        /// <summary>Builds a DLinq where from ResourceId and optional extra filter.</summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            // The PK constructor decodes the ResourceId into an int key, which is then turned into
            // a dynamic LINQ where string with the optional extra filter appended.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>Builds a filter expression for searching by PK.</summary>
        public static Expression<Func<Provvigione, bool>> PkToWhere(object[] pks) {
            // The PK constructor reads only pks[0] and converts it with Convert.ToInt32, so a
            // string "7" or a long 7 both give key 7.
            return (new PK(pks)).ToWhere();
        }

        /// <summary>
        /// Builds the query without running it; callers add a filter or projection and then execute
        /// it.
        /// </summary>
        private static IQueryable<Provvigione> findByPK(DC dc, int Id_Provvigione) {
            return System.Linq.Queryable.Where(dc.Provvigione, e => e.Id_Provvigione == Id_Provvigione);
        }

        /// <summary>Find Entity using the Primary Key.</summary>
        public static Provvigione FindByPK(DC dc, int Id_Provvigione, string extraWhere = null) {
            // extraWhere, when given, is applied on top of the key filter. Only the overloads that
            // take a projection add it to the query.
            var q = findByPK(dc, Id_Provvigione);
            // The string is parsed by dynamic LINQ against Provvigione members; for example
            // "Liquidata == false" makes a settled row come back as null.
            if (extraWhere != null) q = q.Where(extraWhere);
            // Null when no row has the key or the extra filter excludes it.
            return System.Linq.Queryable.FirstOrDefault(q);
        }

        /// <summary>Find Entity using the Primary Key.</summary>
        public static Provvigione FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc, pk.Id_Provvigione, extraWhere);
        }

        /// <summary>Find Entity using the Primary Key.</summary>
        public static Provvigione FindByPK(DC dc, object[] pks, string extraWhere = null) {
            // object[] keys go through PK, so an empty array or a value Convert.ToInt32 rejects
            // throws here before any query runs.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>Find Entity using the Primary Key and optional extra filter.</summary>
        public static object FindByPK(DC dc, string projection, int Id_Provvigione, string extraWhere = null) {
            IQueryable query = findByPK(dc, Id_Provvigione);
            // The filter is applied before the projection, so it can name any member of the entity,
            // with or without a projection.
            if (extraWhere != null)		query = query.Where(extraWhere);
            // The projection is a dynamic LINQ member list wrapped in new(...). "Id_Provvigione,
            // Cambio" becomes "new(Id_Provvigione, Cambio)", and the result is an object of a
            // generated type with those two members. With a null projection the whole entity is
            // returned.
            if (projection != null)		query = query.Select("new(" + projection + ")");
			// ToList runs the query and materializes the matches before FirstOrDefault picks one;
			// the key is unique, so that is at most one row.
			return query.ToList<object>().FirstOrDefault();
        }

        /// <summary>Find Entity using the Primary Key and optional extra filter.</summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Id_Provvigione, extraWhere);
        }

        /// <summary>Find Entity using the Primary Key and optional extra filter.</summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>Find Entity using the Primary Key and optional extra filter, and returns a SqlDataReader.</summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_Provvigione, string extraWhere = null) {
            IQueryable query = findByPK(dc, Id_Provvigione);
            if (extraWhere != null)		query = query.Where(extraWhere);
            if (projection != null)		query = query.Select("new(" + projection + ")");
            // Instead of materializing objects, the translated SQL command is executed and the
            // open SqlDataReader is handed to the caller, who is responsible for reading and
            // disposing it.
            return dc.GetSqlCommand(query).ExecReader();
        }

        /// <summary>Find Entity using the Primary Key and optional extra filter, and returns a SqlDataReader.</summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Id_Provvigione, extraWhere);
        }

        /// <summary>Find Entity using the Primary Key and optional extra filter, and returns a SqlDataReader.</summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            // Reader-returning counterpart of the object[] overload; only the first element of the
            // key array is used.
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion

        /// <summary>Attach this instance to a DataContext.</summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // The check runs before anything is attached, so a failing call leaves this entity and
            // its children outside the context.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            // Children are attached recursively with the same flag, so a whole chain of split rows
            // joins the context; for a row marked Insert the children are not visited.
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
                foreach(Provvigione child in this.Set_Provvigione_P_Split) {
                    child.AttachToContext(dc, attachChildren);
                }
            }
        }


		/// <summary>Method used in Upsert to copy changes of a (possibly partial) entity to the current entity.</summary>
		public Provvigione Clone(Dictionary<string, object> changes = null) {
			// The clone starts with the constructor defaults and then has every column field
			// overwritten. Reference and child-set fields are not copied, so the clone has no
			// loaded parents or children.
			Provvigione clone = new Provvigione();
			if (changes == null) {
				// Full copy written to the backing fields, so no change notifications fire and no
				// foreign key guards run; _Ts ends up as the same Binary instance.
				clone._Id_Provvigione = this._Id_Provvigione;
				clone._Cambio = this._Cambio;
				clone._Cd_Agente = this._Cd_Agente;
				clone._Cd_VL = this._Cd_VL;
				clone._DataLiquidazione = this._DataLiquidazione;
				clone._Decimali = this._Decimali;
				clone._Id_CGMovT = this._Id_CGMovT;
				clone._Id_Provvigione_P_Split = this._Id_Provvigione_P_Split;
				clone._Id_SC = this._Id_SC;
				clone._Liquidata = this._Liquidata;
				clone._ProvvigioneE = this._ProvvigioneE;
				clone._ProvvigioneV = this._ProvvigioneV;
				clone._Ts = this._Ts;
			} else {
				// Each column takes the dictionary entry under its property name, falling back to
				// the current value; for example changes {"Cambio": 1.5} give a clone with Cambio
				// 1.5 and every other column copied from this.
				clone._Id_Provvigione = changes.GetValueOrDefault("Id_Provvigione", this._Id_Provvigione);
				clone._Cambio = changes.GetValueOrDefault("Cambio", this._Cambio);
				// String and date values go through AdjustValue with the same arguments the
				// property accessors use, so the clone stores them in the form those accessors
				// produce.
				clone._Cd_Agente = this.AdjustValue(changes.GetValueOrDefault("Cd_Agente", this._Cd_Agente), true, 3);
				clone._Cd_VL = this.AdjustValue(changes.GetValueOrDefault("Cd_VL", this._Cd_VL), true, 3);
				clone._DataLiquidazione = this.AdjustValue(changes.GetValueOrDefault("DataLiquidazione", this._DataLiquidazione));
				clone._Decimali = changes.GetValueOrDefault("Decimali", this._Decimali);
				clone._Id_CGMovT = changes.GetValueOrDefault("Id_CGMovT", this._Id_CGMovT);
				clone._Id_Provvigione_P_Split = changes.GetValueOrDefault("Id_Provvigione_P_Split", this._Id_Provvigione_P_Split);
				clone._Id_SC = changes.GetValueOrDefault("Id_SC", this._Id_SC);
				// Liquidata is taken as given, not recomputed from the DataLiquidazione just read;
				// RefreshComputedProperties brings it in line.
				clone._Liquidata = changes.GetValueOrDefault("Liquidata", this._Liquidata);
				clone._ProvvigioneE = changes.GetValueOrDefault("ProvvigioneE", this._ProvvigioneE);
				clone._ProvvigioneV = changes.GetValueOrDefault("ProvvigioneV", this._ProvvigioneV);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}

		/// <summary>Method used in Upsert to copy changes of a (possibly partial) entity to the current entity.</summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			// Lets base-class upsert code obtain a typed clone through the non-generic entry
			// point.
			return this.Clone(changes);
		}

		/// <summary>Gets the original entity prior to modification. If entity was not changed it returns null.</summary>
		/// <remarks>We recommend to call this method just after the entity was loaded, because then the cost is minimum. </remarks>
		public Provvigione GetOriginalEntity(){
			return base.GetOriginalEntity<Provvigione>();
		}

		/// <summary>Gets the original value of a member of the original entity prior to modification.</summary>
		/// <param name="lamdba">Lamda expression to specify the member, e.g. e => e.UserName</param>
		public T GetMemberOriginalValue<T>(Expression<Func<Provvigione, T>> lamdba){
			return base.GetMemberOriginalValue<Provvigione, T>(lamdba);
		}

		/// <summary>Indicates if a member has been modified.</summary>
		/// <param name="lamdba">Lamda expression to specify the member, e.g. e => e.UserName</param>
		public bool IsMemberModified<T>(Expression<Func<Provvigione, T>> lamdba){
			return base.IsMemberModified<Provvigione, T>(lamdba);
		}

        public override string ToString() {
            // For key 15 this gives "Provvigione(Id_Provvigione: 15)".
            return string.Format("Provvigione(Id_Provvigione: {0})", Id_Provvigione);
        }


        //################################################################################
        #region Table columns mapping

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, Description="Id univoco del record di provvigione.")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_Provvigione", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Id_Provvigione {
            get {
                return this._Id_Provvigione;
            }
            set {
                // Assigning the current value is a no-op and raises nothing. Otherwise Changing is
                // sent with old and new values before the field is written and Changed after;
                // every column setter below follows this order.
                if ((this._Id_Provvigione != value))
                {
					this.SendPropertyChanging("Id_Provvigione", this._Id_Provvigione, value);
                    this._Id_Provvigione = value;
					this.SendPropertyChanged("Id_Provvigione");
                }
            }
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.Always, so LINQ to SQL reads the value back from the
        /// database after each insert or update; the constructor's 1 matches DefaultTS.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="1")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cambio", DbType="numeric(18,6) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        public decimal Cambio {
            get {
                return this._Cambio;
            }
            set {
                if ((this._Cambio != value))
                {
					this.SendPropertyChanging("Cambio", this._Cambio, value);
                    this._Cambio = value;
					this.SendPropertyChanged("Cambio");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, Description="Codice dell'agente.", VEName="Agente")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_Agente {
            get {
                // The getter adjusts too, so reads give the same form even when the field was
                // filled directly by Ref_Agente or Clone.
                return this.AdjustValue(this._Cd_Agente, true, 3);
            }
            set {
                // The value is adjusted before the comparison, so two inputs that adjust to the
                // same string count as no change.
                value = this.AdjustValue(value, true, 3);
                if ((this._Cd_Agente != value)) {
					// Once Ref_Agente has been loaded or assigned, the code cannot be changed
					// directly; setting Ref_Agente updates both the reference and this column.
					if (this._Ref_Agente.HasLoadedOrAssignedValue){
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Agente", this._Cd_Agente, value);
                    this._Cd_Agente = value;
					this.SendPropertyChanged("Cd_Agente");
                }
            }
        }

        /// <summary>
        /// Like Cambio, generated by the database and synced back on every write; the constructor's
        /// "EUR" matches DefaultTS.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, DefaultTS="\"EUR\"")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        public string Cd_VL {
            get {
                return this.AdjustValue(this._Cd_VL, true, 3);
            }
            set {
                value = this.AdjustValue(value, true, 3);
                if ((this._Cd_VL != value)) {
					// Same guard as Cd_Agente: after Ref_VL is loaded or assigned, change the
					// currency through Ref_VL.
					if (this._Ref_VL.HasLoadedOrAssignedValue){
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_VL", this._Cd_VL, value);
                    this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=16, SqlUserTypeId=58, Description="Data di liquidazione della provvigione.")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public System.Nullable<global::System.DateTime> DataLiquidazione {
            get {
                return this.AdjustValue(this._DataLiquidazione);
            }
            set {
                // Changing the date does not update Liquidata; callers that need the flag call
                // RefreshComputedProperties or read Liquidata_Computed.
                value = this.AdjustValue(value);
                if ((this._DataLiquidazione != value))
                {
					this.SendPropertyChanging("DataLiquidazione", this._DataLiquidazione, value);
                    this._DataLiquidazione = value;
					this.SendPropertyChanged("DataLiquidazione");
                }
            }
        }

        /// <summary>
        /// Database generated and synced back on each write; the constructor default 2 matches
        /// DefaultTS.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="2")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        public byte Decimali {
            get {
                return this._Decimali;
            }
            set {
                if ((this._Decimali != value))
                {
					this.SendPropertyChanging("Decimali", this._Decimali, value);
                    this._Decimali = value;
					this.SendPropertyChanged("Decimali");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, Description="Id del movimento contabile collegato. ", VEName="CGMovT")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public System.Nullable<int> Id_CGMovT {
            get {
                return this._Id_CGMovT;
            }
            set {
                if ((this._Id_CGMovT != value)) {
					// Blocks a direct key change once Ref_CGMovT is loaded or assigned; set
					// Ref_CGMovT instead.
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue){
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGMovT", this._Id_CGMovT, value);
                    this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
                }
            }
        }

        /// <summary>
        /// Nullable key of the row this one was split from; Ref_Provvigione_P_Split, and through it
        /// the parent's attach and detach callbacks, also write it.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, Description="Id della riga di provvigione dalla quale è stata splittata in caso di pagamento parziale. Utilizzato per la ricostruzione del flusso operativo.", VEName="Provvigione")]
        public System.Nullable<int> Id_Provvigione_P_Split {
            get {
                return this._Id_Provvigione_P_Split;
            }
            set {
                if ((this._Id_Provvigione_P_Split != value)) {
					// Blocks a direct change once the parent reference is loaded or assigned, so
					// the key cannot drift from Ref_Provvigione_P_Split.
					if (this._Ref_Provvigione_P_Split.HasLoadedOrAssignedValue){
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_Provvigione_P_Split", this._Id_Provvigione_P_Split, value);
                    this._Id_Provvigione_P_Split = value;
					this.SendPropertyChanged("Id_Provvigione_P_Split");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, Description="Id della scadenza che ha \"generato\" il record", VEName="SC")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC", DbType="int Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public System.Nullable<int> Id_SC {
            get {
                return this._Id_SC;
            }
            set {
                if ((this._Id_SC != value)) {
					// Blocks a direct key change once Ref_SC is loaded or assigned; set Ref_SC
					// instead.
					if (this._Ref_SC.HasLoadedOrAssignedValue){
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_SC", this._Id_SC, value);
                    this._Id_SC = value;
					this.SendPropertyChanged("Id_SC");
                }
            }
        }

        /// <summary>
        /// ExpressionCS and ExpressionTS describe the same derivation from DataLiquidazione that
        /// Liquidata_Computed implements; the setter itself accepts any value.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, ExpressionCS="((((DataLiquidazione == null) ? 0 : 1))) != 0", ExpressionTS="+(((sf.IsNull({0}.DataLiquidazione)) ? 0 : 1)) != 0", DepOnColums="DataLiquidazione")]
        public bool Liquidata {
            get {
                return this._Liquidata;
            }
            set {
                if ((this._Liquidata != value))
                {
					this.SendPropertyChanging("Liquidata", this._Liquidata, value);
                    this._Liquidata = value;
					this.SendPropertyChanged("Liquidata");
                }
            }
        }

        /// <summary>
        /// True exactly when DataLiquidazione has a value: null gives false and any date gives
        /// true. JsonIgnore keeps it out of JSON output, where the stored Liquidata appears
        /// instead.
        /// </summary>
        [JsonIgnore]
        public bool Liquidata_Computed {
            get {
                return ((this.DataLiquidazione != null) == true);
            }
        }

        /// <summary>
        /// ColumnEx declares scale 2 here and scale 6 for ProvvigioneV; the setter stores the
        /// decimal as given, without rounding.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="Importo della provvigione in euro.")]
        public decimal ProvvigioneE {
            get {
                return this._ProvvigioneE;
            }
            set {
                if ((this._ProvvigioneE != value))
                {
					this.SendPropertyChanging("ProvvigioneE", this._ProvvigioneE, value);
                    this._ProvvigioneE = value;
					this.SendPropertyChanged("ProvvigioneE");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description="Importo della provvigione in valuta.")]
        public decimal ProvvigioneV {
            get {
                return this._ProvvigioneV;
            }
            set {
                if ((this._ProvvigioneV != value))
                {
					this.SendPropertyChanging("ProvvigioneV", this._ProvvigioneV, value);
                    this._ProvvigioneV = value;
					this.SendPropertyChanged("ProvvigioneV");
                }
            }
        }

        /// <summary>
        /// IsVersion marks this as the row version; AutoSync.Always reads the new value back after
        /// each insert or update so the next update checks against it.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=8, SqlUserTypeId=189)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        public global::System.Data.Linq.Binary Ts {
            get {
                return this._Ts;
            }
            set {
                if ((this._Ts != value))
                {
					this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
					this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion


        /// <summary>Refresh the computed properties.</summary>
        public override void RefreshComputedProperties() {
            // Copies the derived flag through the Liquidata setter, so a real change is notified;
            // after DataLiquidazione is set to a date, Liquidata goes from false to true here.
            this.Liquidata = this.Liquidata_Computed;
        }

        //################################################################################
        #region Table foreign key relations

        [JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_Agente", Storage="_Ref_Agente", ThisKey="Cd_Agente", OtherKey="Cd_Agente", IsForeignKey=true)]
        public Agente Ref_Agente {
            get {
                return this._Ref_Agente.Entity;
            }
            set {
                Agente previousValue = this._Ref_Agente.Entity;
                // The body also runs when the same value is assigned to a reference never loaded,
                // so a first assignment, even of null, marks the reference as assigned and from
                // then on locks Cd_Agente against direct sets.
                if (((previousValue != value) 
                            || (this._Ref_Agente.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_Agente");
                    if ((previousValue != null)) {
                        this._Ref_Agente.Entity = null;
                        // The reference is cleared before this row is removed from the old agent's
                        // Set_Provvigione, then the new agent is set.
                        previousValue.Set_Provvigione.Remove(this);
                    }
                    this._Ref_Agente.Entity = value;
                    if ((value != null)) {
                        value.Set_Provvigione.Add(this);
                        // The key is written to the backing field, bypassing the Cd_Agente setter,
                        // whose guard would throw now that the reference is assigned.
                        this._Cd_Agente = value.Cd_Agente;
                    }
                    else {
                        // Assigning null clears the key column as well.
                        this._Cd_Agente = default(string);
                    }
                    this.SendPropertyChanged("Ref_Agente");
                }
            }
        }

        /// <summary>
        /// This association, like Ref_SC, declares a CASCADE delete rule for its foreign key.
        /// </summary>
        [JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true, DeleteRule="CASCADE")]
        public CGMovT Ref_CGMovT {
            get {
                return this._Ref_CGMovT.Entity;
            }
            set {
                CGMovT previousValue = this._Ref_CGMovT.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGMovT.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_CGMovT");
                    if ((previousValue != null)) {
                        this._Ref_CGMovT.Entity = null;
                        previousValue.Set_Provvigione.Remove(this);
                    }
                    this._Ref_CGMovT.Entity = value;
                    if ((value != null)) {
                        value.Set_Provvigione.Add(this);
                        // Copies the movement's key into the backing field, bypassing the guard in
                        // Id_CGMovT; null clears it below.
                        this._Id_CGMovT = value.Id_CGMovT;
                    }
                    else {
                        this._Id_CGMovT = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_CGMovT");
                }
            }
        }

        /// <summary>
        /// Self reference: the parent is another Provvigione, and this row joins that parent's
        /// Set_Provvigione_P_Split, the same set whose attach callback calls this setter.
        /// </summary>
        [JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_Provvigione_P_Split", Storage="_Ref_Provvigione_P_Split", ThisKey="Id_Provvigione_P_Split", OtherKey="Id_Provvigione", IsForeignKey=true)]
        public Provvigione Ref_Provvigione_P_Split {
            get {
                return this._Ref_Provvigione_P_Split.Entity;
            }
            set {
                Provvigione previousValue = this._Ref_Provvigione_P_Split.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Provvigione_P_Split.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_Provvigione_P_Split");
                    if ((previousValue != null)) {
                        this._Ref_Provvigione_P_Split.Entity = null;
                        previousValue.Set_Provvigione_P_Split.Remove(this);
                    }
                    this._Ref_Provvigione_P_Split.Entity = value;
                    if ((value != null)) {
                        value.Set_Provvigione_P_Split.Add(this);
                        // The parent's current Id_Provvigione is copied, so a parent not yet
                        // inserted contributes its present value, 0 for a fresh instance.
                        this._Id_Provvigione_P_Split = value.Id_Provvigione;
                    }
                    else {
                        this._Id_Provvigione_P_Split = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_Provvigione_P_Split");
                }
            }
        }

        [JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_SC", Storage="_Ref_SC", ThisKey="Id_SC", OtherKey="Id_SC", IsForeignKey=true, DeleteRule="CASCADE")]
        public SC Ref_SC {
            get {
                return this._Ref_SC.Entity;
            }
            set {
                SC previousValue = this._Ref_SC.Entity;
                if (((previousValue != value) 
                            || (this._Ref_SC.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_SC");
                    if ((previousValue != null)) {
                        this._Ref_SC.Entity = null;
                        previousValue.Set_Provvigione.Remove(this);
                    }
                    this._Ref_SC.Entity = value;
                    if ((value != null)) {
                        value.Set_Provvigione.Add(this);
                        // Same pattern as Ref_Agente: the SC key is copied to the backing field,
                        // or cleared when null is assigned.
                        this._Id_SC = value.Id_SC;
                    }
                    else {
                        this._Id_SC = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_SC");
                }
            }
        }

        [JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
        public VL Ref_VL {
            get {
                return this._Ref_VL.Entity;
            }
            set {
                VL previousValue = this._Ref_VL.Entity;
                if (((previousValue != value) 
                            || (this._Ref_VL.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_VL");
                    if ((previousValue != null)) {
                        this._Ref_VL.Entity = null;
                        previousValue.Set_Provvigione.Remove(this);
                    }
                    this._Ref_VL.Entity = value;
                    if ((value != null)) {
                        value.Set_Provvigione.Add(this);
                        // The raw Cd_VL of the currency is stored; the Cd_VL getter adjusts it on
                        // read.
                        this._Cd_VL = value.Cd_VL;
                    }
                    else {
                        this._Cd_VL = default(string);
                    }
                    this.SendPropertyChanged("Ref_VL");
                }
            }
        }

        /// <summary>
        /// Inverse side of Ref_Provvigione_P_Split: the children whose Id_Provvigione_P_Split
        /// equals this row's Id_Provvigione.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_Provvigione_P_Split", Storage="_Set_Provvigione_P_Split", ThisKey="Id_Provvigione", OtherKey="Id_Provvigione_P_Split")]
        public EntitySet<Provvigione> Set_Provvigione_P_Split {
            get {
                return this._Set_Provvigione_P_Split;
            }
            set {
                // Assign replaces the set's contents with the given sequence instead of swapping
                // the set object, so the callbacks wired in the constructor stay in place.
                this._Set_Provvigione_P_Split.Assign(value);
            }
        }

        private void attach_Provvigione_P_Split(Provvigione entity) {
            this.SendPropertyChanging("Ref_Provvigione_P_Split");
            // Setting the child's reference also copies this row's Id_Provvigione into the child's
            // Id_Provvigione_P_Split.
            entity.Ref_Provvigione_P_Split = this;
        }

        private void detach_Provvigione_P_Split(Provvigione entity) {
            this.SendPropertyChanging("Ref_Provvigione_P_Split");
            // Clearing the reference also sets the child's Id_Provvigione_P_Split to null.
            entity.Ref_Provvigione_P_Split = null;
        }
        #endregion
        
        
        //################################################################################
        #region [ICheckValues]

		/// <summary>Executes all validations checks (for those that implements IChecks).</summary>
		/// <returns>True if all validations have been succesfull. If some return false and messages != null then the failed messages are added to the list.</returns>
		public override bool ValidateChecks_All(List<string> messages = null) {
			// No checks are defined for this entity, so it returns true and leaves messages
			// unchanged.
			bool retVal = true;
			return retVal;
		}
        #endregion


        /// <summary>
        /// Exposes the identity column through ISqlIdentity; the setter goes through
        /// Id_Provvigione, so the change is notified.
        /// </summary>
        public int SqlIdentityProperty {
            get {
                return this.Id_Provvigione;
            }
            set {
                this.Id_Provvigione = value;
            }
        }
        #region PK Class for Provvigione

		/// <summary>This class represents the Primary Key associated to Entity Provvigione</summary>
		public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId {

			/// <summary>
			/// Public field holding the key; the expression from ToWhere reads it when evaluated.
			/// </summary>
			public int Id_Provvigione;

			/// <summary>Specifies what type of enum this PK belongs.</summary>
			public Domain Domain { get { return Domain.ERP; } }
			private void initialize(int Id_Provvigione) {
                this.Id_Provvigione = Id_Provvigione;
			}

			public PK(int Id_Provvigione) {
				initialize(Id_Provvigione);
			}

			/// <summary>
			/// Only pk[0] is read and converted with Convert.ToInt32: an empty array throws
			/// IndexOutOfRangeException, and a null element converts to 0.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(System.Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// DecodeKey with typeof(int) must yield something castable to object[]; the decoded
			/// array then goes through the object[] constructor.
			/// </summary>
			public PK(global::Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) { }

			/// <summary>Builds a DLinq where from optional extra filter.</summary>
			public string ToDLinqWhere(string extraFilter = null) {
				// For key 42 and extra filter "Liquidata", the result has the form
				// "(Id_Provvigione = L) && (Liquidata)", where L is what ToDLinq gives for 42.
				var retVal = "Id_Provvigione = " + this.Id_Provvigione.ToDLinq();
				// A null, empty or whitespace filter returns just the key comparison.
				if (extraFilter.IsNullOrWhiteSpace()) {
					return retVal;
				} else {
					return "({0}) && ({1})".Merge(retVal, extraFilter);
				}
			}

			/// <summary>Builds a filter expression for searching by PK.</summary>
			public Expression<Func<Provvigione, bool>> ToWhere() {
				// The lambda captures this PK instance, so it uses the Id_Provvigione field's
				// value when the expression is evaluated, not when ToWhere was called.
				return p => p.Id_Provvigione == this.Id_Provvigione;
			}

            public string ToResourceId(bool skipTenant = false) {
				// Encodes the key alone; skipTenant does not change the result here.
				return global::Tornenix.DBM.ResourceId.Encode(this.Id_Provvigione);
			}

            public override string ToString() {
                // Plain key text, for example "42" for key 42.
                return this.Id_Provvigione.ToString();
            }
		}
        #endregion
    }
}
#pragma warning restore 1591

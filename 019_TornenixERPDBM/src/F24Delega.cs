/*
 * Maps one row of the dbo.F24Delega table onto a LINQ to SQL entity. Its column properties route
 * every change through SendPropertyChanging and SendPropertyChanged, and it has three foreign-key
 * references and six child collections kept in step through attach and detach callbacks. Static
 * FindByPK overloads start from one key-filtered query on the DC's F24Delega table, then
 * optionally narrow it with Dynamic LINQ text and project it, returning an entity, an untyped
 * object or an open SqlDataReader. The nested PK class holds the single integer key and renders it
 * as Dynamic LINQ text, an expression filter or a resource id. Three columns are computed by the
 * database from Add_Iban, and C# copies of those expressions let RefreshComputedProperties
 * recompute them locally, while the ValidateCheck methods replay the table's check constraints
 * before saving.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Diagnostics;
using Newtonsoft.Json;
using System.Linq;
using System.Data.SqlClient;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM {
    /// <summary>
    /// Table maps the class for LINQ to SQL and DbTable gives the DBM layer its key column name.
    /// DebuggerStepThrough makes the debugger step over these members. ISqlIdentity is met through
    /// SqlIdentityProperty.
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DebuggerDisplay("F24Delega [{Id_F24Delega}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.F24Delega")]
    [DbTable(Name = "dbo.F24Delega", PrimaryKeys = "Id_F24Delega")]
    public class F24Delega : DbmEntity, ISqlIdentity {
        
        /// <summary>
        /// Backing fields hold the raw column values. Setters write them only after
        /// SendPropertyChanging, while Clone and the reference setters write them directly and so
        /// raise no per-column notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _Id_F24Delega;
        /// <summary>
        /// This field and the next two receive values computed by the database from Add_Iban.
        /// Locally they change only through their setters, the constructor or
        /// RefreshComputedProperties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Add_Cd_Abicab;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Add_Cin_It;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Add_ContoCorrente;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Add_Iban;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean _AnnoNonCoincidente;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Cd_CGConto_Banca;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Cd_Contribuente;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _CodiceFiscaleErede;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<DateTime> _DataCompetenza;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<DateTime> _DataVersamento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<Int32> _Id_CGMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _IdentificativoErede;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Decimal _Importo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Note_F24Delega;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _Presentazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Byte _TitolareCC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Vers_Cd_Abicab;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean _VersamentoErede;
        /// <summary>
        /// Row version storage; LINQ to SQL refreshes it after each insert and update (see the Ts
        /// property).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        /// <summary>
        /// A default EntityRef reports no loaded or assigned value. Until one is set, the matching
        /// key property can still be changed through its setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Banca> _Ref_CGConto_Banca;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGMovT> _Ref_CGMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Contribuente> _Ref_Contribuente;
        /// <summary>
        /// The child collections are created in the constructor with attach and detach callbacks,
        /// and Clone never copies them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<F24DelegaEnte> _Set_F24DelegaEnte;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<F24DelegaErario> _Set_F24DelegaErario;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<F24DelegaIci> _Set_F24DelegaIci;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<F24DelegaInail> _Set_F24DelegaInail;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<F24DelegaInps> _Set_F24DelegaInps;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<F24DelegaRegione> _Set_F24DelegaRegione;
        
        /// <summary>
        /// ChangeTracker is created before the property assignments that follow, because those run
        /// through the setters and their SendPropertyChanging calls. The defaults match the
        /// DefaultTS values on the column attributes.
        /// </summary>
        public F24Delega() {
            ChangeTracker = new ChangeTracker();
            AnnoNonCoincidente = false;
            // Cd_Contribuente is a Not Null column, so it starts as an empty string rather than
            // null. An empty code still fails CK_F24Delega_Cd_Contribuente until a real code is
            // assigned.
            Cd_Contribuente = string.Empty;
            Importo = (Decimal)0M;
            // Presentazione 1 and TitolareCC 2 both fall inside the allowed set {1, 2, 3}, so a
            // fresh entity passes those two checks.
            Presentazione = 1;
            TitolareCC = 2;
            VersamentoErede = false;
            // An eight-byte array matches the length of a SQL timestamp column, and byte[]
            // converts implicitly to Binary.
            Ts = new byte[8];
            // These three lines apply the same expressions as the *_Computed properties, but
            // Add_Iban has not been assigned yet in this constructor. Whatever they produce
            // therefore comes from an unset Add_Iban.
            Add_Cd_Abicab = (sf.OR(sf.EQ(sf.Left(Add_Iban, 2), "SM"), sf.EQ(sf.Left(Add_Iban, 2), "IT"))).IsTrue() ? sf.Substring(Add_Iban, 6, 10) : default(String);
            Add_Cin_It = (sf.OR(sf.EQ(sf.Left(Add_Iban, 2), "SM"), sf.EQ(sf.Left(Add_Iban, 2), "IT"))).IsTrue() ? sf.Substring(Add_Iban, 5, 1) : default(String);
            Add_ContoCorrente = (sf.OR(sf.EQ(sf.Left(Add_Iban, 2), "SM"), sf.EQ(sf.Left(Add_Iban, 2), "IT"))).IsTrue() ? sf.Substring(Add_Iban, 16, sf.Len(Add_Iban)) : default(String);
            // The default references carry no loaded or assigned value, so Cd_CGConto_Banca,
            // Id_CGMovT and Cd_Contribuente stay settable through their own setters.
            this._Ref_CGConto_Banca = default(EntityRef<Banca>);
            this._Ref_CGMovT = default(EntityRef<CGMovT>);
            this._Ref_Contribuente = default(EntityRef<Contribuente>);
            // The EntitySet calls the first delegate when a child is added and the second when one
            // is removed. This keeps each child's Ref_F24Delega pointing at the collection that
            // holds it.
            this._Set_F24DelegaEnte = new EntitySet<F24DelegaEnte>(new Action<F24DelegaEnte>(attach_F24DelegaEnte), new Action<F24DelegaEnte>(detach_F24DelegaEnte));
            this._Set_F24DelegaErario = new EntitySet<F24DelegaErario>(new Action<F24DelegaErario>(attach_F24DelegaErario), new Action<F24DelegaErario>(detach_F24DelegaErario));
            this._Set_F24DelegaIci = new EntitySet<F24DelegaIci>(new Action<F24DelegaIci>(attach_F24DelegaIci), new Action<F24DelegaIci>(detach_F24DelegaIci));
            this._Set_F24DelegaInail = new EntitySet<F24DelegaInail>(new Action<F24DelegaInail>(attach_F24DelegaInail), new Action<F24DelegaInail>(detach_F24DelegaInail));
            this._Set_F24DelegaInps = new EntitySet<F24DelegaInps>(new Action<F24DelegaInps>(attach_F24DelegaInps), new Action<F24DelegaInps>(detach_F24DelegaInps));
            this._Set_F24DelegaRegione = new EntitySet<F24DelegaRegione>(new Action<F24DelegaRegione>(attach_F24DelegaRegione), new Action<F24DelegaRegione>(detach_F24DelegaRegione));
        }
        
        /// <summary>
        /// The key constructor runs the default constructor first, so every default above is in
        /// place before the id is set through its setter.
        /// </summary>
        public F24Delega(Int32 id_F24Delega)
                : 
                this() {
            Id_F24Delega = id_F24Delega ;
        }

        /// <summary>
        /// A new PK is built on each read from the current Id_F24Delega. After an insert syncs the
        /// identity value back, the next read reflects it.
        /// </summary>
        [JsonIgnore()]
        public override IPK IPK {
            get {
                return new F24Delega.PK(Id_F24Delega);
            }
        }
        
        /// <summary>
        /// Same value as IPK, typed as the nested PK so callers can reach Id_F24Delega without a
        /// cast.
        /// </summary>
        [JsonIgnore()]
        public PK PK1 {
            get {
                return new F24Delega.PK(Id_F24Delega);
            }
        }
        
        /// <summary>
        /// A one-element array, because the table has a single key column named in
        /// DbTable.PrimaryKeys.
        /// </summary>
        [JsonIgnore()]
        public override Object[] PKAsObjectArray {
            get {
                return new Object[] {Id_F24Delega};
            }
        }
        
        /// <summary>
        /// ToSqlLiteral renders the integer key as SQL literal text, one entry per key column.
        /// </summary>
        [JsonIgnore()]
        public override String[] PKAsSqlLiteralArray {
            get {
                return new String[] {Id_F24Delega.ToSqlLiteral()};
            }
        }
        
        /// <summary>
        /// The resource id is decoded into a PK first, and that PK then builds the filter text with
        /// the optional extra filter.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is used, converted with Convert.ToInt32. For example, {"42"} yields the
        /// expression e =&gt; e.Id_F24Delega == 42.
        /// </summary>
        public static Expression<Func<F24Delega, bool>> PkToWhere(Object[] pks) {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Returns a deferred query that has not run yet, so the public overloads can stack Dynamic
        /// LINQ filters and projections before one SQL statement executes.
        /// </summary>
        private static IQueryable<F24Delega> findByPK(DC dc, Int32 Id_F24Delega) {
            return dc.F24Delega.Where(e => e.Id_F24Delega == Id_F24Delega);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static F24Delega FindByPK(DC dc, Int32 Id_F24Delega, string extraWhere = null) {
            // The key filter comes first, and extraWhere is added as a further Where, so both must
            // hold for a row to be returned.
            var query = findByPK(dc, Id_F24Delega);
            if (extraWhere != null) query = query.Where(extraWhere);
            // Executes the query; a null result means either no row has that id or extraWhere
            // excluded it.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Unwraps the typed key and delegates to the Int32 overload.
        /// </summary>
        public static F24Delega FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc, pk.Id_F24Delega, extraWhere);
        }
        
        /// <summary>
        /// Goes through PK(Object[]), which reads only the first element.
        /// </summary>
        public static F24Delega FindByPK(DC dc, Object[] pks, string extraWhere = null) {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }
 
        /// <summary>
        /// projection and extraWhere are Dynamic LINQ text concatenated into the query expression;
        /// null skips the step. The filter is applied before the projection, so extraWhere can
        /// refer to any member of the entity.
        /// </summary>
        public static Object FindByPK(DC dc, string projection, Int32 Id_F24Delega, string extraWhere = null) {
            // A non-generic IQueryable is used because a Dynamic LINQ Select changes the element
            // type to a runtime-built class.
            IQueryable q = findByPK(dc, Id_F24Delega);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // Id_F24Delega is the primary key, so the list holds at most one element.
            // FirstOrDefault returns it, or null when nothing matched.
            return q.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Typed-key form of the projecting lookup; it forwards pk.Id_F24Delega unchanged.
        /// </summary>
        public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Id_F24Delega, extraWhere);
        }

        /// <summary>
        /// Object-array form of the projecting lookup; the array is converted through PK(Object[]).
        /// </summary>
        public static Object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same filtered and projected query as the object-returning overload. Instead
        /// of materializing through LINQ, it asks the DC for the SqlCommand and executes it as a
        /// reader.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_F24Delega, string extraWhere = null) {
            IQueryable q = findByPK(dc, Id_F24Delega);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // The caller receives the SqlDataReader and is responsible for reading and disposing
            // it.
            return dc.GetSqlCommand(q).ExecReader();
        }

        /// <summary>
        /// Typed-key form of FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Id_F24Delega, extraWhere);
        }

        /// <summary>
        /// Object-array form of FindByPK1; the first element is converted through PK and passed on.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null) {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Refuses a context with deferred loading enabled and throws before anything is attached,
        /// leaving that context untouched. This row is attached first, and children are attached
        /// only when attachChildren is true and this row is not marked for insert.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
                // Each child collection is walked in turn, and every child is attached with its
                // own default for attachChildren.
                foreach (F24DelegaEnte F24DelegaEnte_i in Set_F24DelegaEnte)
                    F24DelegaEnte_i.AttachToContext(dc);
                foreach (F24DelegaErario F24DelegaErario_i in Set_F24DelegaErario)
                    F24DelegaErario_i.AttachToContext(dc);
                foreach (F24DelegaIci F24DelegaIci_i in Set_F24DelegaIci)
                    F24DelegaIci_i.AttachToContext(dc);
                foreach (F24DelegaInail F24DelegaInail_i in Set_F24DelegaInail)
                    F24DelegaInail_i.AttachToContext(dc);
                foreach (F24DelegaInps F24DelegaInps_i in Set_F24DelegaInps)
                    F24DelegaInps_i.AttachToContext(dc);
                foreach (F24DelegaRegione F24DelegaRegione_i in Set_F24DelegaRegione)
                    F24DelegaRegione_i.AttachToContext(dc);
            }
        }

        public F24Delega Clone(Dictionary<string, object> changes = null)
        {
            // The clone starts from the default constructor, so it has a fresh ChangeTracker,
            // empty child collections and no loaded references; only scalar fields are copied.
            var clonedEntity = new F24Delega();
            if (changes == null) {
                // With no changes, fields are copied raw, bypassing setters, AdjustValue and
                // notifications. The clone keeps the same Id_F24Delega and Ts.
                clonedEntity._Id_F24Delega = this._Id_F24Delega;
                clonedEntity._Add_Cd_Abicab = this._Add_Cd_Abicab;
                clonedEntity._Add_Cin_It = this._Add_Cin_It;
                clonedEntity._Add_ContoCorrente = this._Add_ContoCorrente;
                clonedEntity._Add_Iban = this._Add_Iban;
                clonedEntity._AnnoNonCoincidente = this._AnnoNonCoincidente;
                clonedEntity._Cd_CGConto_Banca = this._Cd_CGConto_Banca;
                clonedEntity._Cd_Contribuente = this._Cd_Contribuente;
                clonedEntity._CodiceFiscaleErede = this._CodiceFiscaleErede;
                clonedEntity._DataCompetenza = this._DataCompetenza;
                clonedEntity._DataVersamento = this._DataVersamento;
                clonedEntity._Id_CGMovT = this._Id_CGMovT;
                clonedEntity._IdentificativoErede = this._IdentificativoErede;
                clonedEntity._Importo = this._Importo;
                clonedEntity._Note_F24Delega = this._Note_F24Delega;
                clonedEntity._Presentazione = this._Presentazione;
                clonedEntity._TitolareCC = this._TitolareCC;
                clonedEntity._Vers_Cd_Abicab = this._Vers_Cd_Abicab;
                clonedEntity._VersamentoErede = this._VersamentoErede;
                clonedEntity._Ts = this._Ts;
            }
            else {
                // Each member is taken from changes by name when present, and otherwise from this
                // entity. For example, {"Importo": 10m} gives a clone with Importo 10 and every
                // other member copied.
                clonedEntity._Id_F24Delega = changes.GetValueOrDefault<Int32>("Id_F24Delega", this._Id_F24Delega);
                // In this branch, string and date values pass through AdjustValue with the same
                // arguments as their property getters. An empty changes dictionary can therefore
                // still differ from the raw copy made above.
                clonedEntity._Add_Cd_Abicab = AdjustValue(changes.GetValueOrDefault<String>("Add_Cd_Abicab", this._Add_Cd_Abicab), true);
                clonedEntity._Add_Cin_It = AdjustValue(changes.GetValueOrDefault<String>("Add_Cin_It", this._Add_Cin_It), true);
                clonedEntity._Add_ContoCorrente = AdjustValue(changes.GetValueOrDefault<String>("Add_ContoCorrente", this._Add_ContoCorrente), true);
                clonedEntity._Add_Iban = AdjustValue(changes.GetValueOrDefault<String>("Add_Iban", this._Add_Iban), true);
                clonedEntity._AnnoNonCoincidente = changes.GetValueOrDefault<Boolean>("AnnoNonCoincidente", this._AnnoNonCoincidente);
                // The 12 matches the char(12) column and the argument used by the Cd_CGConto_Banca
                // property.
                clonedEntity._Cd_CGConto_Banca = AdjustValue(changes.GetValueOrDefault<String>("Cd_CGConto_Banca", this._Cd_CGConto_Banca), true, 12);
                // Cd_Contribuente is adjusted with false, as its getter and setter do, unlike the
                // other strings, which use true.
                clonedEntity._Cd_Contribuente = AdjustValue(changes.GetValueOrDefault<String>("Cd_Contribuente", this._Cd_Contribuente), false);
                clonedEntity._CodiceFiscaleErede = AdjustValue(changes.GetValueOrDefault<String>("CodiceFiscaleErede", this._CodiceFiscaleErede), true);
                clonedEntity._DataCompetenza = AdjustValue(changes.GetValueOrDefault<Nullable<DateTime>>("DataCompetenza", this._DataCompetenza));
                clonedEntity._DataVersamento = AdjustValue(changes.GetValueOrDefault<Nullable<DateTime>>("DataVersamento", this._DataVersamento));
                clonedEntity._Id_CGMovT = changes.GetValueOrDefault<Nullable<Int32>>("Id_CGMovT", this._Id_CGMovT);
                clonedEntity._IdentificativoErede = AdjustValue(changes.GetValueOrDefault<String>("IdentificativoErede", this._IdentificativoErede), true, 2);
                clonedEntity._Importo = changes.GetValueOrDefault<Decimal>("Importo", this._Importo);
                clonedEntity._Note_F24Delega = AdjustValue(changes.GetValueOrDefault<String>("Note_F24Delega", this._Note_F24Delega), true);
                clonedEntity._Presentazione = changes.GetValueOrDefault<Int32>("Presentazione", this._Presentazione);
                clonedEntity._TitolareCC = changes.GetValueOrDefault<Byte>("TitolareCC", this._TitolareCC);
                clonedEntity._Vers_Cd_Abicab = AdjustValue(changes.GetValueOrDefault<String>("Vers_Cd_Abicab", this._Vers_Cd_Abicab), true, 10);
                clonedEntity._VersamentoErede = changes.GetValueOrDefault<Boolean>("VersamentoErede", this._VersamentoErede);
                // A Ts supplied in changes must be a Binary, since GetValueOrDefault is asked for
                // that type.
                clonedEntity._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
            }
            return clonedEntity;
        } 

        /// <summary>
        /// Lets base-class code clone the entity without knowing its concrete type.
        /// </summary>
        public override Object CloneBase(Dictionary<string, object> changes) {
            return Clone(changes);
        }

        /// <summary>
        /// Typed wrapper over the base generic that returns the entity as originally tracked.
        /// </summary>
        public F24Delega GetOriginalEntity()
        {
            return base.GetOriginalEntity<F24Delega>();
        }

        /// <summary>
        /// The lambda names the member to read, for example x =&gt; x.Importo, and the base
        /// resolves it against the original values.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<F24Delega, T>> lamdba) {
            return base.GetMemberOriginalValue<F24Delega, T>(lamdba);
        }

        /// <summary>
        /// Same member selection as above, answering whether that member differs from its original
        /// value.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<F24Delega, T>> lamdba) {
            return base.IsMemberModified<F24Delega, T>(lamdba);
        }

        public override String ToString()
        {
            // Only the key appears in the text, so two entities with the same id print alike.
            return "F24Delega(Id_F24Delega: " + Id_F24Delega + ")";
        }

        /// <summary>
        /// The identity column is generated by the database. AutoSync.OnInsert copies the generated
        /// value back into this property after an insert, and IsPrimaryKey lets LINQ to SQL track
        /// identity by it.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [Column(Storage = "_Id_F24Delega", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert, IsDbGenerated = true)]
        public Int32 Id_F24Delega {
            get {
                return this._Id_F24Delega;
            }
            set {
                // The setter skips notifications when the value is unchanged, which is the pattern
                // for every scalar property below.
                if (this._Id_F24Delega != value) {
                    this.SendPropertyChanging("Id_F24Delega", _Id_F24Delega, value);
                    this._Id_F24Delega = value;
                    this.SendPropertyChanged("Id_F24Delega");
                }
            }
        }

        /// <summary>
        /// A database-computed column: IsDbGenerated with UpdateCheck.Never keeps it out of writes,
        /// and AutoSync.Always reloads it after each insert and update. The SQL keeps ten
        /// characters starting at 1-based position 6 when Add_Iban begins with SM or IT, and is
        /// null otherwise. The TypeScript form writes the start as 6-1 for a zero-based substring.
        /// </summary>
        [ColumnEx(Length = 10, SqlUserTypeId = 167, ExpressionCS = "((sf.OR(sf.EQ(sf.Left(Add_Iban,2), \"SM\"), sf.EQ(sf.Left(Add_Iban,2), \"IT\"))).IsTrue() ? sf.Substring(Add_Iban, 6, 10) : default(String))", ExpressionTS = "((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Add_Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.Add_Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.Add_Iban)), 6-1, 10) : \"\")", DepOnColums = "Add_Iban")]
        [Column(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.Never, IsDbGenerated = true, AutoSync = AutoSync.Always, Expression = "(case when left([Add_Iban],(2))='SM' OR left([Add_Iban],(2))='IT' then substring([Add_Iban],(6),(10))  end)")]
        public String Add_Cd_Abicab {
            get {
                // The getter also applies AdjustValue, so raw values that arrive through Clone or
                // the database are normalized on read.
                return AdjustValue(this._Add_Cd_Abicab, true);
            }
            set {
                value = AdjustValue(value, true);
                if (this._Add_Cd_Abicab != value) {
                    this.SendPropertyChanging("Add_Cd_Abicab", _Add_Cd_Abicab, value);
                    this._Add_Cd_Abicab = value;
                    this.SendPropertyChanged("Add_Cd_Abicab");
                }
            }
        }
        
        /// <summary>
        /// Evaluates the ExpressionCS copy of the SQL formula on the current Add_Iban without a
        /// database round trip. JsonIgnore keeps it out of JSON output.
        /// </summary>
        [JsonIgnore()]
        public String Add_Cd_Abicab_Computed {
            get {
                return (sf.OR(sf.EQ(sf.Left(Add_Iban, 2), "SM"), sf.EQ(sf.Left(Add_Iban, 2), "IT"))).IsTrue() ? sf.Substring(Add_Iban, 6, 10) : default(String);
            }
        }
        
        /// <summary>
        /// Computed from Add_Iban as one character at 1-based position 5, under the same SM or IT
        /// prefix condition; otherwise null.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 167, ExpressionCS = "((sf.OR(sf.EQ(sf.Left(Add_Iban,2), \"SM\"), sf.EQ(sf.Left(Add_Iban,2), \"IT\"))).IsTrue() ? sf.Substring(Add_Iban, 5, 1) : default(String))", ExpressionTS = "((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Add_Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.Add_Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.Add_Iban)), 5-1, 1) : \"\")", DepOnColums = "Add_Iban")]
        [Column(DbType = "varchar(1) Null", UpdateCheck = UpdateCheck.Never, IsDbGenerated = true, AutoSync = AutoSync.Always, Expression = "(case when left([Add_Iban],(2))='SM' OR left([Add_Iban],(2))='IT' then substring([Add_Iban],(5),(1))  end)")]
        public String Add_Cin_It {
            get {
                return AdjustValue(this._Add_Cin_It, true);
            }
            set {
                value = AdjustValue(value, true);
                if (this._Add_Cin_It != value) {
                    this.SendPropertyChanging("Add_Cin_It", _Add_Cin_It, value);
                    this._Add_Cin_It = value;
                    this.SendPropertyChanged("Add_Cin_It");
                }
            }
        }
        
        [JsonIgnore()]
        public String Add_Cin_It_Computed {
            get {
                // Local mirror of the Add_Cin_It formula, used by RefreshComputedProperties.
                return (sf.OR(sf.EQ(sf.Left(Add_Iban, 2), "SM"), sf.EQ(sf.Left(Add_Iban, 2), "IT"))).IsTrue() ? sf.Substring(Add_Iban, 5, 1) : default(String);
            }
        }
        
        /// <summary>
        /// The SQL takes Add_Iban from position 16 with length len(Add_Iban), which reaches past
        /// the end, so SQL returns the remainder. For example, a 27-character value gives
        /// characters 16 through 27, twelve in all.
        /// </summary>
        [ColumnEx(Length = 34, SqlUserTypeId = 167, ExpressionCS = "((sf.OR(sf.EQ(sf.Left(Add_Iban,2), \"SM\"), sf.EQ(sf.Left(Add_Iban,2), \"IT\"))).IsTrue() ? sf.Substring(Add_Iban, 16, sf.Len(Add_Iban)) : default(String))", ExpressionTS = "((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Add_Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.Add_Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.Add_Iban)), 16-1, sf.length((sf.trimEnd({0}.Add_Iban)))) : \"\")", DepOnColums = "Add_Iban")]
        [Column(DbType = "varchar(34) Null", UpdateCheck = UpdateCheck.Never, IsDbGenerated = true, AutoSync = AutoSync.Always, Expression = "(case when left([Add_Iban],(2))='SM' OR left([Add_Iban],(2))='IT' then substring([Add_Iban],(16),len([Add_Iban]))  end)")]
        public String Add_ContoCorrente {
            get {
                return AdjustValue(this._Add_ContoCorrente, true);
            }
            set {
                value = AdjustValue(value, true);
                if (this._Add_ContoCorrente != value) {
                    this.SendPropertyChanging("Add_ContoCorrente", _Add_ContoCorrente, value);
                    this._Add_ContoCorrente = value;
                    this.SendPropertyChanged("Add_ContoCorrente");
                }
            }
        }
        
        [JsonIgnore()]
        public String Add_ContoCorrente_Computed {
            get {
                // Local mirror of the Add_ContoCorrente formula; its length argument is the whole
                // length of Add_Iban.
                return (sf.OR(sf.EQ(sf.Left(Add_Iban, 2), "SM"), sf.EQ(sf.Left(Add_Iban, 2), "IT"))).IsTrue() ? sf.Substring(Add_Iban, 16, sf.Len(Add_Iban)) : default(String);
            }
        }
        
        /// <summary>
        /// Source of the three computed columns. Setting it does not touch them; they change only
        /// after RefreshComputedProperties or the reload that follows a save.
        /// </summary>
        [ColumnEx(Length = 34, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(34) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public String Add_Iban {
            get {
                return AdjustValue(this._Add_Iban, true);
            }
            set {
                value = AdjustValue(value, true);
                if (this._Add_Iban != value) {
                    this.SendPropertyChanging("Add_Iban", _Add_Iban, value);
                    this._Add_Iban = value;
                    this.SendPropertyChanged("Add_Iban");
                }
            }
        }

        /// <summary>
        /// Not Null bit column whose default, false, is also set in the constructor.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_AnnoNonCoincidente", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public Boolean AnnoNonCoincidente {
            get {
                return this._AnnoNonCoincidente;
            }
            set {
                if (this._AnnoNonCoincidente != value) {
                    this.SendPropertyChanging("AnnoNonCoincidente", _AnnoNonCoincidente, value);
                    this._AnnoNonCoincidente = value;
                    this.SendPropertyChanged("AnnoNonCoincidente");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to Banca.Cd_CGConto, normalized to the char(12) width on both get and set.
        /// </summary>
        [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "Banca")]
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public String Cd_CGConto_Banca {
            get {
                return AdjustValue(this._Cd_CGConto_Banca, true, 12);
            }
            set {
                value = AdjustValue(value, true, 12);
                // The comparison uses the adjusted value, so writing the same code back does not
                // throw.
                if (this._Cd_CGConto_Banca != value) {
                    // Once Ref_CGConto_Banca has been loaded or assigned, the key can no longer
                    // change here. It must be changed through the reference property, which writes
                    // the field directly.
                    if (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CGConto_Banca", _Cd_CGConto_Banca, value);
                    this._Cd_CGConto_Banca = value;
                    this.SendPropertyChanged("Cd_CGConto_Banca");
                }
            }
        }

        /// <summary>
        /// Not Null foreign key to Contribuente. The check CK_F24Delega_Cd_Contribuente rejects an
        /// empty code both in SQL and in ValidateCheck_CK_F24Delega_Cd_Contribuente.
        /// </summary>
        [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "Contribuente", ChkName = "CK_F24Delega_Cd_Contribuente", ChkExpr = "([Cd_Contribuente]<>'')" )]
        [Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public String Cd_Contribuente {
            get {
                return AdjustValue(this._Cd_Contribuente, false);
            }
            set {
                value = AdjustValue(value, false);
                if (this._Cd_Contribuente != value) {
                    // Same guard as Cd_CGConto_Banca: after Ref_Contribuente is loaded or
                    // assigned, assign the reference instead of the code.
                    if (this._Ref_Contribuente.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_Contribuente", _Cd_Contribuente, value);
                    this._Cd_Contribuente = value;
                    this.SendPropertyChanged("Cd_Contribuente");
                }
            }
        }

        /// <summary>
        /// Nullable varchar(16) column, adjusted with true on both get and set.
        /// </summary>
        [ColumnEx(Length = 16, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(16) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public String CodiceFiscaleErede {
            get {
                return AdjustValue(this._CodiceFiscaleErede, true);
            }
            set {
                value = AdjustValue(value, true);
                if (this._CodiceFiscaleErede != value) {
                    this.SendPropertyChanging("CodiceFiscaleErede", _CodiceFiscaleErede, value);
                    this._CodiceFiscaleErede = value;
                    this.SendPropertyChanged("CodiceFiscaleErede");
                }
            }
        }
        
        /// <summary>
        /// Both date properties pass values through AdjustValue on get and set before comparing,
        /// and they map to smalldatetime columns.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public Nullable<DateTime> DataCompetenza {
            get {
                return AdjustValue(this._DataCompetenza);
            }
            set {
                value = AdjustValue(value);
                if (this._DataCompetenza != value) {
                    this.SendPropertyChanging("DataCompetenza", _DataCompetenza, value);
                    this._DataCompetenza = value;
                    this.SendPropertyChanged("DataCompetenza");
                }
            }
        }
        
        [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public Nullable<DateTime> DataVersamento {
            get {
                return AdjustValue(this._DataVersamento);
            }
            set {
                value = AdjustValue(value);
                if (this._DataVersamento != value) {
                    this.SendPropertyChanging("DataVersamento", _DataVersamento, value);
                    this._DataVersamento = value;
                    this.SendPropertyChanged("DataVersamento");
                }
            }
        }
        
        /// <summary>
        /// Nullable foreign key to CGMovT. Unlike the string keys, it has no AdjustValue step, and
        /// it is guarded in the same way against changes after Ref_CGMovT is set.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGMovT")]
        [Column(Storage = "_Id_CGMovT", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public Nullable<Int32> Id_CGMovT {
            get {
                return this._Id_CGMovT;
            }
            set {
                if (this._Id_CGMovT != value) {
                    if (this._Ref_CGMovT.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_CGMovT", _Id_CGMovT, value);
                    this._Id_CGMovT = value;
                    this.SendPropertyChanged("Id_CGMovT");
                }
            }
        }
        
        /// <summary>
        /// Normalized to the char(2) width on both get and set.
        /// </summary>
        [ColumnEx(Length = 2, SqlUserTypeId = 175)]
        [Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public String IdentificativoErede {
            get {
                return AdjustValue(this._IdentificativoErede, true, 2);
            }
            set {
                value = AdjustValue(value, true, 2);
                if (this._IdentificativoErede != value) {
                    this.SendPropertyChanging("IdentificativoErede", _IdentificativoErede, value);
                    this._IdentificativoErede = value;
                    this.SendPropertyChanged("IdentificativoErede");
                }
            }
        }
        
        /// <summary>
        /// numeric(18,2), with a check that requires Importo &gt;= 0. The setter itself neither
        /// rounds nor rejects, so a negative value is caught only by ValidateChecks_All or by the
        /// database.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_F24Delega_Importo" ,ChkExpr="([Importo]>=(0))")]
        [Column(Storage = "_Importo", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public Decimal Importo {
            get {
                return this._Importo;
            }
            set {
                if (this._Importo != value) {
                    this.SendPropertyChanging("Importo", _Importo, value);
                    this._Importo = value;
                    this.SendPropertyChanged("Importo");
                }
            }
        }
        
        /// <summary>
        /// varchar(max) is recorded as Length = -1 in ColumnEx.
        /// </summary>
        [ColumnEx(Length = -1, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public String Note_F24Delega {
            get {
                return AdjustValue(this._Note_F24Delega, true);
            }
            set {
                value = AdjustValue(value, true);
                if (this._Note_F24Delega != value) {
                    this.SendPropertyChanging("Note_F24Delega", _Note_F24Delega, value);
                    this._Note_F24Delega = value;
                    this.SendPropertyChanged("Note_F24Delega");
                }
            }
        }
        
        /// <summary>
        /// The setter accepts any int. Only 1, 2 and 3 pass CK_F24Delega_Presentazione, so a value
        /// such as 4 is rejected at validation or by the database.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "1", ChkName = "CK_F24Delega_Presentazione" ,ChkExpr="([Presentazione]=(3) OR ([Presentazione]=(2) OR [Presentazione]=(1)))")]
        [Column(Storage = "_Presentazione", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public Int32 Presentazione {
            get {
                return this._Presentazione;
            }
            set {
                if (this._Presentazione != value) {
                    this.SendPropertyChanging("Presentazione", _Presentazione, value);
                    this._Presentazione = value;
                    this.SendPropertyChanged("Presentazione");
                }
            }
        }
        
        /// <summary>
        /// tinyint column limited by CK_F24Delega_TitolareCC to 1, 2 or 3; the setter does not
        /// enforce this.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "2", ChkName = "CK_F24Delega_TitolareCC" ,ChkExpr="([TitolareCC]=(3) OR [TitolareCC]=(2) OR [TitolareCC]=(1))")]
        [Column(Storage = "_TitolareCC", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public Byte TitolareCC {
            get {
                return this._TitolareCC;
            }
            set {
                if (this._TitolareCC != value) {
                    this.SendPropertyChanging("TitolareCC", _TitolareCC, value);
                    this._TitolareCC = value;
                    this.SendPropertyChanged("TitolareCC");
                }
            }
        }
        
        /// <summary>
        /// Normalized to the char(10) width on both get and set.
        /// </summary>
        [ColumnEx(Length = 10, SqlUserTypeId = 175)]
        [Column(DbType = "char(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public String Vers_Cd_Abicab {
            get {
                return AdjustValue(this._Vers_Cd_Abicab, true, 10);
            }
            set {
                value = AdjustValue(value, true, 10);
                if (this._Vers_Cd_Abicab != value) {
                    this.SendPropertyChanging("Vers_Cd_Abicab", _Vers_Cd_Abicab, value);
                    this._Vers_Cd_Abicab = value;
                    this.SendPropertyChanged("Vers_Cd_Abicab");
                }
            }
        }
        
        /// <summary>
        /// Not Null bit column whose default, false, is also set in the constructor.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_VersamentoErede", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public Boolean VersamentoErede {
            get {
                return this._VersamentoErede;
            }
            set {
                if (this._VersamentoErede != value) {
                    this.SendPropertyChanging("VersamentoErede", _VersamentoErede, value);
                    this._VersamentoErede = value;
                    this.SendPropertyChanged("VersamentoErede");
                }
            }
        }
        
        /// <summary>
        /// Row version column. IsVersion makes LINQ to SQL use it for optimistic concurrency on
        /// update and delete, and AutoSync.Always reloads it after each insert and update.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        public Binary Ts {
            get {
                return this._Ts;
            }
            set {
                if (this._Ts != value) {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        /// <summary>
        /// Recomputes the three Add_Iban-derived columns locally through their setters, so
        /// notifications fire only for values that change. Call it after changing Add_Iban to see
        /// the values the database would compute.
        /// </summary>
        public override void RefreshComputedProperties()
        {
            Add_Cd_Abicab = this.Add_Cd_Abicab_Computed;
            Add_Cin_It = this.Add_Cin_It_Computed;
            Add_ContoCorrente = this.Add_ContoCorrente_Computed;
        }

        /// <summary>
        /// Nullable reference to Banca, joined on Cd_CGConto_Banca = Cd_CGConto. JsonIgnore keeps
        /// the object graph out of JSON.
        /// </summary>
        [AssociationEx(IsNullable = true)]
        [JsonIgnore()]
        [Association(Name = "FK_F24Delega_Banca", Storage = "_Ref_CGConto_Banca", IsForeignKey = true, ThisKey = "Cd_CGConto_Banca", OtherKey = "Cd_CGConto")]
        public Banca Ref_CGConto_Banca {
            get {
                return this._Ref_CGConto_Banca.Entity;
            }
            set {
                Banca previousValue = this._Ref_CGConto_Banca.Entity;
                // The body also runs when the reference has never been loaded or assigned, so even
                // an assignment of null marks it as assigned.
                if (((previousValue != value) 
                            || (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_CGConto_Banca");
                    // The old Banca's reference is cleared before this row leaves its
                    // Set_F24Delega_CGConto_Banca, and only then is the new value stored.
                    if ((previousValue != null)) {
                        this._Ref_CGConto_Banca.Entity = null;
                        previousValue.Set_F24Delega_CGConto_Banca.Remove(this);
                    }
                    this._Ref_CGConto_Banca.Entity = value;
                    if ((value != null)) {
                        value.Set_F24Delega_CGConto_Banca.Add(this);
                        // The key field is written directly, because the Cd_CGConto_Banca setter
                        // would now throw, the reference having a value.
                        this._Cd_CGConto_Banca = value.Cd_CGConto;
                    }
                    else {
                        // Assigning null clears the foreign-key code as well.
                        this._Cd_CGConto_Banca = default(String);
                    }
                    this.SendPropertyChanged("Ref_CGConto_Banca");
                }
            }
        }

        /// <summary>
        /// Nullable reference to CGMovT. Its setter follows the same remove-then-add order and
        /// writes _Id_CGMovT directly, or null when the reference is cleared.
        /// </summary>
        [AssociationEx(IsNullable = true)]
        [JsonIgnore()]
        [Association(Name = "FK_F24Delega_CGMovT", Storage = "_Ref_CGMovT", IsForeignKey = true, ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovT")]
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
                        previousValue.Set_F24Delega.Remove(this);
                    }
                    this._Ref_CGMovT.Entity = value;
                    if ((value != null)) {
                        value.Set_F24Delega.Add(this);
                        this._Id_CGMovT = value.Id_CGMovT;
                    }
                    else {
                        this._Id_CGMovT = default(Nullable<Int32>);
                    }
                    this.SendPropertyChanged("Ref_CGMovT");
                }
            }
        }

        /// <summary>
        /// Reference to Contribuente, marked IsNullable = false in AssociationEx. Assigning it
        /// copies Cd_Contribuente into the key field, and assigning null writes null there.
        /// </summary>
        [AssociationEx(IsNullable = false)]
        [JsonIgnore()]
        [Association(Name = "FK_F24Delega_Contribuente", Storage = "_Ref_Contribuente", IsForeignKey = true, ThisKey = "Cd_Contribuente", OtherKey = "Cd_Contribuente")]
        public Contribuente Ref_Contribuente {
            get {
                return this._Ref_Contribuente.Entity;
            }
            set {
                Contribuente previousValue = this._Ref_Contribuente.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Contribuente.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_Contribuente");
                    if ((previousValue != null)) {
                        this._Ref_Contribuente.Entity = null;
                        previousValue.Set_F24Delega.Remove(this);
                    }
                    this._Ref_Contribuente.Entity = value;
                    if ((value != null)) {
                        value.Set_F24Delega.Add(this);
                        this._Cd_Contribuente = value.Cd_Contribuente;
                    }
                    else {
                        this._Cd_Contribuente = default(String);
                    }
                    this.SendPropertyChanged("Ref_Contribuente");
                }
            }
        }

        /// <summary>
        /// Assign replaces the set's contents, and the attach and detach callbacks run for each
        /// entity added or removed.
        /// </summary>
        [Association(Name = "FK_F24DelegaEnte_F24Delega", Storage = "_Set_F24DelegaEnte", ThisKey = "Id_F24Delega", OtherKey = "Id_F24Delega")]
        public EntitySet<F24DelegaEnte> Set_F24DelegaEnte {
            get {
                return this._Set_F24DelegaEnte;
            }
            set {
                this._Set_F24DelegaEnte.Assign(value);
            }
        }
        /// <summary>
        /// The change notice is raised on this parent before the child's Ref_F24Delega is pointed
        /// back at it.
        /// </summary>
        private void attach_F24DelegaEnte(F24DelegaEnte entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = this;
        }
        /// <summary>
        /// On removal, the child's back reference is cleared to null.
        /// </summary>
        private void detach_F24DelegaEnte(F24DelegaEnte entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = null;
        }

        /// <summary>
        /// Erario children; same Assign and callback pattern as Set_F24DelegaEnte.
        /// </summary>
        [Association(Name = "FK_F24DelegaErario_F24Delega", Storage = "_Set_F24DelegaErario", ThisKey = "Id_F24Delega", OtherKey = "Id_F24Delega")]
        public EntitySet<F24DelegaErario> Set_F24DelegaErario {
            get {
                return this._Set_F24DelegaErario;
            }
            set {
                this._Set_F24DelegaErario.Assign(value);
            }
        }
        /// <summary>
        /// Points the added Erario child at this row after the change notice.
        /// </summary>
        private void attach_F24DelegaErario(F24DelegaErario entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = this;
        }
        private void detach_F24DelegaErario(F24DelegaErario entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = null;
        }

        /// <summary>
        /// Ici children; same Assign and callback pattern.
        /// </summary>
        [Association(Name = "FK_F24DelegaIci_F24Delega", Storage = "_Set_F24DelegaIci", ThisKey = "Id_F24Delega", OtherKey = "Id_F24Delega")]
        public EntitySet<F24DelegaIci> Set_F24DelegaIci {
            get {
                return this._Set_F24DelegaIci;
            }
            set {
                this._Set_F24DelegaIci.Assign(value);
            }
        }
        /// <summary>
        /// Points the added Ici child at this row after the change notice.
        /// </summary>
        private void attach_F24DelegaIci(F24DelegaIci entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = this;
        }
        private void detach_F24DelegaIci(F24DelegaIci entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = null;
        }

        /// <summary>
        /// Inail children; same Assign and callback pattern.
        /// </summary>
        [Association(Name = "FK_F24DelegaInail_F24Delega", Storage = "_Set_F24DelegaInail", ThisKey = "Id_F24Delega", OtherKey = "Id_F24Delega")]
        public EntitySet<F24DelegaInail> Set_F24DelegaInail {
            get {
                return this._Set_F24DelegaInail;
            }
            set {
                this._Set_F24DelegaInail.Assign(value);
            }
        }
        /// <summary>
        /// Points the added Inail child at this row after the change notice.
        /// </summary>
        private void attach_F24DelegaInail(F24DelegaInail entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = this;
        }
        private void detach_F24DelegaInail(F24DelegaInail entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = null;
        }

        /// <summary>
        /// Inps children; same Assign and callback pattern.
        /// </summary>
        [Association(Name = "FK_F24DelegaInps_F24Delega", Storage = "_Set_F24DelegaInps", ThisKey = "Id_F24Delega", OtherKey = "Id_F24Delega")]
        public EntitySet<F24DelegaInps> Set_F24DelegaInps {
            get {
                return this._Set_F24DelegaInps;
            }
            set {
                this._Set_F24DelegaInps.Assign(value);
            }
        }
        /// <summary>
        /// Points the added Inps child at this row after the change notice.
        /// </summary>
        private void attach_F24DelegaInps(F24DelegaInps entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = this;
        }
        private void detach_F24DelegaInps(F24DelegaInps entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = null;
        }

        /// <summary>
        /// Regione children; same Assign and callback pattern.
        /// </summary>
        [Association(Name = "FK_F24DelegaRegione_F24Delega", Storage = "_Set_F24DelegaRegione", ThisKey = "Id_F24Delega", OtherKey = "Id_F24Delega")]
        public EntitySet<F24DelegaRegione> Set_F24DelegaRegione {
            get {
                return this._Set_F24DelegaRegione;
            }
            set {
                this._Set_F24DelegaRegione.Assign(value);
            }
        }
        /// <summary>
        /// Points the added Regione child at this row after the change notice.
        /// </summary>
        private void attach_F24DelegaRegione(F24DelegaRegione entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = this;
        }
        private void detach_F24DelegaRegione(F24DelegaRegione entity) {
            this.SendPropertyChanging("Ref_F24Delega");
            entity.Ref_F24Delega = null;
        }

        /// <summary>
        /// Runs all four checks without stopping at the first failure, so messages collects every
        /// failing constraint name. For example, a fresh entity fails only the contributor check
        /// and returns false with one message. A null messages argument becomes a local list the
        /// caller never sees.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            if (messages == null) messages = new List<string>();
            bool result = true;
            if (!ValidateCheck_CK_F24Delega_Cd_Contribuente(messages)) result = false;
            if (!ValidateCheck_CK_F24Delega_Importo(messages)) result = false;
            if (!ValidateCheck_CK_F24Delega_Presentazione(messages)) result = false;
            if (!ValidateCheck_CK_F24Delega_TitolareCC(messages)) result = false;
            return result;
        }
        
        [CheckMethod(Name = "CK_F24Delega_Cd_Contribuente", SourceCS = "Cd_Contribuente.TrimEnd() != String.Empty", SourceSQL = "([Cd_Contribuente]<>'')", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_Contribuente), \"\"))", Columns = "Cd_Contribuente")]
        public bool ValidateCheck_CK_F24Delega_Cd_Contribuente(List<string> messages) {
            // TrimEnd makes a code of only trailing spaces count as empty, in line with SQL's <>
            // '' comparison, which ignores trailing spaces.
            if (Cd_Contribuente.TrimEnd() != String.Empty) return true;
            messages.Add("CK_F24Delega_Cd_Contribuente");
            return false;
        }

        [CheckMethod(Name = "CK_F24Delega_Importo", SourceCS = "Importo >= 0", SourceSQL = "([Importo]>=(0))", SourceTS = "sf.IsNotFalse(sf.GE({0}.Importo, 0))", Columns = "Importo")]
        public bool ValidateCheck_CK_F24Delega_Importo(List<string> messages) {
            // Zero passes; for example, -0.01 fails and adds CK_F24Delega_Importo.
            if (Importo >= 0) return true;
            messages.Add("CK_F24Delega_Importo");
            return false;
        }

        [CheckMethod(Name = "CK_F24Delega_Presentazione", SourceCS = "sf.In(Presentazione, 3, 2, 1)", SourceSQL = "([Presentazione]=(3) OR ([Presentazione]=(2) OR [Presentazione]=(1)))", SourceTS = "sf.IsNotFalse(({0}.Presentazione === 3 || {0}.Presentazione === 2 || {0}.Presentazione === 1))", Columns = "Presentazione")]
        public bool ValidateCheck_CK_F24Delega_Presentazione(List<string> messages) {
            // Passes only when Presentazione is 3, 2 or 1.
            if (sf.In(Presentazione, 3, 2, 1)) return true;
            messages.Add("CK_F24Delega_Presentazione");
            return false;
        }

        [CheckMethod(Name = "CK_F24Delega_TitolareCC", SourceCS = "sf.In(TitolareCC, 3, 2, 1)", SourceSQL = "([TitolareCC]=(3) OR [TitolareCC]=(2) OR [TitolareCC]=(1))", SourceTS = "sf.IsNotFalse(({0}.TitolareCC === 3 || {0}.TitolareCC === 2 || {0}.TitolareCC === 1))", Columns = "TitolareCC")]
        public bool ValidateCheck_CK_F24Delega_TitolareCC(List<string> messages) {
            // The byte is widened to int so it can be compared against the int literals 3, 2 and
            // 1.
            if (sf.In<int>(TitolareCC, 3, 2, 1)) return true;
            messages.Add("CK_F24Delega_TitolareCC");
            return false;
        }
        
        /// <summary>
        /// The ISqlIdentity member maps to the identity key. Its setter goes through Id_F24Delega,
        /// so change notifications still fire.
        /// </summary>
        public int SqlIdentityProperty {
            get {
                return Id_F24Delega;
            }
            set {
                Id_F24Delega = value;
            }
        }

        /// <summary>
        /// Value holder for the single integer key, used by the lookup overloads and IPK. Its
        /// Domain is always ERP.
        /// </summary>
        public class PK : IPK, IResourceId {

            public Int32 Id_F24Delega;

            public Domain Domain {
                get {
                    return Domain.ERP;
                }
            }
            
            private void initialize(Int32 Id_F24Delega) {
                this.Id_F24Delega = Id_F24Delega;
            }

            public PK(Int32 Id_F24Delega) {
                initialize(Id_F24Delega);
            }

            /// <summary>
            /// Only pk[0] is read, through Convert.ToInt32, so 7, 7L and "7" all give 7. An empty
            /// array or a non-numeric string throws, and dc is not read.
            /// </summary>
            public PK(Object[] pk, DC dc = null) {
                initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// The resource id is decoded as one Int32 into an object array, which then goes
            /// through the Object[] constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((Object[])resourceId.DecodeKey(typeof(Int32)), dc) {
            }
            
            /// <summary>
            /// Example: with id 42 and extraFilter "Importo &gt; 0", the result is the key filter
            /// and the extra filter, each in parentheses, joined by &amp;&amp;. A null or
            /// whitespace extraFilter returns only the key filter.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                string filter = "Id_F24Delega = " + Id_F24Delega.ToDLinq();
                return (extraFilter.IsNullOrWhiteSpace() ? filter : "({0}) && ({1})".Merge(filter, extraFilter));
            }

            public Expression<Func<F24Delega, bool>> ToWhere() {
                // The lambda captures this PK rather than a copy of the id. A change to the public
                // field after ToWhere, but before the query runs, therefore changes the filter.
                return e => e.Id_F24Delega == Id_F24Delega;
            }

            /// <summary>
            /// Encodes only the id; skipTenant is not read.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) {
                return ResourceId.Encode(Id_F24Delega);
            }

            /// <summary>
            /// Returns the bare id, without the class name that F24Delega.ToString adds.
            /// </summary>
            public override string ToString() {
                return Id_F24Delega.ToString();
            }

        } 
    }
}

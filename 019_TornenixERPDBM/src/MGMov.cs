/*
 * Maps one row of dbo.MGMov as a change-tracked entity: scalar columns live in private fields
 * behind setters that raise change notifications, while EntityRef fields and one EntitySet link
 * the row to related rows and keep the key columns in step with them. Static FindByPK overloads
 * build a query on Id_MGMov, optionally add a dynamic filter and projection, and return an entity,
 * a projected object or a data reader. Six stored columns (Car, Sca, Sign, OrderCol, QuantitaSign,
 * ValoreSign) are derived from the flags and amounts by *_Computed getters, and only the
 * constructor and RefreshComputedProperties copy those results into them. The ValidateCheck_
 * methods repeat the table's check rules in C# and report each failure by rule name, and the
 * nested PK class moves the single integer key between object arrays, resource ids and filter
 * expressions.
 */
namespace Tornenix.ERP.DBM {
    using Tornenix;
    using Tornenix.DBM;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Linq;
    
    
    /// <summary>
    /// Entity for dbo.MGMov with Id_MGMov as its only key; the PrimaryKeys value on
    /// DbTableAttribute and the IsPrimaryKey column below name the same member. The debugger
    /// display shows the key together with the tracked change action. ISqlIdentity is met by
    /// SqlIdentityProperty near the end of the class, which reads and writes this same identity
    /// key.
    /// </summary>
    [Serializable()]
    [DebuggerDisplay("MGMov [{Id_MGMov}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough()]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.MGMov")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.MGMov", PrimaryKeys="Id_MGMov")]
    public class MGMov : DbmEntity, ISqlIdentity {
        
        /// <summary>
        /// Backing field for the identity key. On a new instance it stays 0 until the database
        /// assigns the identity on insert, because the column is IsDbGenerated with
        /// AutoSync.OnInsert.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_MGMov;
        
        /// <summary>
        /// _Car, _Sca, _Sign, _OrderCol, _QuantitaSign and _ValoreSign hold stored derived values.
        /// Only their own setters, Clone, the constructor and RefreshComputedProperties write them;
        /// changing an input flag such as CarA leaves them as they were.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _Car;
        
        /// <summary>
        /// _CarA, _CarP, _CarT, _Ret and the three _Sca* fields are direction flags that their
        /// check rules limit to -1, 0 or 1. Together with _Ini, exactly one of these eight may be
        /// non-zero for a row to pass CK_MGMov_IniRetCarXScaX.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _CarA;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _CarP;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _CarT;
        
        /// <summary>
        /// The code columns are read and written through AdjustValue in their properties. The
        /// getter returns AdjustValue applied to this raw field, not the field itself, so code in
        /// this class that needs the visible value should go through the property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AR;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_ARLotto;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_DOSottoCommessa;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_MG;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_MGCausale;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_MGEsercizio;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_MGUbicazione;
        
        /// <summary>
        /// The database fills this field with getdate(). Because of AutoSync.Always, LINQ to SQL
        /// reads it back after each insert and update.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _DataMov;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _EsplosioneDB;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_DODB;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_DORig;
        
        /// <summary>
        /// A byte key, matching the tinyint column, unlike the int link ids around it. It is not
        /// among the ids constrained by CK_MGMov_Id_Vari.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte? _Id_MGMovDes;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_MGMovInt;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_PRTRMateriale;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_PRVRMateriale;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Ini;
        
        /// <summary>
        /// Holds the XElement for the xml column. Clone copies this reference, so a clone and its
        /// source share one element tree until one of them is given a new element.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _Matricole;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _OrderCol;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PadreComponente;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PartenzaArrivo;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Quantita;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _QuantitaSign;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _Ret;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _Sca;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _ScaP;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _ScaT;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _ScaV;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _Sign;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Valore;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ValoreSign;
        
        /// <summary>
        /// The database supplies this row version. LINQ to SQL uses it for concurrency on update
        /// and delete because the Ts column is marked IsVersion.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        
        /// <summary>
        /// EntityRef holders for the parent rows. Each pairs with one or two key fields above. Once
        /// a holder has a loaded or assigned value, the matching key setters throw, so the key and
        /// the reference cannot drift apart.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<AR> _Ref_AR;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<ARLotto> _Ref_ARLotto;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DODB> _Ref_DODB;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DORig> _Ref_DORig;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<MG> _Ref_MG;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<MGCausale> _Ref_MGCausale;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<MGEsercizio> _Ref_MGEsercizio;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<MGMovDes> _Ref_MGMovDes;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<MGMovInt> _Ref_MGMovInt;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<MGUbicazione> _Ref_MgUbicazione;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<PRTRMateriale> _Ref_PRTRMateriale;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<PRVRMateriale> _Ref_PRVRMateriale;
        
        /// <summary>
        /// Child VBSconR rows whose Id_MGMov points at this row. The constructor builds the set
        /// with attach and detach callbacks that keep each child's Ref_MGMov in step.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<VBSconR> _Set_VBSconR;
        
        /// <summary>
        /// Sets the not-null columns to their defaults through the property setters, computes the
        /// stored derived columns from those defaults, then prepares empty references and the child
        /// set. With every flag and amount at zero, the derived values come out as Car 0, Sca 0,
        /// Sign 0, QuantitaSign 0, ValoreSign 0 and OrderCol 7, because none of the first seven
        /// cases in OrderCol_Computed applies.
        /// </summary>
        public MGMov() {
            // Assigned first so the tracker exists before the setters below raise their change
            // notifications.
            this.ChangeTracker = new ChangeTracker();
            this.CarA = 0;
            this.CarP = 0;
            this.CarT = 0;
            this.Cd_AR = System.String.Empty;
            // These blank values are as wide as their char columns: five spaces for char(5) Cd_MG,
            // four for char(4) Cd_MGEsercizio and one for char(1) PartenzaArrivo. They still pass
            // through the AdjustValue call in each setter.
            this.Cd_MG = "     ";
            this.Cd_MGEsercizio = "    ";
            this.EsplosioneDB = false;
            this.Ini = 0;
            // With Ini left at 0, the empty PadreComponente and the blank PartenzaArrivo fail
            // CK_MGMov_PadreComponente and CK_MGMov_PartenzaArrivo. Those rules accept a blank
            // only on an Ini 1 row, so an Ini 0 movement needs real values before validation.
            this.PadreComponente = System.String.Empty;
            this.PartenzaArrivo = " ";
            this.Ret = 0;
            this.ScaP = 0;
            this.ScaT = 0;
            this.ScaV = 0;
            this.Valore = ((decimal)(0));
            // Placed after the inputs above, so each derived column is computed from the defaults
            // just set. RefreshComputedProperties repeats the same six assignments and must be
            // kept in sync with this block.
            this.Car = this.Car_Computed;
            this.OrderCol = this.OrderCol_Computed;
            this.QuantitaSign = this.QuantitaSign_Computed;
            this.Sca = this.Sca_Computed;
            this.Sign = this.Sign_Computed;
            this.ValoreSign = this.ValoreSign_Computed;
            this._Ref_AR = default(EntityRef<AR>);
            this._Ref_ARLotto = default(EntityRef<ARLotto>);
            this._Ref_DODB = default(EntityRef<DODB>);
            this._Ref_DORig = default(EntityRef<DORig>);
            this._Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
            this._Ref_MG = default(EntityRef<MG>);
            this._Ref_MGCausale = default(EntityRef<MGCausale>);
            this._Ref_MGEsercizio = default(EntityRef<MGEsercizio>);
            this._Ref_MGMovDes = default(EntityRef<MGMovDes>);
            this._Ref_MGMovInt = default(EntityRef<MGMovInt>);
            this._Ref_MgUbicazione = default(EntityRef<MGUbicazione>);
            this._Ref_PRTRMateriale = default(EntityRef<PRTRMateriale>);
            this._Ref_PRVRMateriale = default(EntityRef<PRVRMateriale>);
            // The callbacks run when a VBSconR is added to or removed from the set. They set or
            // clear that child's back-reference to this row.
            this._Set_VBSconR = new EntitySet<VBSconR>(new Action<VBSconR>(this.attach_VBSconR), new Action<VBSconR>(this.detach_VBSconR));
        }
        
        /// <summary>
        /// Builds a default instance and then sets the key through the Id_MGMov setter. That setter
        /// raises change notifications only when the id differs from the default 0; passing 0
        /// changes nothing.
        /// </summary>
        public MGMov(int id_MGMov) : 
                this() {
            this.Id_MGMov = id_MGMov;
        }
        
        /// <summary>
        /// Each read builds a new PK from the current key. A PK obtained earlier keeps its own copy
        /// of the int and does not follow later changes to Id_MGMov.
        /// </summary>
        [JsonIgnore()]
        public override IPK IPK {
            get {
                return new MGMov.PK(this.Id_MGMov);
            }
        }
        
        /// <summary>
        /// Typed counterpart of IPK that returns the nested PK class. Like IPK, it builds a fresh
        /// instance on every read.
        /// </summary>
        [JsonIgnore()]
        public MGMov.PK PK1 {
            get {
                return new MGMov.PK(this.Id_MGMov);
            }
        }
        
        /// <summary>
        /// The key as a one-element array, in the order PK(object[]) and FindByPK(dc, object[])
        /// expect: element 0 is Id_MGMov.
        /// </summary>
        [JsonIgnore()]
        public override object[] PKAsObjectArray {
            get {
                return new object[] {
                        this.Id_MGMov};
            }
        }
        
        /// <summary>
        /// The key rendered with ToSqlLiteral for building SQL text. It has one element, in the
        /// same order as PKAsObjectArray.
        /// </summary>
        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray {
            get {
                return new string[] {
                        this.Id_MGMov.ToSqlLiteral()};
            }
        }
        
        /// <summary>
        /// Decodes the resource id into a PK holding a single Int32 key. It returns that key's
        /// dynamic-LINQ filter string, joined with extraFilter in the way PK.ToDLinqWhere does.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            return new MGMov.PK(resourceId, null).ToDLinqWhere(extraFilter);
        }
        
        /// <summary>
        /// Turns an object-array key into an expression tree usable in Where on MGMov queries.
        /// Element 0 goes through Convert.ToInt32, so a boxed long or a numeric string also works,
        /// while a value outside the int range throws.
        /// </summary>
        public static Expression<Func<MGMov, bool>> PkToWhere(object[] pks) {
            return new PK(pks, null).ToWhere();
        }
        
        /// <summary>
        /// Base query shared by every FindByPK variant: rows of dc.MGMov whose key equals the
        /// argument. Nothing runs here; callers add filters, projections and the final
        /// FirstOrDefault or reader.
        /// </summary>
        private static IQueryable<MGMov> findByPK(DC dc, int Id_MGMov) {
            return from e in dc.MGMov
                    where (e.Id_MGMov == Id_MGMov)
                    select e;
        }
        
        /// <summary>
        /// Returns the matching entity or null. extraWhere is a dynamic-LINQ string applied after
        /// the key filter, so a row with the right key that fails the extra filter also yields
        /// null.
        /// </summary>
        public static MGMov FindByPK(DC dc, int Id_MGMov, string extraWhere = null) {
            var query = findByPK(dc, Id_MGMov);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        
        /// <summary>
        /// Takes the key out of the PK and delegates to the int overload.
        /// </summary>
        public static MGMov FindByPK(DC dc, MGMov.PK pk, string extraWhere = null) {
            return MGMov.FindByPK(dc, pk.Id_MGMov, extraWhere);
        }
        
        /// <summary>
        /// Builds a PK from the array, using element 0 as the key, and delegates. An empty array
        /// throws when PK reads element 0.
        /// </summary>
        public static MGMov FindByPK(DC dc, object[] pks, string extraWhere = null) {
            return MGMov.FindByPK(dc, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Untyped variant. The query is held as a non-generic IQueryable so a dynamic projection
        /// can replace the element type. It returns the entity, a projected object, or null when no
        /// row matches.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_MGMov, string extraWhere = null) {
            IQueryable query = MGMov.findByPK(dc, Id_MGMov);
            // The filter is applied before the projection, so extraWhere may name any member of
            // the entity, with or without a projection.
            if ((extraWhere != null)) {
                query = query.Where(extraWhere);
            }
            // projection is a dynamic-LINQ member list wrapped as new(...). For example, "Cd_AR,
            // Quantita" becomes new(Cd_AR, Quantita), an object that carries only those two
            // members.
            if ((projection != null)) {
                query = query.Select(("new(" 
                                + (projection + ")")));
            }
            // ToList runs the query and materialises every result. At most one row can match a key
            // value, so FirstOrDefault then returns that row's object or null.
            return query.ToList<object>().FirstOrDefault();
        }
        
        public static object FindByPK(DC dc, string projection, MGMov.PK pk, string extraWhere = null) {
            return MGMov.FindByPK(dc, projection, pk.Id_MGMov, extraWhere);
        }
        
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return MGMov.FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Builds the query the same way as the projection FindByPK, but turns it into a SqlCommand
        /// and returns a data reader instead of objects. Nothing in this method closes the reader,
        /// so the caller must dispose it after reading.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_MGMov, string extraWhere = null) {
            IQueryable query = MGMov.findByPK(dc, Id_MGMov);
            if ((extraWhere != null)) {
                query = query.Where(extraWhere);
            }
            if ((projection != null)) {
                query = query.Select(("new(" 
                                + (projection + ")")));
            }
            return ((DataContext)(dc)).GetSqlCommand(query).ExecReader();
        }
        
        /// <summary>
        /// Takes the key out of the PK and delegates to the int overload of FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, MGMov.PK pk, string extraWhere = null) {
            return MGMov.FindByPK1(dc, projection, pk.Id_MGMov, extraWhere);
        }
        
        /// <summary>
        /// Object-array entry for FindByPK1. It builds a PK from element 0 and reaches the PK
        /// overload above.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            return MGMov.FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Attaches this entity to dc and, when attachChildren is true, its VBSconR children as
        /// well. The deferred-loading test comes before any attach, so a dc with
        /// DeferredLoadingEnabled throws without attaching anything.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(((DataContext)(dc)));
            // Children are skipped for an entity whose tracked action is Insert. For every other
            // action, each child is attached with true passed on as its own attachChildren
            // argument.
            if ((attachChildren && (this.ChangeTracker.ChangeAction != ChangeAction.Insert))) {
                foreach (VBSconR child in this.Set_VBSconR) {
                    child.AttachToContext(dc, true);
                }
            }
        }
        
        /// <summary>
        /// Makes a new MGMov by writing backing fields directly. No change notifications are
        /// raised, and the foreign-key guards in the setters are bypassed. References and the
        /// VBSconR set are not copied; the clone keeps the empty ones from its constructor and its
        /// own new ChangeTracker. Without changes, every scalar field is copied, including the key
        /// and Ts.
        /// </summary>
        public MGMov Clone(Dictionary<string, object> changes = null) {
            MGMov entity = new MGMov();
            if ((changes == null)) {
                entity._Id_MGMov = this._Id_MGMov;
                entity._Car = this._Car;
                entity._CarA = this._CarA;
                entity._CarP = this._CarP;
                entity._CarT = this._CarT;
                entity._Cd_AR = this._Cd_AR;
                entity._Cd_ARLotto = this._Cd_ARLotto;
                entity._Cd_DOSottoCommessa = this._Cd_DOSottoCommessa;
                entity._Cd_MG = this._Cd_MG;
                entity._Cd_MGCausale = this._Cd_MGCausale;
                entity._Cd_MGEsercizio = this._Cd_MGEsercizio;
                entity._Cd_MGUbicazione = this._Cd_MGUbicazione;
                entity._DataMov = this._DataMov;
                entity._EsplosioneDB = this._EsplosioneDB;
                entity._Id_DODB = this._Id_DODB;
                entity._Id_DORig = this._Id_DORig;
                entity._Id_MGMovDes = this._Id_MGMovDes;
                entity._Id_MGMovInt = this._Id_MGMovInt;
                entity._Id_PRTRMateriale = this._Id_PRTRMateriale;
                entity._Id_PRVRMateriale = this._Id_PRVRMateriale;
                entity._Ini = this._Ini;
                entity._Matricole = this._Matricole;
                entity._OrderCol = this._OrderCol;
                entity._PadreComponente = this._PadreComponente;
                entity._PartenzaArrivo = this._PartenzaArrivo;
                entity._Quantita = this._Quantita;
                entity._QuantitaSign = this._QuantitaSign;
                entity._Ret = this._Ret;
                entity._Sca = this._Sca;
                entity._ScaP = this._ScaP;
                entity._ScaT = this._ScaT;
                entity._ScaV = this._ScaV;
                entity._Sign = this._Sign;
                entity._Valore = this._Valore;
                entity._ValoreSign = this._ValoreSign;
                entity._Ts = this._Ts;
            }
            else {
                // Each field is looked up under its property name in changes, with the current
                // value passed as the fallback. The derived fields are taken as given, so a
                // changed flag here leaves Car, Sign and the other stored derived columns
                // untouched until RefreshComputedProperties runs on the clone.
                entity._Id_MGMov = IDictionary_Extensions2.GetValueOrDefault(changes, "Id_MGMov", this._Id_MGMov);
                entity._Car = IDictionary_Extensions2.GetValueOrDefault(changes, "Car", this._Car);
                entity._CarA = IDictionary_Extensions2.GetValueOrDefault(changes, "CarA", this._CarA);
                entity._CarP = IDictionary_Extensions2.GetValueOrDefault(changes, "CarP", this._CarP);
                entity._CarT = IDictionary_Extensions2.GetValueOrDefault(changes, "CarT", this._CarT);
                // String columns pass through AdjustValue with the same arguments their property
                // getters use, for example false and 5 for Cd_MG, or true and 3 for Cd_MGCausale.
                entity._Cd_AR = this.AdjustValue(IDictionary_Extensions2.GetValueOrDefault(changes, "Cd_AR", this._Cd_AR), false);
                entity._Cd_ARLotto = this.AdjustValue(IDictionary_Extensions2.GetValueOrDefault(changes, "Cd_ARLotto", this._Cd_ARLotto), true);
                entity._Cd_DOSottoCommessa = this.AdjustValue(IDictionary_Extensions2.GetValueOrDefault(changes, "Cd_DOSottoCommessa", this._Cd_DOSottoCommessa), true);
                entity._Cd_MG = this.AdjustValue(IDictionary_Extensions2.GetValueOrDefault(changes, "Cd_MG", this._Cd_MG), false, 5);
                entity._Cd_MGCausale = this.AdjustValue(IDictionary_Extensions2.GetValueOrDefault(changes, "Cd_MGCausale", this._Cd_MGCausale), true, 3);
                entity._Cd_MGEsercizio = this.AdjustValue(IDictionary_Extensions2.GetValueOrDefault(changes, "Cd_MGEsercizio", this._Cd_MGEsercizio), false, 4);
                entity._Cd_MGUbicazione = this.AdjustValue(IDictionary_Extensions2.GetValueOrDefault(changes, "Cd_MGUbicazione", this._Cd_MGUbicazione), true);
                entity._DataMov = IDictionary_Extensions2.GetValueOrDefault(changes, "DataMov", this._DataMov);
                entity._EsplosioneDB = IDictionary_Extensions2.GetValueOrDefault(changes, "EsplosioneDB", this._EsplosioneDB);
                entity._Id_DODB = IDictionary_Extensions2.GetValueOrDefault(changes, "Id_DODB", this._Id_DODB);
                entity._Id_DORig = IDictionary_Extensions2.GetValueOrDefault(changes, "Id_DORig", this._Id_DORig);
                entity._Id_MGMovDes = IDictionary_Extensions2.GetValueOrDefault(changes, "Id_MGMovDes", this._Id_MGMovDes);
                entity._Id_MGMovInt = IDictionary_Extensions2.GetValueOrDefault(changes, "Id_MGMovInt", this._Id_MGMovInt);
                entity._Id_PRTRMateriale = IDictionary_Extensions2.GetValueOrDefault(changes, "Id_PRTRMateriale", this._Id_PRTRMateriale);
                entity._Id_PRVRMateriale = IDictionary_Extensions2.GetValueOrDefault(changes, "Id_PRVRMateriale", this._Id_PRVRMateriale);
                entity._Ini = IDictionary_Extensions2.GetValueOrDefault(changes, "Ini", this._Ini);
                entity._Matricole = IDictionary_Extensions2.GetValueOrDefault(changes, "Matricole", this._Matricole);
                entity._OrderCol = IDictionary_Extensions2.GetValueOrDefault(changes, "OrderCol", this._OrderCol);
                entity._PadreComponente = this.AdjustValue(IDictionary_Extensions2.GetValueOrDefault(changes, "PadreComponente", this._PadreComponente), false, 1);
                entity._PartenzaArrivo = this.AdjustValue(IDictionary_Extensions2.GetValueOrDefault(changes, "PartenzaArrivo", this._PartenzaArrivo), false, 1);
                entity._Quantita = IDictionary_Extensions2.GetValueOrDefault(changes, "Quantita", this._Quantita);
                entity._QuantitaSign = IDictionary_Extensions2.GetValueOrDefault(changes, "QuantitaSign", this._QuantitaSign);
                entity._Ret = IDictionary_Extensions2.GetValueOrDefault(changes, "Ret", this._Ret);
                entity._Sca = IDictionary_Extensions2.GetValueOrDefault(changes, "Sca", this._Sca);
                entity._ScaP = IDictionary_Extensions2.GetValueOrDefault(changes, "ScaP", this._ScaP);
                entity._ScaT = IDictionary_Extensions2.GetValueOrDefault(changes, "ScaT", this._ScaT);
                entity._ScaV = IDictionary_Extensions2.GetValueOrDefault(changes, "ScaV", this._ScaV);
                entity._Sign = IDictionary_Extensions2.GetValueOrDefault(changes, "Sign", this._Sign);
                entity._Valore = IDictionary_Extensions2.GetValueOrDefault(changes, "Valore", this._Valore);
                entity._ValoreSign = IDictionary_Extensions2.GetValueOrDefault(changes, "ValoreSign", this._ValoreSign);
                entity._Ts = IDictionary_Extensions2.GetValueOrDefault(changes, "Ts", this._Ts);
            }
            return entity;
        }

        /// <summary>
        /// Non-generic entry that base-class code can call without knowing the entity type. It
        /// forwards to Clone with the same changes dictionary.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) {
            return this.Clone(changes);
        }

        /// <summary>
        /// Typed wrapper over the generic GetOriginalEntity of the base class.
        /// </summary>
        public MGMov GetOriginalEntity() {
            return this.GetOriginalEntity<MGMov>();
        }
        
        /// <summary>
        /// Takes a member selector such as m =&gt; m.Quantita and forwards it to the base helper,
        /// with MGMov as the entity type.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<MGMov, T>> lamdba) {
            return this.GetMemberOriginalValue<MGMov, T>(lamdba);
        }
        
        /// <summary>
        /// Same forwarding for the modified-member test; the selector names the member to examine.
        /// </summary>
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<MGMov, T>> lamdba) {
            return this.IsMemberModified<MGMov, T>(lamdba);
        }

        /// <summary>
        /// Produces text such as MGMov(Id_MGMov: 42).
        /// </summary>
        public override string ToString() {
            return ("MGMov(" 
                        + (("Id_MGMov: " 
                        + (this.Id_MGMov + ")"))));
        }
        
        /// <summary>ID Univoco.</summary>
        [Column(Storage="_Id_MGMov", AutoSync=AutoSync.OnInsert, DbType="int Not Null IDENTITY", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, Description="ID Univoco.")]
        public int Id_MGMov {
            get {
                return this._Id_MGMov;
            }
            set {
                // Only a real change raises notifications, with Changing (carrying old and new
                // values) before Changed; assigning the same id does nothing. After an insert,
                // AutoSync.OnInsert overwrites this value with the database identity. Every scalar
                // setter below follows the same compare-then-notify pattern.
                if ((this._Id_MGMov != value)) {
                    this.SendPropertyChanging("Id_MGMov", this._Id_MGMov, value);
                    this._Id_MGMov = value;
                    this.SendPropertyChanged("Id_MGMov");
                }
            }
        }
        
        /// <summary>
        /// Stored sum of CarA, CarP and CarT. This column has no DbType in its mapping, and the C#
        /// value mirrors the ExpressionCS text in ColumnEx. Setting one of the three flags does not
        /// update it.
        /// </summary>
        [Column(Storage="_Car", UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, ExpressionCS="(Int16)((CarA + CarP) + CarT)", ExpressionTS="({0}.CarA + {0}.CarP) + {0}.CarT", DepOnColums="CarA,CarP,CarT")]
        public short Car {
            get {
                return this._Car;
            }
            set {
                if ((this._Car != value)) {
                    this.SendPropertyChanging("Car", this._Car, value);
                    this._Car = value;
                    this.SendPropertyChanged("Car");
                }
            }
        }
        
        /// <summary>
        /// Recomputes the sum from the current flags. Example: CarA 1 with CarP and CarT at 0 gives
        /// 1, and CarA -1 alone gives -1. Each flag is limited to -1..1 by its check, so the sum
        /// stays within -3..3 and the short cast cannot overflow.
        /// </summary>
        [JsonIgnore()]
        public short Car_Computed {
            get {
                return ((short)(((this.CarA + this.CarP) 
                                    + this.CarT)));
            }
        }
        
        /// <summary>Carico per Acquisto.</summary>
        [Column(Storage="_CarA", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Carico per Acquisto.", ChkName="CK_MGMov_CarA", ChkExpr="([CarA]=(1) OR [CarA]=(0) OR [CarA]=(-1))")]
        public short CarA {
            get {
                return this._CarA;
            }
            set {
                if ((this._CarA != value)) {
                    this.SendPropertyChanging("CarA", this._CarA, value);
                    this._CarA = value;
                    this.SendPropertyChanged("CarA");
                }
            }
        }
        
        /// <summary>Carico per Produzione.</summary>
        [Column(Storage="_CarP", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Carico per Produzione.", ChkName="CK_MGMov_CarP", ChkExpr="([CarP]=(1) OR [CarP]=(0) OR [CarP]=(-1))")]
        public short CarP {
            get {
                return this._CarP;
            }
            set {
                if ((this._CarP != value)) {
                    this.SendPropertyChanging("CarP", this._CarP, value);
                    this._CarP = value;
                    this.SendPropertyChanged("CarP");
                }
            }
        }
        
        /// <summary>Carico per Trasferimento.</summary>
        [Column(Storage="_CarT", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Carico per Trasferimento.", ChkName="CK_MGMov_CarT", ChkExpr="([CarT]=(1) OR [CarT]=(0) OR [CarT]=(-1))")]
        public short CarT {
            get {
                return this._CarT;
            }
            set {
                if ((this._CarT != value)) {
                    this.SendPropertyChanging("CarT", this._CarT, value);
                    this._CarT = value;
                    this.SendPropertyChanged("CarT");
                }
            }
        }
        
        /// <summary>Codice Articolo.</summary>
        [Column(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=20, SqlUserTypeId=167, Description="Codice Articolo.", VEName="AR", ChkName="CK_MGMov_Cd_AR", ChkExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        public string Cd_AR {
            get {
                // Returns the raw field through AdjustValue with false. That flag goes with the
                // not-null code columns, while the nullable code columns (Cd_ARLotto,
                // Cd_DOSottoCommessa, Cd_MGCausale, Cd_MGUbicazione) pass true.
                return AdjustValue(this._Cd_AR, false);
            }
            set {
                // The incoming value is adjusted before the comparison, so two inputs that adjust
                // to the same string count as no change and raise nothing.
                value = AdjustValue(value, false);
                if ((this._Cd_AR != value)) {
                    // Cd_AR is part of both the AR key and the composite ARLotto key, so it is
                    // locked once either reference holds a value. To change it, assign the
                    // reference instead; the reference setter writes the field itself.
                    if (this._Ref_AR.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    if (this._Ref_ARLotto.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }
        
        /// <summary>Codice Lotto.</summary>
        [Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=20, SqlUserTypeId=167, Description="Codice Lotto.", VEName="ARLotto")]
        public string Cd_ARLotto {
            get {
                return AdjustValue(this._Cd_ARLotto, true);
            }
            set {
                value = AdjustValue(value, true);
                if ((this._Cd_ARLotto != value)) {
                    // Locked only by the ARLotto reference, the one association that uses
                    // Cd_ARLotto.
                    if (this._Ref_ARLotto.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_ARLotto", this._Cd_ARLotto, value);
                    this._Cd_ARLotto = value;
                    this.SendPropertyChanged("Cd_ARLotto");
                }
            }
        }
        
        /// <summary>Codice SottoCommessa.</summary>
        [Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=20, SqlUserTypeId=167, Description="Codice SottoCommessa.", VEName="DOSottoCommessa", ChkName="CK_MGMov_Cd_DoSottoCommessa", ChkExpr="([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)")]
        public string Cd_DOSottoCommessa {
            get {
                return AdjustValue(this._Cd_DOSottoCommessa, true);
            }
            set {
                value = AdjustValue(value, true);
                if ((this._Cd_DOSottoCommessa != value)) {
                    if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_DOSottoCommessa", this._Cd_DOSottoCommessa, value);
                    this._Cd_DOSottoCommessa = value;
                    this.SendPropertyChanged("Cd_DOSottoCommessa");
                }
            }
        }
        
        /// <summary>Codice Magazzino.</summary>
        [Column(DbType="char(5) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=5, SqlUserTypeId=175, Description="Codice Magazzino.", VEName="MG", ChkName="CK_MGMov_Cd_MG", ChkExpr="([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
        public string Cd_MG {
            get {
                return AdjustValue(this._Cd_MG, false, 5);
            }
            set {
                value = AdjustValue(value, false, 5);
                if ((this._Cd_MG != value)) {
                    // Cd_MG is shared by the MG association and the composite MgUbicazione key
                    // (Cd_MG, Cd_MGUbicazione), so either loaded reference blocks a direct change.
                    if (this._Ref_MG.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    if (this._Ref_MgUbicazione.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MG", this._Cd_MG, value);
                    this._Cd_MG = value;
                    this.SendPropertyChanged("Cd_MG");
                }
            }
        }
        
        /// <summary>
        /// A nullable char(3) code with no summary. Under CK_MGMov_Ini_Cd_MGCausale it must stay
        /// null on an Ini 1 row, and under CK_MGMov_Cd_MGCausale it may not be empty.
        /// </summary>
        [Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, VEName="MGCausale", ChkName="CK_MGMov_Cd_MGCausale", ChkExpr="([Cd_MGCausale] IS NULL OR [Cd_MGCausale]<>\'\')")]
        public string Cd_MGCausale {
            get {
                return AdjustValue(this._Cd_MGCausale, true, 3);
            }
            set {
                // AdjustValue receives true and 3 here, matching the nullable char(3) column.
                value = AdjustValue(value, true, 3);
                if ((this._Cd_MGCausale != value)) {
                    if (this._Ref_MGCausale.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MGCausale", this._Cd_MGCausale, value);
                    this._Cd_MGCausale = value;
                    this.SendPropertyChanged("Cd_MGCausale");
                }
            }
        }
        
        /// <summary>Codice Esercizio di Magazzino. </summary>
        [Column(DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, SqlUserTypeId=175, Description="Codice Esercizio di Magazzino. ", VEName="MGEsercizio")]
        public string Cd_MGEsercizio {
            get {
                return AdjustValue(this._Cd_MGEsercizio, false, 4);
            }
            set {
                value = AdjustValue(value, false, 4);
                if ((this._Cd_MGEsercizio != value)) {
                    if (this._Ref_MGEsercizio.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MGEsercizio", this._Cd_MGEsercizio, value);
                    this._Cd_MGEsercizio = value;
                    this.SendPropertyChanged("Cd_MGEsercizio");
                }
            }
        }
        
        /// <summary>Codice Ubicazione in Magazzino.</summary>
        [Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=20, SqlUserTypeId=167, Description="Codice Ubicazione in Magazzino.", VEName="MGUbicazione", ChkName="CK_MGMov_Cd_MGUbicazione", ChkExpr="([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
        public string Cd_MGUbicazione {
            get {
                return AdjustValue(this._Cd_MGUbicazione, true);
            }
            set {
                value = AdjustValue(value, true);
                if ((this._Cd_MGUbicazione != value)) {
                    // Guarded only by MgUbicazione, though that reference also writes Cd_MG when
                    // assigned.
                    if (this._Ref_MgUbicazione.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MGUbicazione", this._Cd_MGUbicazione, value);
                    this._Cd_MGUbicazione = value;
                    this.SendPropertyChanged("Cd_MGUbicazione");
                }
            }
        }
        
        /// <summary>Data Movimento.</summary>
        [Column(Storage="_DataMov", AutoSync=AutoSync.Always, DbType="datetime Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Expression="getdate()")]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=16, SqlUserTypeId=58, Description="Data Movimento.")]
        public System.DateTime DataMov {
            get {
                return this._DataMov;
            }
            set {
                // A value set here changes only the in-memory object. The column is IsDbGenerated
                // with getdate(), so LINQ to SQL leaves it out of inserts, and with
                // AutoSync.Always it replaces this value with the one stored by the database.
                if ((this._DataMov != value)) {
                    this.SendPropertyChanging("DataMov", this._DataMov, value);
                    this._DataMov = value;
                    this.SendPropertyChanged("DataMov");
                }
            }
        }
        
        /// <summary>Indica se il movimento è stato generato da esplosione implicita della Distinta Base.</summary>
        [Column(Storage="_EsplosioneDB", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Indica se il movimento è stato generato da esplosione implicita della Distinta Base.")]
        public bool EsplosioneDB {
            get {
                return this._EsplosioneDB;
            }
            set {
                if ((this._EsplosioneDB != value)) {
                    this.SendPropertyChanging("EsplosioneDB", this._EsplosioneDB, value);
                    this._EsplosioneDB = value;
                    this.SendPropertyChanged("EsplosioneDB");
                }
            }
        }
        
        /// <summary>ID Distinta Base Custom.</summary>
        [Column(Storage="_Id_DODB", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, Description="ID Distinta Base Custom.", VEName="DODB")]
        public int? Id_DODB {
            get {
                return this._Id_DODB;
            }
            set {
                // The comparison is on int?, so null to 5 or 5 to null counts as a change and null
                // to null does not. CK_MGMov_PadreComponente_Id_DoDB allows a value here only when
                // PadreComponente is P or empty.
                if ((this._Id_DODB != value)) {
                    if (this._Ref_DODB.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_DODB", this._Id_DODB, value);
                    this._Id_DODB = value;
                    this.SendPropertyChanged("Id_DODB");
                }
            }
        }
        
        /// <summary>ID Riga Documento.</summary>
        [Column(Storage="_Id_DORig", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, Description="ID Riga Documento.", VEName="DORig")]
        public int? Id_DORig {
            get {
                return this._Id_DORig;
            }
            set {
                // Id_DORig is one of the four links checked by CK_MGMov_Id_Vari, with
                // Id_PRVRMateriale, Id_PRTRMateriale and Id_MGMovInt. On an Ini 0 row exactly one
                // of the four must be set; on an Ini 1 row none may be.
                if ((this._Id_DORig != value)) {
                    if (this._Ref_DORig.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_DORig", this._Id_DORig, value);
                    this._Id_DORig = value;
                    this.SendPropertyChanged("Id_DORig");
                }
            }
        }
        
        [Column(Storage="_Id_MGMovDes", DbType="tinyint Null", UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=3, SqlUserTypeId=48, VEName="MGMovDes")]
        public byte? Id_MGMovDes {
            get {
                return this._Id_MGMovDes;
            }
            set {
                if ((this._Id_MGMovDes != value)) {
                    // Same guard as the other key setters: once the MGMovDes reference is loaded
                    // or assigned, the byte key can change only through that reference.
                    if (this._Ref_MGMovDes.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_MGMovDes", this._Id_MGMovDes, value);
                    this._Id_MGMovDes = value;
                    this.SendPropertyChanged("Id_MGMovDes");
                }
            }
        }
        
        /// <summary>ID Testa Movimento Interno.</summary>
        [Column(Storage="_Id_MGMovInt", DbType="int Null", UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, Description="ID Testa Movimento Interno.", VEName="MGMovInt")]
        public int? Id_MGMovInt {
            get {
                return this._Id_MGMovInt;
            }
            set {
                if ((this._Id_MGMovInt != value)) {
                    if (this._Ref_MGMovInt.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_MGMovInt", this._Id_MGMovInt, value);
                    this._Id_MGMovInt = value;
                    this.SendPropertyChanged("Id_MGMovInt");
                }
            }
        }
        
        /// <summary>ID Materiale Trasferimento di Produzione.</summary>
        [Column(Storage="_Id_PRTRMateriale", DbType="int Null", UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, Description="ID Materiale Trasferimento di Produzione.", VEName="PRTRMateriale")]
        public int? Id_PRTRMateriale {
            get {
                return this._Id_PRTRMateriale;
            }
            set {
                if ((this._Id_PRTRMateriale != value)) {
                    if (this._Ref_PRTRMateriale.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_PRTRMateriale", this._Id_PRTRMateriale, value);
                    this._Id_PRTRMateriale = value;
                    this.SendPropertyChanged("Id_PRTRMateriale");
                }
            }
        }
        
        /// <summary>ID Materiale Versamento di Produzione.</summary>
        [Column(Storage="_Id_PRVRMateriale", DbType="int Null", UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, Description="ID Materiale Versamento di Produzione.", VEName="PRVRMateriale")]
        public int? Id_PRVRMateriale {
            get {
                return this._Id_PRVRMateriale;
            }
            set {
                if ((this._Id_PRVRMateriale != value)) {
                    if (this._Ref_PRVRMateriale.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_PRVRMateriale", this._Id_PRVRMateriale, value);
                    this._Id_PRVRMateriale = value;
                    this.SendPropertyChanged("Id_PRVRMateriale");
                }
            }
        }
        
        /// <summary>Movimento di Apertura.</summary>
        [Column(Storage="_Ini", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="0", Description="Movimento di Apertura.", ChkName="CK_MGMov_Ini", ChkExpr="([Ini]=(1) OR [Ini]=(0))")]
        public byte Ini {
            get {
                return this._Ini;
            }
            set {
                // Only 0 or 1 pass CK_MGMov_Ini. Ini 1 sets off several other checks: no link id,
                // no Cd_MGCausale, blank PadreComponente and PartenzaArrivo, and all seven other
                // flags at zero.
                if ((this._Ini != value)) {
                    this.SendPropertyChanging("Ini", this._Ini, value);
                    this._Ini = value;
                    this.SendPropertyChanged("Ini");
                }
            }
        }
        
        /// <summary>
        /// JsonIgnore keeps the xml column out of JSON output, as it does for the references and
        /// the *_Computed getters.
        /// </summary>
        [JsonIgnore()]
        [Column(Storage="_Matricole", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=-1, SqlUserTypeId=241)]
        public System.Xml.Linq.XElement Matricole {
            get {
                return this._Matricole;
            }
            set {
                if ((this._Matricole != value)) {
                    this.SendPropertyChanging("Matricole", this._Matricole, value);
                    this._Matricole = value;
                    this.SendPropertyChanged("Matricole");
                }
            }
        }
        
        /// <summary>Case   -- per prima cosa l&apos;apertura  When (Ini) = 1 Then 0 -- aperture(Ini non può essere -1)  --poi i movimenti che incrementano la giacenza  When (CarA+CarP+CarT) &gt; 0 Then 1 -- i carichi veri( &gt;0 )  When (Ret) &gt; 0 Then 2 --rettifichepositive  When (-ScaV-ScaP-ScaT) &gt; 0 Then 3 -- resi su scarico  --poiimovimenticheabbassanolagiacenza  When (CarA+CarP+CarT) &lt; 0 Then4 -- i resi su carico  When (Ret) &lt; 0 Then 5 -- rettifiche negative  When (-ScaV-ScaP-ScaT) &lt; 0 Then6 -- scarichi  Else 7 -- tutto il resto   End</summary>
        [Column(Storage="_OrderCol", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=3, SqlUserTypeId=48, Description="Case   -- per prima cosa l\'apertura  When (Ini) = 1 Then 0 -- aperture(Ini non può essere -1)  --poi i movimenti che incrementano la giacenza  When (CarA+CarP+CarT) > 0 Then 1 -- i carichi veri( >0 )  When (Ret) > 0 Then 2 --rettifichepositive  When (-ScaV-ScaP-ScaT) > 0 Then 3 -- resi su scarico  --poiimovimenticheabbassanolagiacenza  When (CarA+CarP+CarT) < 0 Then4 -- i resi su carico  When (Ret) < 0 Then 5 -- rettifiche negative  When (-ScaV-ScaP-ScaT) < 0 Then6 -- scarichi  Else 7 -- tutto il resto   End", ExpressionCS="(Byte)(((Ini == 1) ? 0 : ((((CarA + CarP) + CarT) > 0) ? 1 : ((Ret > 0) ? 2 : ((((-ScaV - ScaP) - ScaT) > 0) ? 3 : ((((CarA + CarP) + CarT) < 0) ? 4 : ((Ret < 0) ? 5 : ((((-ScaV - ScaP) - ScaT) < 0) ? 6 : 7))))))))", ExpressionTS="+(((sf.EQ({0}.Ini, 1)) ? 0 : ((sf.GT((({0}.CarA + {0}.CarP) + {0}.CarT), 0)) ? 1 : ((sf.GT({0}.Ret, 0)) ? 2 : ((sf.GT(((-{0}.ScaV - {0}.ScaP) - {0}.ScaT), 0)) ? 3 : ((sf.LT((({0}.CarA + {0}.CarP) + {0}.CarT), 0)) ? 4 : ((sf.LT({0}.Ret, 0)) ? 5 : ((sf.LT(((-{0}.ScaV - {0}.ScaP) - {0}.ScaT), 0)) ? 6 : 7))))))))", DepOnColums="CarA,CarP,CarT,Ini,Ret,ScaP,ScaT,ScaV")]
        public byte OrderCol {
            get {
                return this._OrderCol;
            }
            set {
                if ((this._OrderCol != value)) {
                    this.SendPropertyChanging("OrderCol", this._OrderCol, value);
                    this._OrderCol = value;
                    this.SendPropertyChanged("OrderCol");
                }
            }
        }
        
        /// <summary>
        /// Ranks the row through a chain of conditions tested in order, so the first one that holds
        /// wins and Ini 1 always gives 0. The scarico flags are negated before testing. Example:
        /// ScaV 1 with all else 0 gives -1, which fails cases 0 to 5 and yields 6. ScaV -1 gives +1
        /// and yields 3, and Ret -1 alone yields 5.
        /// </summary>
        [JsonIgnore()]
        public byte OrderCol_Computed {
            get {
                return ((byte)(((this.Ini == 1) ? 0 : ((((this.CarA + this.CarP) 
                                        + this.CarT) > 0) ? 1 : ((this.Ret > 0) ? 2 : ((((-this.ScaV - this.ScaP) 
                                            - this.ScaT) > 0) ? 3 : ((((this.CarA + this.CarP) 
                                                + this.CarT) < 0) ? 4 : ((this.Ret < 0) ? 5 : ((((-this.ScaV - this.ScaP) 
                                                    - this.ScaT) < 0) ? 6 : 7)))))))));
            }
        }
        
        /// <summary>Tipo Movimento rispetto agli Articoli/Distinte Base:  &apos;P&apos; relativo ad un articolo Padre  &apos;C&apos; relativo ad un articolo Componente  &apos;K&apos; relativo ad un articolo Kit</summary>
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, SqlUserTypeId=175, DefaultTS="\"\"", Description="Tipo Movimento rispetto agli Articoli/Distinte Base:  \'P\' relativo ad un articolo Padre  \'C\' relativo ad un articolo Componente  \'K\' relativo ad un articolo Kit")]
        public string PadreComponente {
            get {
                return AdjustValue(this._PadreComponente, false, 1);
            }
            set {
                // Adjusted with false and 1, matching the not-null char(1) column. Both the K/P/C
                // rule and the Id_DODB rule read the adjusted value returned by the getter.
                value = AdjustValue(value, false, 1);
                if ((this._PadreComponente != value)) {
                    this.SendPropertyChanging("PadreComponente", this._PadreComponente, value);
                    this._PadreComponente = value;
                    this.SendPropertyChanged("PadreComponente");
                }
            }
        }
        
        /// <summary>Tipo Movimento rispetto ai Magazzini:  &apos;P&apos; relativo ad un magazzino di Partenza  &apos;A&apos; relativo ad un magazzino di Arrivo</summary>
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, SqlUserTypeId=175, Description="Tipo Movimento rispetto ai Magazzini:  \'P\' relativo ad un magazzino di Partenza  \'A\' relativo ad un magazzino di Arrivo")]
        public string PartenzaArrivo {
            get {
                return AdjustValue(this._PartenzaArrivo, false, 1);
            }
            set {
                // Adjusted the same way as PadreComponente. CK_MGMov_PartenzaArrivo accepts A or P
                // on Ini 0 rows and only a blank on Ini 1 rows.
                value = AdjustValue(value, false, 1);
                if ((this._PartenzaArrivo != value)) {
                    this.SendPropertyChanging("PartenzaArrivo", this._PartenzaArrivo, value);
                    this._PartenzaArrivo = value;
                    this.SendPropertyChanged("PartenzaArrivo");
                }
            }
        }
        
        /// <summary>Quantità Ini/Ret/Car/Sca del Movimento.</summary>
        [Column(Storage="_Quantita", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, Description="Quantità Ini/Ret/Car/Sca del Movimento.", ChkName="CK_MGMov_Quantita", ChkExpr="([Quantita]<>(0))")]
        public decimal Quantita {
            get {
                return this._Quantita;
            }
            set {
                // CK_MGMov_Quantita rejects 0. The direction of the movement comes from the flags,
                // and QuantitaSign_Computed combines the two.
                if ((this._Quantita != value)) {
                    this.SendPropertyChanging("Quantita", this._Quantita, value);
                    this._Quantita = value;
                    this.SendPropertyChanged("Quantita");
                }
            }
        }
        
        [Column(Storage="_QuantitaSign", UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, ExpressionCS="MathEx.Round((Quantita * (((((((Ini + Ret) + CarA) + CarP) + CarT) - ScaV) - ScaP) - ScaT)), 8)", ExpressionTS="sf.round(({0}.Quantita * ((((((({0}.Ini + {0}.Ret) + {0}.CarA) + {0}.CarP) + {0}.CarT) - {0}.ScaV) - {0}.ScaP) - {0}.ScaT)), 8)", DepOnColums="CarA,CarP,CarT,Ini,Quantita,Ret,ScaP,ScaT,ScaV")]
        public decimal QuantitaSign {
            get {
                return this._QuantitaSign;
            }
            set {
                if ((this._QuantitaSign != value)) {
                    this.SendPropertyChanging("QuantitaSign", this._QuantitaSign, value);
                    this._QuantitaSign = value;
                    this.SendPropertyChanged("QuantitaSign");
                }
            }
        }
        
        /// <summary>
        /// Multiplies Quantita by the same signed flag total as Sign_Computed and rounds to 8
        /// decimals, the scale of the numeric(18,8) column. Example: Quantita 2.5 with ScaV 1 gives
        /// 2.5 × -1 = -2.5, while CarA 1 keeps 2.5. Ini counts as +1, so an Ini 1 quantity stays
        /// positive.
        /// </summary>
        [JsonIgnore()]
        public decimal QuantitaSign_Computed {
            get {
                return MathEx.Round((this.Quantita 
                                * ((decimal)((((((((this.Ini + this.Ret) 
                            + this.CarA) 
                            + this.CarP) 
                            + this.CarT) - this.ScaV) 
                            - this.ScaP) 
                            - this.ScaT)))), 8);
            }
        }
        
        /// <summary>
        /// Ret takes part in both derived orderings: +1 leads to OrderCol 2, -1 to OrderCol 5, and
        /// it adds its own sign to Sign.
        /// </summary>
        [Column(Storage="_Ret", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Movimento di Rettifica.", ChkName="CK_MGMov_Ret", ChkExpr="([Ret]=(1) OR [Ret]=(0) OR [Ret]=(-1))")]
        public short Ret {
            get {
                return this._Ret;
            }
            set {
                if ((this._Ret != value)) {
                    this.SendPropertyChanging("Ret", this._Ret, value);
                    this._Ret = value;
                    this.SendPropertyChanged("Ret");
                }
            }
        }
        
        /// <summary>
        /// Stored sum of the three Sca flags without negation. ScaV 1 gives Sca 1 even though the
        /// same row has Sign -1.
        /// </summary>
        [Column(Storage="_Sca", UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, ExpressionCS="(Int16)((ScaV + ScaP) + ScaT)", ExpressionTS="({0}.ScaV + {0}.ScaP) + {0}.ScaT", DepOnColums="ScaP,ScaT,ScaV")]
        public short Sca {
            get {
                return this._Sca;
            }
            set {
                if ((this._Sca != value)) {
                    this.SendPropertyChanging("Sca", this._Sca, value);
                    this._Sca = value;
                    this.SendPropertyChanged("Sca");
                }
            }
        }
        
        /// <summary>
        /// Adds ScaV, ScaP and ScaT as they are, unlike Sign_Computed, which subtracts them. Each
        /// flag in -1..1 keeps the sum within -3..3.
        /// </summary>
        [JsonIgnore()]
        public short Sca_Computed {
            get {
                return ((short)(((this.ScaV + this.ScaP) 
                                    + this.ScaT)));
            }
        }
        
        /// <summary>Scarico per Produzione.</summary>
        [Column(Storage="_ScaP", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Scarico per Produzione.", ChkName="CK_MGMov_ScaP", ChkExpr="([ScaP]=(1) OR [ScaP]=(0) OR [ScaP]=(-1))")]
        public short ScaP {
            get {
                return this._ScaP;
            }
            set {
                if ((this._ScaP != value)) {
                    this.SendPropertyChanging("ScaP", this._ScaP, value);
                    this._ScaP = value;
                    this.SendPropertyChanged("ScaP");
                }
            }
        }
        
        /// <summary>Scarico per Trasferimento.</summary>
        [Column(Storage="_ScaT", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Scarico per Trasferimento.", ChkName="CK_MGMov_ScaT", ChkExpr="([ScaT]=(1) OR [ScaT]=(0) OR [ScaT]=(-1))")]
        public short ScaT {
            get {
                return this._ScaT;
            }
            set {
                if ((this._ScaT != value)) {
                    this.SendPropertyChanging("ScaT", this._ScaT, value);
                    this._ScaT = value;
                    this.SendPropertyChanged("ScaT");
                }
            }
        }
        
        /// <summary>Scarico per Vendita.</summary>
        [Column(Storage="_ScaV", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Scarico per Vendita.", ChkName="CK_MGMov_ScaV", ChkExpr="([ScaV]=(1) OR [ScaV]=(0) OR [ScaV]=(-1))")]
        public short ScaV {
            get {
                return this._ScaV;
            }
            set {
                if ((this._ScaV != value)) {
                    this.SendPropertyChanging("ScaV", this._ScaV, value);
                    this._ScaV = value;
                    this.SendPropertyChanged("ScaV");
                }
            }
        }
        
        /// <summary>
        /// Stored direction of the row. It is +1 for Ini 1, Ret 1 or a Car flag of 1, and -1 for a
        /// Sca flag of 1; flags of -1 reverse these.
        /// </summary>
        [Column(Storage="_Sign", UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, ExpressionCS="(Int16)(((((((Ini + Ret) + CarA) + CarP) + CarT) - ScaV) - ScaP) - ScaT)", ExpressionTS="(((((({0}.Ini + {0}.Ret) + {0}.CarA) + {0}.CarP) + {0}.CarT) - {0}.ScaV) - {0}.ScaP) - {0}.ScaT", DepOnColums="CarA,CarP,CarT,Ini,Ret,ScaP,ScaT,ScaV")]
        public short Sign {
            get {
                return this._Sign;
            }
            set {
                if ((this._Sign != value)) {
                    this.SendPropertyChanging("Sign", this._Sign, value);
                    this._Sign = value;
                    this.SendPropertyChanged("Sign");
                }
            }
        }
        
        /// <summary>
        /// Adds Ini, Ret and the three Car flags and subtracts the three Sca flags. When
        /// CK_MGMov_IniRetCarXScaX holds, only one term is non-zero, so the result is -1 or 1; for
        /// example ScaP -1 gives -(-1) = 1. A fresh instance with all flags at zero yields 0.
        /// </summary>
        [JsonIgnore()]
        public short Sign_Computed {
            get {
                return ((short)((((((((this.Ini + this.Ret) 
                                    + this.CarA) 
                                    + this.CarP) 
                                    + this.CarT) 
                                    - this.ScaV) 
                                    - this.ScaP) 
                                    - this.ScaT)));
            }
        }
        
        /// <summary>Valore Ini/Ret/Car/Sca del Movimento.</summary>
        [Column(Storage="_Valore", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="Valore Ini/Ret/Car/Sca del Movimento.")]
        public decimal Valore {
            get {
                return this._Valore;
            }
            set {
                // Defaults to 0 in the constructor and has no non-zero check, unlike Quantita, so
                // ValoreSign can be 0 on a valid row.
                if ((this._Valore != value)) {
                    this.SendPropertyChanging("Valore", this._Valore, value);
                    this._Valore = value;
                    this.SendPropertyChanged("Valore");
                }
            }
        }
        
        [Column(Storage="_ValoreSign", UpdateCheck=UpdateCheck.Never)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, ExpressionCS="MathEx.Round((Valore * (((((((Ini + Ret) + CarA) + CarP) + CarT) - ScaV) - ScaP) - ScaT)), 2)", ExpressionTS="sf.round(({0}.Valore * ((((((({0}.Ini + {0}.Ret) + {0}.CarA) + {0}.CarP) + {0}.CarT) - {0}.ScaV) - {0}.ScaP) - {0}.ScaT)), 2)", DepOnColums="CarA,CarP,CarT,Ini,Ret,ScaP,ScaT,ScaV,Valore")]
        public decimal ValoreSign {
            get {
                return this._ValoreSign;
            }
            set {
                if ((this._ValoreSign != value)) {
                    this.SendPropertyChanging("ValoreSign", this._ValoreSign, value);
                    this._ValoreSign = value;
                    this.SendPropertyChanged("ValoreSign");
                }
            }
        }
        
        /// <summary>
        /// Applies the sign rule of QuantitaSign_Computed to Valore and rounds to 2 decimals, the
        /// scale of the numeric(18,2) column. Example: Valore 10 with CarT -1 gives 10 × -1 = -10.
        /// </summary>
        [JsonIgnore()]
        public decimal ValoreSign_Computed {
            get {
                return MathEx.Round((this.Valore 
                                * ((decimal)((((((((this.Ini + this.Ret) 
                            + this.CarA) 
                            + this.CarP) 
                            + this.CarT) - this.ScaV) 
                            - this.ScaP) 
                            - this.ScaT)))), 2);
            }
        }
        
        [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=8, SqlUserTypeId=189)]
        public System.Data.Linq.Binary Ts {
            get {
                return this._Ts;
            }
            set {
                // The database supplies this value, and AutoSync.Always refreshes it after insert
                // and update.
                if ((this._Ts != value)) {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        
        /// <summary>
        /// Copies each *_Computed result into its stored column through the setters, so only
        /// columns whose value actually differs raise notifications. Call it after changing flags,
        /// Quantita or Valore. Example: switching CarA from 1 to 0 and ScaV from 0 to 1 moves Car
        /// from 1 to 0, Sca from 0 to 1, Sign from 1 to -1 and OrderCol from 1 to 6, but only once
        /// this method runs.
        /// </summary>
        public override void RefreshComputedProperties() {
            this.Car = this.Car_Computed;
            this.OrderCol = this.OrderCol_Computed;
            this.QuantitaSign = this.QuantitaSign_Computed;
            this.Sca = this.Sca_Computed;
            this.Sign = this.Sign_Computed;
            this.ValoreSign = this.ValoreSign_Computed;
        }
        
        /// <summary>
        /// Keeps both sides in step: the previous AR loses this row from its Set_MGMov, the new AR
        /// gains it, and _Cd_AR is written directly. Writing the field directly skips the Cd_AR
        /// setter, whose guard would throw once the reference is assigned. AssociationEx marks this
        /// link as not nullable.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
        public AR Ref_AR {
            get {
                return this._Ref_AR.Entity;
            }
            set {
                AR previousValue = this._Ref_AR.Entity;
                // The second condition lets the body run on the first assignment even when the
                // value equals the current one. Assigning null to a reference that was never
                // loaded therefore still clears _Cd_AR.
                if (((previousValue != value) 
                            || (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_AR");
                    if ((previousValue != null)) {
                        this._Ref_AR.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_AR.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Cd_AR = value.Cd_AR;
                    }
                    else {
                        this._Cd_AR = default(string);
                    }
                    this.SendPropertyChanged("Ref_AR");
                }
            }
        }
        
        /// <summary>
        /// Composite association on (Cd_AR, Cd_ARLotto). Assigning a lot rewrites Cd_AR as well,
        /// and assigning null clears both, which also changes the key the AR association reads.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        public ARLotto Ref_ARLotto {
            get {
                return this._Ref_ARLotto.Entity;
            }
            set {
                ARLotto previousValue = this._Ref_ARLotto.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARLotto.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_ARLotto");
                    if ((previousValue != null)) {
                        this._Ref_ARLotto.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_ARLotto.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Cd_AR = value.Cd_AR;
                        this._Cd_ARLotto = value.Cd_ARLotto;
                    }
                    else {
                        this._Cd_AR = default(string);
                        this._Cd_ARLotto = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARLotto");
                }
            }
        }
        
        /// <summary>
        /// Same bookkeeping as Ref_AR: _Id_DODB takes the assigned DODB's id, or becomes null when
        /// the reference is cleared.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_DoDB", Storage="_Ref_DODB", ThisKey="Id_DODB", OtherKey="Id_DODB", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        public DODB Ref_DODB {
            get {
                return this._Ref_DODB.Entity;
            }
            set {
                DODB previousValue = this._Ref_DODB.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DODB.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_DODB");
                    if ((previousValue != null)) {
                        this._Ref_DODB.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_DODB.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Id_DODB = value.Id_DODB;
                    }
                    else {
                        this._Id_DODB = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_DODB");
                }
            }
        }
        
        /// <summary>
        /// Same pattern for the row link checked by CK_MGMov_Id_Vari. The DeleteRule CASCADE text
        /// belongs to the association mapping; nothing in this setter acts on it.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_DORig", Storage="_Ref_DORig", ThisKey="Id_DORig", OtherKey="Id_DORig", IsForeignKey=true, DeleteRule="CASCADE")]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        public DORig Ref_DORig {
            get {
                return this._Ref_DORig.Entity;
            }
            set {
                DORig previousValue = this._Ref_DORig.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DORig.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_DORig");
                    if ((previousValue != null)) {
                        this._Ref_DORig.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_DORig.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Id_DORig = value.Id_DORig;
                    }
                    else {
                        this._Id_DORig = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_DORig");
                }
            }
        }
        
        /// <summary>
        /// Same pattern; _Cd_DOSottoCommessa follows the assigned entity or becomes null.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        public DOSottoCommessa Ref_DOSottoCommessa {
            get {
                return this._Ref_DOSottoCommessa.Entity;
            }
            set {
                DOSottoCommessa previousValue = this._Ref_DOSottoCommessa.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_DOSottoCommessa");
                    if ((previousValue != null)) {
                        this._Ref_DOSottoCommessa.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_DOSottoCommessa.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
                    }
                    else {
                        this._Cd_DOSottoCommessa = default(string);
                    }
                    this.SendPropertyChanged("Ref_DOSottoCommessa");
                }
            }
        }
        
        /// <summary>
        /// Not-nullable association on Cd_MG. Assigning null clears _Cd_MG, which the MgUbicazione
        /// association also reads as part of its key.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
        public MG Ref_MG {
            get {
                return this._Ref_MG.Entity;
            }
            set {
                MG previousValue = this._Ref_MG.Entity;
                if (((previousValue != value) 
                            || (this._Ref_MG.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_MG");
                    if ((previousValue != null)) {
                        this._Ref_MG.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_MG.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Cd_MG = value.Cd_MG;
                    }
                    else {
                        this._Cd_MG = default(string);
                    }
                    this.SendPropertyChanged("Ref_MG");
                }
            }
        }
        
        /// <summary>
        /// Same pattern. Assigning an MGCausale gives the row a causal code, which
        /// CK_MGMov_Ini_Cd_MGCausale rejects on an Ini 1 row.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_MGCausale", Storage="_Ref_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        public MGCausale Ref_MGCausale {
            get {
                return this._Ref_MGCausale.Entity;
            }
            set {
                MGCausale previousValue = this._Ref_MGCausale.Entity;
                if (((previousValue != value) 
                            || (this._Ref_MGCausale.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_MGCausale");
                    if ((previousValue != null)) {
                        this._Ref_MGCausale.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_MGCausale.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Cd_MGCausale = value.Cd_MGCausale;
                    }
                    else {
                        this._Cd_MGCausale = default(string);
                    }
                    this.SendPropertyChanged("Ref_MGCausale");
                }
            }
        }
        
        /// <summary>
        /// Not-nullable association on Cd_MGEsercizio; it follows the same bookkeeping as Ref_MG.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_MGEsercizio", Storage="_Ref_MGEsercizio", ThisKey="Cd_MGEsercizio", OtherKey="Cd_MGEsercizio", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
        public MGEsercizio Ref_MGEsercizio {
            get {
                return this._Ref_MGEsercizio.Entity;
            }
            set {
                MGEsercizio previousValue = this._Ref_MGEsercizio.Entity;
                if (((previousValue != value) 
                            || (this._Ref_MGEsercizio.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_MGEsercizio");
                    if ((previousValue != null)) {
                        this._Ref_MGEsercizio.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_MGEsercizio.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Cd_MGEsercizio = value.Cd_MGEsercizio;
                    }
                    else {
                        this._Cd_MGEsercizio = default(string);
                    }
                    this.SendPropertyChanged("Ref_MGEsercizio");
                }
            }
        }
        
        /// <summary>
        /// Same pattern with a byte key; assigning null resets _Id_MGMovDes to a null byte?.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_MGMovDes", Storage="_Ref_MGMovDes", ThisKey="Id_MGMovDes", OtherKey="Id_MGMovDes", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        public MGMovDes Ref_MGMovDes {
            get {
                return this._Ref_MGMovDes.Entity;
            }
            set {
                MGMovDes previousValue = this._Ref_MGMovDes.Entity;
                if (((previousValue != value) 
                            || (this._Ref_MGMovDes.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_MGMovDes");
                    if ((previousValue != null)) {
                        this._Ref_MGMovDes.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_MGMovDes.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Id_MGMovDes = value.Id_MGMovDes;
                    }
                    else {
                        this._Id_MGMovDes = default(Nullable<byte>);
                    }
                    this.SendPropertyChanged("Ref_MGMovDes");
                }
            }
        }
        
        /// <summary>
        /// Same pattern for the Id_MGMovInt link. Assigning it on a row that already has another
        /// link id set makes CK_MGMov_Id_Vari fail.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_MGMovInt", Storage="_Ref_MGMovInt", ThisKey="Id_MGMovInt", OtherKey="Id_MGMovInt", IsForeignKey=true, DeleteRule="CASCADE")]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        public MGMovInt Ref_MGMovInt {
            get {
                return this._Ref_MGMovInt.Entity;
            }
            set {
                MGMovInt previousValue = this._Ref_MGMovInt.Entity;
                if (((previousValue != value) 
                            || (this._Ref_MGMovInt.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_MGMovInt");
                    if ((previousValue != null)) {
                        this._Ref_MGMovInt.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_MGMovInt.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Id_MGMovInt = value.Id_MGMovInt;
                    }
                    else {
                        this._Id_MGMovInt = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_MGMovInt");
                }
            }
        }
        
        /// <summary>
        /// Composite association on (Cd_MG, Cd_MGUbicazione). Assigning an MGUbicazione also
        /// overwrites Cd_MG with that entity's Cd_MG, replacing whatever code the row had;
        /// assigning null clears both fields.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_MGUbicazione", Storage="_Ref_MgUbicazione", ThisKey="Cd_MG,Cd_MGUbicazione", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        public MGUbicazione Ref_MgUbicazione {
            get {
                return this._Ref_MgUbicazione.Entity;
            }
            set {
                MGUbicazione previousValue = this._Ref_MgUbicazione.Entity;
                if (((previousValue != value) 
                            || (this._Ref_MgUbicazione.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_MgUbicazione");
                    if ((previousValue != null)) {
                        this._Ref_MgUbicazione.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_MgUbicazione.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Cd_MG = value.Cd_MG;
                        this._Cd_MGUbicazione = value.Cd_MGUbicazione;
                    }
                    else {
                        this._Cd_MG = default(string);
                        this._Cd_MGUbicazione = default(string);
                    }
                    this.SendPropertyChanged("Ref_MgUbicazione");
                }
            }
        }
        
        /// <summary>
        /// Same pattern for Id_PRTRMateriale, another of the four links where an Ini 0 row must
        /// have exactly one set.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_PrTRMateriale", Storage="_Ref_PRTRMateriale", ThisKey="Id_PRTRMateriale", OtherKey="Id_PRTRMateriale", IsForeignKey=true, DeleteRule="CASCADE")]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        public PRTRMateriale Ref_PRTRMateriale {
            get {
                return this._Ref_PRTRMateriale.Entity;
            }
            set {
                PRTRMateriale previousValue = this._Ref_PRTRMateriale.Entity;
                if (((previousValue != value) 
                            || (this._Ref_PRTRMateriale.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_PRTRMateriale");
                    if ((previousValue != null)) {
                        this._Ref_PRTRMateriale.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_PRTRMateriale.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Id_PRTRMateriale = value.Id_PRTRMateriale;
                    }
                    else {
                        this._Id_PRTRMateriale = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_PRTRMateriale");
                }
            }
        }
        
        /// <summary>
        /// Same pattern for Id_PRVRMateriale, the last of the four mutually exclusive links.
        /// </summary>
        [JsonIgnore()]
        [Association(Name="FK_MGMov_PrVRMateriale", Storage="_Ref_PRVRMateriale", ThisKey="Id_PRVRMateriale", OtherKey="Id_PRVRMateriale", IsForeignKey=true, DeleteRule="CASCADE")]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
        public PRVRMateriale Ref_PRVRMateriale {
            get {
                return this._Ref_PRVRMateriale.Entity;
            }
            set {
                PRVRMateriale previousValue = this._Ref_PRVRMateriale.Entity;
                if (((previousValue != value) 
                            || (this._Ref_PRVRMateriale.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_PRVRMateriale");
                    if ((previousValue != null)) {
                        this._Ref_PRVRMateriale.Entity = null;
                        previousValue.Set_MGMov.Remove(this);
                    }
                    this._Ref_PRVRMateriale.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMov.Add(this);
                        this._Id_PRVRMateriale = value.Id_PRVRMateriale;
                    }
                    else {
                        this._Id_PRVRMateriale = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_PRVRMateriale");
                }
            }
        }

        /// <summary>
        /// The setter calls Assign, which replaces the set's contents with the given items. The
        /// detach and attach callbacks then fire for the removed and added children.
        /// </summary>
        [Association(Name="FK_VbSconR_MGMov", Storage="_Set_VBSconR", ThisKey="Id_MGMov", OtherKey="Id_MGMov")]
        public EntitySet<VBSconR> Set_VBSconR {
            get {
                return this._Set_VBSconR;
            }
            set {
                this._Set_VBSconR.Assign(value);
            }
        }
        
        /// <summary>
        /// Raises a changing notification under the name Ref_MGMov, then points the child at this
        /// row through the child's Ref_MGMov setter.
        /// </summary>
        private void attach_VBSconR(VBSconR entity) {
            this.SendPropertyChanging("Ref_MGMov");
            entity.Ref_MGMov = this;
        }
        
        /// <summary>
        /// Mirror of attach_VBSconR: the child's back-reference is set to null.
        /// </summary>
        private void detach_VBSconR(VBSconR entity) {
            this.SendPropertyChanging("Ref_MGMov");
            entity.Ref_MGMov = null;
        }

        /// <summary>
        /// Runs every check without stopping at the first failure, so messages collects the name of
        /// each failed rule. It returns true only when all twenty pass. A caller that passes null
        /// cannot read the names, since a new list replaces it inside the method.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            // Needed because each individual check appends to messages without testing it for
            // null.
            messages = (messages ?? new List<string>());
            var result = true;
            if (!this.ValidateCheck_CK_MGMov_CarA(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_CarP(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_CarT(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_Cd_AR(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_Cd_DoSottoCommessa(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_Cd_MG(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_Cd_MGCausale(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_Cd_MGUbicazione(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_Id_Vari(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_Ini(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_Ini_Cd_MGCausale(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_IniRetCarXScaX(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_PadreComponente(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_PadreComponente_Id_DoDB(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_PartenzaArrivo(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_Quantita(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_Ret(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_ScaP(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_ScaT(messages)) {
                result = false;
            }
            if (!this.ValidateCheck_CK_MGMov_ScaV(messages)) {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Each ValidateCheck_ method returns true when its rule holds; otherwise it appends the
        /// rule name and returns false. messages must therefore be non-null when a check is called
        /// directly. As the attribute's SourceSQL states, CarA must be 1, 0 or -1.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_CarA", SourceCS="sf.In(CarA, 1, 0, -1)", SourceTS="sf.IsNotFalse(({0}.CarA === 1 || {0}.CarA === 0 || {0}.CarA === -1))", Columns="CarA", SourceSQL="([CarA]=(1) OR [CarA]=(0) OR [CarA]=(-1))")]
        public bool ValidateCheck_CK_MGMov_CarA(List<string> messages) {
            if (sf.In(this.CarA, 1, 0, -1)) {
                return true;
            }
            messages.Add("CK_MGMov_CarA");
            return false;
        }
        
        /// <summary>
        /// Same three-value rule for CarP.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_CarP", SourceCS="sf.In(CarP, 1, 0, -1)", SourceTS="sf.IsNotFalse(({0}.CarP === 1 || {0}.CarP === 0 || {0}.CarP === -1))", Columns="CarP", SourceSQL="([CarP]=(1) OR [CarP]=(0) OR [CarP]=(-1))")]
        public bool ValidateCheck_CK_MGMov_CarP(List<string> messages) {
            if (sf.In(this.CarP, 1, 0, -1)) {
                return true;
            }
            messages.Add("CK_MGMov_CarP");
            return false;
        }
        
        /// <summary>
        /// Same three-value rule for CarT.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_CarT", SourceCS="sf.In(CarT, 1, 0, -1)", SourceTS="sf.IsNotFalse(({0}.CarT === 1 || {0}.CarT === 0 || {0}.CarT === -1))", Columns="CarT", SourceSQL="([CarT]=(1) OR [CarT]=(0) OR [CarT]=(-1))")]
        public bool ValidateCheck_CK_MGMov_CarT(List<string> messages) {
            if (sf.In(this.CarT, 1, 0, -1)) {
                return true;
            }
            messages.Add("CK_MGMov_CarT");
            return false;
        }
        
        /// <summary>
        /// As the attribute's SourceSQL states, Cd_AR must equal its uppercase form under a
        /// case-sensitive collation. Example: "AB12" passes, "Ab12" fails.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_Cd_AR", SourceCS="sf.NnIsUpper(Cd_AR)", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trim" +
            "End({0}.Cd_AR)))", Columns="Cd_AR", SourceSQL="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_MGMov_Cd_AR(List<string> messages) {
            if (sf.NnIsUpper(this.Cd_AR)) {
                return true;
            }
            messages.Add("CK_MGMov_Cd_AR");
            return false;
        }
        
        /// <summary>
        /// Uppercase rule for the nullable Cd_DOSottoCommessa. In the SQL form, a null code makes
        /// the CHECK unknown, and SQL Server accepts the row.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_Cd_DoSottoCommessa", SourceCS="(sf.NIsUpper(Cd_DOSottoCommessa)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_DOSottoCommessa)))", Columns="Cd_DOSottoCommessa", SourceSQL="([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_MGMov_Cd_DoSottoCommessa(List<string> messages) {
            if (sf.NIsUpper(this.Cd_DOSottoCommessa).IsNotFalse()) {
                return true;
            }
            messages.Add("CK_MGMov_Cd_DoSottoCommessa");
            return false;
        }
        
        /// <summary>
        /// Same uppercase rule for Cd_MG; the value tested is the one after the getter's
        /// AdjustValue.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_Cd_MG", SourceCS="sf.NnIsUpper(Cd_MG)", SourceTS="sf.IsNotFalse(sf.isUpperCase({0}.Cd" +
            "_MG))", Columns="Cd_MG", SourceSQL="([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_MGMov_Cd_MG(List<string> messages) {
            if (sf.NnIsUpper(this.Cd_MG)) {
                return true;
            }
            messages.Add("CK_MGMov_Cd_MG");
            return false;
        }
        
        /// <summary>
        /// Passes when the causal is null or differs from the empty string. Example: null passes,
        /// "ABC" passes, "" fails.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_Cd_MGCausale", SourceCS="(sf.OR(Cd_MGCausale == null, sf.NE(Cd_MGCausale, Strin" +
            "g.Empty))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_MGCausale), sf.NE({0}.Cd_MGCausale, \"\")))", Columns="Cd_MGCausale", SourceSQL="([Cd_MGCausale] IS NULL OR [Cd_MGCausale]<>\'\')")]
        public bool ValidateCheck_CK_MGMov_Cd_MGCausale(List<string> messages) {
            if (sf.OR((this.Cd_MGCausale == null), sf.NE(Cd_MGCausale, string.Empty)).IsNotFalse()) {
                return true;
            }
            messages.Add("CK_MGMov_Cd_MGCausale");
            return false;
        }
        
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_Cd_MGUbicazione", SourceCS="(sf.NIsUpper(Cd_MGUbicazione)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_MGUbicazione)))", Columns="Cd_MGUbicazione", SourceSQL="([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_MGMov_Cd_MGUbicazione(List<string> messages) {
            if (sf.NIsUpper(this.Cd_MGUbicazione).IsNotFalse()) {
                return true;
            }
            messages.Add("CK_MGMov_Cd_MGUbicazione");
            return false;
        }
        
        /// <summary>
        /// Five alternatives joined by OR. Either an Ini 1 row with none of Id_DORig,
        /// Id_PRVRMateriale, Id_PRTRMateriale and Id_MGMovInt set, or an Ini 0 row with exactly one
        /// of them set. Example: Ini 0 with Id_DORig 17 and the rest null passes; Ini 0 with both
        /// Id_DORig and Id_MGMovInt set, or with none set, fails.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_Id_Vari", SourceCS="Ini == 1 && Id_DORig == null && Id_PRVRMateriale == null && I" +
            "d_PRTRMateriale == null && Id_MGMovInt == null || Ini == 0 && Id_DORig != null && Id_PRVRMateriale == null && Id_PRTRMateriale == null" +
            " && Id_MGMovInt == null || Ini == 0 && Id_DORig == null && Id_PRVRMateriale != null && Id_PRTRMateriale == null && Id_MGMovInt == null" +
            " || Ini == 0 && Id_DORig == null && Id_PRVRMateriale == null && Id_PRTRMateriale != null && Id_MGMovInt == null || Ini == 0 && Id_DORi" +
            "g == null && Id_PRVRMateriale == null && Id_PRTRMateriale == null && Id_MGMovInt != null" +
            "", SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.OR(sf.OR(sf.AND(sf.AND(sf.AND(sf.AND(sf.EQ({0}.Ini, 1), sf.IsNull({0}.Id_DORig)), sf.IsNull({0}.Id_" +
            "PRVRMateriale)), sf.IsNull({0}.Id_PRTRMateriale)), sf.IsNull({0}.Id_MGMovInt)), sf.AND(sf.AND(sf.AND(sf.AND(sf.EQ({0}.Ini, 0), sf.IsNotNul" +
            "l({0}.Id_DORig)), sf.IsNull({0}.Id_PRVRMateriale)), sf.IsNull({0}.Id_PRTRMateriale)), sf.IsNull({0}.Id_MGMovInt))), sf.AND(sf.AND(sf.AND" +
            "(sf.AND(sf.EQ({0}.Ini, 0), sf.IsNull({0}.Id_DORig)), sf.IsNotNull({0}.Id_PRVRMateriale)), sf.IsNull({0}.Id_PRTRMateriale)), sf.IsNull({0}" +
            ".Id_MGMovInt))), sf.AND(sf.AND(sf.AND(sf.AND(sf.EQ({0}.Ini, 0), sf.IsNull({0}.Id_DORig)), sf.IsNull({0}.Id_PRVRMateriale)), sf.IsNotNull({0" +
            "}.Id_PRTRMateriale)), sf.IsNull({0}.Id_MGMovInt))), sf.AND(sf.AND(sf.AND(sf.AND(sf.EQ({0}.Ini, 0), sf.IsNull({0}.Id_DORig)), sf.IsNull({0" +
            "}.Id_PRVRMateriale)), sf.IsNull({0}.Id_PRTRMateriale)), sf.IsNotNull({0}.Id_MGMovInt))))" +
            "", Columns="Id_DORig,Id_MGMovInt,Id_PRTRMateriale,Id_PRVRMateriale,Ini", SourceSQL="([Ini]=(1) AND [Id_DoRig] IS NULL AND [Id_PrVRMateriale] IS NULL AND [Id_PrTRMateriale] IS NULL AND [Id_MGMovInt] IS NULL OR [Ini]=(0) AND [Id_DoRig] IS NOT NULL AND [Id_PrVRMateriale] IS NULL AND [Id_PrTRMateriale] IS NULL AND [Id_MGMovInt] IS NULL OR [Ini]=(0) AND [Id_DoRig] IS NULL AND [Id_PrVRMateriale] IS NOT NULL AND [Id_PrTRMateriale] IS NULL AND [Id_MGMovInt] IS NULL OR [Ini]=(0) AND [Id_DoRig] IS NULL AND [Id_PrVRMateriale] IS NULL AND [Id_PrTRMateriale] IS NOT NULL AND [Id_MGMovInt] IS NULL OR [Ini]=(0) AND [Id_DoRig] IS NULL AND [Id_PrVRMateriale] IS NULL AND [Id_PrTRMateriale] IS NULL AND [Id_MGMovInt] IS NOT NULL)")]
        public bool ValidateCheck_CK_MGMov_Id_Vari(List<string> messages) {
            // HasValue false and true stand in for the IS NULL and IS NOT NULL tests of the SQL
            // form, branch for branch.
            if ((((this.Ini == 1) && (this.Id_DORig.HasValue == false) && (this.Id_PRVRMateriale.HasValue == false) && (this.Id_PRTRMateriale.HasValue == false) && (this.Id_MGMovInt.HasValue == false)) 
                        || ((this.Ini == 0) && (this.Id_DORig.HasValue == true) && (this.Id_PRVRMateriale.HasValue == false) && (this.Id_PRTRMateriale.HasValue == false) && (this.Id_MGMovInt.HasValue == false)) 
                        || ((this.Ini == 0) && (this.Id_DORig.HasValue == false) && (this.Id_PRVRMateriale.HasValue == true) && (this.Id_PRTRMateriale.HasValue == false) && (this.Id_MGMovInt.HasValue == false)) 
                        || ((this.Ini == 0) && (this.Id_DORig.HasValue == false) && (this.Id_PRVRMateriale.HasValue == false) && (this.Id_PRTRMateriale.HasValue == true) && (this.Id_MGMovInt.HasValue == false)) 
                        || ((this.Ini == 0) && (this.Id_DORig.HasValue == false) && (this.Id_PRVRMateriale.HasValue == false) && (this.Id_PRTRMateriale.HasValue == false) && (this.Id_MGMovInt.HasValue == true)))) {
                return true;
            }
            messages.Add("CK_MGMov_Id_Vari");
            return false;
        }
        
        /// <summary>
        /// Ini is a byte, so negative values cannot occur here; the rule rejects only 2 and above.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_Ini", SourceCS="sf.In(Ini, 1, 0)", SourceTS="sf.IsNotFalse(({0}.Ini === 1 || {0}.Ini === 0))", Columns="Ini", SourceSQL="([Ini]=(1) OR [Ini]=(0))")]
        public bool ValidateCheck_CK_MGMov_Ini(List<string> messages) {
            if (sf.In(this.Ini, 1, 0)) {
                return true;
            }
            messages.Add("CK_MGMov_Ini");
            return false;
        }
        
        /// <summary>
        /// An Ini 1 row may not carry a causal code, while Ini 0 rows may have one or not. Example:
        /// Ini 1 with Cd_MGCausale "ABC" fails.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_Ini_Cd_MGCausale", SourceCS="Ini == 0 || Cd_MGCausale == null", SourceTS="sf" +
            ".IsNotFalse(sf.OR(sf.EQ({0}.Ini, 0), sf.IsNull({0}.Cd_MGCausale)))", Columns="Cd_MGCausale,Ini", SourceSQL="([Ini]=(0) OR [Cd_MGCausale] IS NULL)")]
        public bool ValidateCheck_CK_MGMov_Ini_Cd_MGCausale(List<string> messages) {
            if (((this.Ini == 0) 
                        || (this.Cd_MGCausale == null))) {
                return true;
            }
            messages.Add("CK_MGMov_Ini_Cd_MGCausale");
            return false;
        }
        
        /// <summary>
        /// Sums the absolute values of all eight flags and requires exactly 1, so one flag is 1 or
        /// -1 and the rest are 0. Example: ScaV 1 alone sums to 1 and passes; CarA 1 with ScaV 1
        /// sums to 2 and fails. The constructor defaults sum to 0 and fail until a flag is set.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_IniRetCarXScaX", SourceCS="(((((((Math.Abs(Ini) + Math.Abs(Ret)) + Math.Abs(Ca" +
            "rA)) + Math.Abs(CarP)) + Math.Abs(CarT)) + Math.Abs(ScaV)) + Math.Abs(ScaP)) + Math.Abs(ScaT)) == 1", SourceTS="sf.IsNotFalse(sf.EQ((((((((M" +
            "ath.abs({0}.Ini) + Math.abs({0}.Ret)) + Math.abs({0}.CarA)) + Math.abs({0}.CarP)) + Math.abs({0}.CarT)) + Math.abs({0}.ScaV)) + Math.ab" +
            "s({0}.ScaP)) + Math.abs({0}.ScaT)), 1))", Columns="CarA,CarP,CarT,Ini,Ret,ScaP,ScaT,ScaV", SourceSQL="((((((((abs([Ini])+abs([Ret]))+abs([CarA]))+abs([CarP]))+abs([CarT]))+abs([ScaV]))+abs([ScaP]))+abs([ScaT]))=(1))")]
        public bool ValidateCheck_CK_MGMov_IniRetCarXScaX(List<string> messages) {
            // The cast makes the sum decimal arithmetic; the Math.Abs results of the short flags
            // then join a decimal total compared with 1.
            if (((((((((Math.Abs((decimal)(this.Ini)) + Math.Abs(this.Ret)) 
                        + Math.Abs(this.CarA)) 
                        + Math.Abs(this.CarP)) 
                        + Math.Abs(this.CarT)) 
                        + Math.Abs(this.ScaV)) 
                        + Math.Abs(this.ScaP)) 
                        + Math.Abs(this.ScaT)) 
                        == 1)) {
                return true;
            }
            messages.Add("CK_MGMov_IniRetCarXScaX");
            return false;
        }
        
        /// <summary>
        /// Ties PadreComponente to Ini. Per the SourceSQL, an Ini 0 row needs K, P or C, and an Ini
        /// 1 row needs a value that is empty after TrimEnd. Example: Ini 0 with "P" passes, Ini 1
        /// with " " passes because TrimEnd leaves "", and Ini 0 with " " fails.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_PadreComponente", SourceCS="Ini == 0 && (sf.NnIn(PadreComponente, \"K\", \"P\"," +
            " \"C\")) || Ini != 0 && PadreComponente.TrimEnd() == String.Empty", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Ini, 0), (({0}.PadreComponente === \"K\" || {0}.PadreComponente === \"P\" || {0}.PadreComponente === \"C\"))), sf.AND(sf.NE({0}.Ini, 0), sf.EQ({0}.PadreComponente, \"\"))))", Columns="Ini,PadreComponente", SourceSQL="([Ini]=(0) AND ([PadreComponente]=\'K\' OR [PadreComponente]=\'P\' OR [Padr" +
            "eComponente]=\'C\') OR [Ini]<>(0) AND [PadreComponente]=\'\')")]
        public bool ValidateCheck_CK_MGMov_PadreComponente(List<string> messages) {
            if (((this.Ini == 0) 
                        && sf.NnIn(PadreComponente, "K", "P", "C") 
                        || ((this.Ini != 0) && (this.PadreComponente.TrimEnd() == string.Empty)))) {
                return true;
            }
            messages.Add("CK_MGMov_PadreComponente");
            return false;
        }
        
        /// <summary>
        /// Allows Id_DODB only on rows whose PadreComponente is P or empty. With K or C, Id_DODB
        /// must be null. Example: "C" with Id_DODB 8 fails, "P" with Id_DODB 8 passes.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_PadreComponente_Id_DoDB", SourceCS="sf.NnIn(PadreComponente, \"P\", String.Em" +
            "pty) || Id_DODB == null", SourceTS="sf.IsNotFalse(sf.OR(({0}.PadreComponente === \"P\" || {0}.PadreComponente === \"\"), sf.IsNull({0}.Id_DODB)))", Columns="Id_DODB,PadreComponente", SourceSQL="([PadreComponente]=\'P\' OR [PadreComponente]=\'\' OR [Id_DoDB] IS NULL)")]
        public bool ValidateCheck_CK_MGMov_PadreComponente_Id_DoDB(List<string> messages) {
            // Id_DODB == null is the lifted comparison on int?, true exactly when it has no value.
            if (sf.NnIn(PadreComponente, "P", string.Empty) || (Id_DODB == null)) {
                return true;
            }
            messages.Add("CK_MGMov_PadreComponente_Id_DoDB");
            return false;
        }
        
        /// <summary>
        /// Same shape as the PadreComponente rule, with A or P for Ini 0 rows. The constructor's
        /// single-space default passes only on an Ini 1 row.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_PartenzaArrivo", SourceCS="Ini == 0 && (sf.NnIn(PartenzaArrivo, \"A\", \"P\")" +
            ") || Ini != 0 && PartenzaArrivo.TrimEnd() == String.Empty", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Ini, 0), (({0}.PartenzaArrivo === \"A\" || {0}.PartenzaArrivo === \"P\"))), sf.AND(sf.NE({0}.Ini, 0), sf.EQ({0}.PartenzaArrivo, \"\"))))", Columns="Ini,Partenza" +
            "Arrivo", SourceSQL="([Ini]=(0) AND ([PartenzaArrivo]=\'A\' OR [PartenzaArrivo]=\'P\') OR [Ini]<>(0) AND [PartenzaArrivo]=\'\')")]
        public bool ValidateCheck_CK_MGMov_PartenzaArrivo(List<string> messages) {
            if (((this.Ini == 0) 
                        && sf.NnIn(PartenzaArrivo, "A", "P") 
                        || ((this.Ini != 0) && (this.PartenzaArrivo.TrimEnd() == string.Empty)))) {
                return true;
            }
            messages.Add("CK_MGMov_PartenzaArrivo");
            return false;
        }
        
        /// <summary>
        /// Zero is rejected; negative quantities pass, and their sign then combines with the flag
        /// sign. Example: Quantita -2 with ScaV 1 gives QuantitaSign 2.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_Quantita", SourceCS="Quantita != 0", SourceTS="sf.IsNotFalse(sf.NE({0}.Quantita," +
            " 0))", Columns="Quantita", SourceSQL="([Quantita]<>(0))")]
        public bool ValidateCheck_CK_MGMov_Quantita(List<string> messages) {
            if ((this.Quantita != 0)) {
                return true;
            }
            messages.Add("CK_MGMov_Quantita");
            return false;
        }
        
        /// <summary>
        /// Same three-value rule for Ret.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_Ret", SourceCS="sf.In(Ret, 1, 0, -1)", SourceTS="sf.IsNotFalse(({0}.Ret === 1 || {0}.Ret === 0 || {0}.Ret === -1))", Columns="Ret", SourceSQL="([Ret]=(1) OR [Ret]=(0) OR [Ret]=(-1))")]
        public bool ValidateCheck_CK_MGMov_Ret(List<string> messages) {
            if (sf.In(this.Ret, 1, 0, -1)) {
                return true;
            }
            messages.Add("CK_MGMov_Ret");
            return false;
        }
        
        /// <summary>
        /// Same three-value rule for ScaP.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_ScaP", SourceCS="sf.In(ScaP, 1, 0, -1)", SourceTS="sf.IsNotFalse(({0}.ScaP === 1 || {0}.ScaP === 0 || {0}.ScaP === -1))", Columns="ScaP", SourceSQL="([ScaP]=(1) OR [ScaP]=(0) OR [ScaP]=(-1))")]
        public bool ValidateCheck_CK_MGMov_ScaP(List<string> messages) {
            if (sf.In(this.ScaP, 1, 0, -1)) {
                return true;
            }
            messages.Add("CK_MGMov_ScaP");
            return false;
        }
        
        /// <summary>
        /// Same three-value rule for ScaT.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_ScaT", SourceCS="sf.In(ScaT, 1, 0, -1)", SourceTS="sf.IsNotFalse(({0}.ScaT === 1 || {0}.ScaT === 0 || {0}.ScaT === -1))", Columns="ScaT", SourceSQL="([ScaT]=(1) OR [ScaT]=(0) OR [ScaT]=(-1))")]
        public bool ValidateCheck_CK_MGMov_ScaT(List<string> messages) {
            if (sf.In(this.ScaT, 1, 0, -1)) {
                return true;
            }
            messages.Add("CK_MGMov_ScaT");
            return false;
        }
        
        /// <summary>
        /// Same three-value rule for ScaV.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_MGMov_ScaV", SourceCS="sf.In(ScaV, 1, 0, -1)", SourceTS="sf.IsNotFalse(({0}.ScaV === 1 || {0}.ScaV === 0 || {0}.ScaV === -1))", Columns="ScaV", SourceSQL="([ScaV]=(1) OR [ScaV]=(0) OR [ScaV]=(-1))")]
        public bool ValidateCheck_CK_MGMov_ScaV(List<string> messages) {
            if (sf.In(this.ScaV, 1, 0, -1)) {
                return true;
            }
            messages.Add("CK_MGMov_ScaV");
            return false;
        }

        /// <summary>
        /// ISqlIdentity access to the identity key. Reads and writes both go through Id_MGMov, so a
        /// write raises the same notifications as setting the key directly.
        /// </summary>
        public int SqlIdentityProperty {
            get { return Id_MGMov; }
            set { Id_MGMov = value; }
        }

        /// <summary>
        /// Holds the single-column key. It can be built from an int, an object array or a
        /// ResourceId, and can render itself as a dynamic-LINQ string, an expression tree or an
        /// encoded resource id.
        /// </summary>
        public class PK : IPK, IResourceId {
            /// <summary>
            /// A public field that callers such as FindByPK(dc, PK) read directly. It holds its own
            /// copy of the entity's key taken at construction.
            /// </summary>
            public Int32 Id_MGMov;

            /// <summary>
            /// Domain.ERP is the domain reported for MGMov keys.
            /// </summary>
            public Domain Domain { get { return Domain.ERP; } }

            /// <summary>
            /// Shared by the constructors so the key is set in one place.
            /// </summary>
            private void initialize(Int32 Id_MGMov) {
                this.Id_MGMov = Id_MGMov;
            }

            public PK(Int32 Id_MGMov) {
                this.initialize(Id_MGMov);
            }

            /// <summary>
            /// Reads only element 0, through Convert.ToInt32. A boxed long or the string "42" both
            /// give 42, and a null element gives 0. A value outside the int range throws
            /// OverflowException, and an empty array throws IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk, DC dc = null) {
                initialize((System.Convert.ToInt32(pk[0])));
            }

            /// <summary>
            /// Decodes the resource id with a single Int32 type and hands the result to the
            /// object-array constructor, so the same element-0 conversion applies.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(Int32) }), dc) { }

            /// <summary>
            /// Produces "Id_MGMov = " followed by the key's ToDLinq text. A non-blank extraFilter
            /// is joined through the template "({0}) &amp;&amp; ({1})", so each part keeps its own
            /// operator precedence. A null, empty or whitespace filter returns the key filter
            /// alone.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                var filter1 = "Id_MGMov = " + Id_MGMov.ToDLinq();
                return extraFilter.IsNullOrWhiteSpace() ? filter1 : String_Extensions.Merge("({0}) && ({1})", new object[] { filter1, extraFilter });
            }

            /// <summary>
            /// The lambda reads this PK's Id_MGMov field when the expression is evaluated, not when
            /// it is built. Changing the field afterwards changes which row the expression matches.
            /// </summary>
            public Expression<Func<MGMov, bool>> ToWhere() {
                return e => e.Id_MGMov == Id_MGMov;
            }

            /// <summary>
            /// Encodes a one-element array holding the key through ResourceId.Encode.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) {
                return global::Tornenix.DBM.ResourceId.Encode(new object[] { Id_MGMov });
            }

            /// <summary>
            /// Plain key text such as "42", without the "MGMov(Id_MGMov: ...)" wrapper used by
            /// MGMov.ToString.
            /// </summary>
            public override string ToString() {
                return Id_MGMov.ToString();
            }
        }
    }
}

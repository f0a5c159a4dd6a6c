/*
 * Maps rows of the dbo.CGLiq table to a LINQ to SQL entity and adds key handling, lookups and
 * client-side validation around it. Each column setter normalizes string values through
 * AdjustValue and raises change notifications only when the stored value actually changes. Four
 * child collections are linked by Cd_CGLiq, and their callbacks keep each child's Ref_CGLiq in
 * step with the collection it is in. The nested PK type turns the single key into a Dynamic LINQ
 * string, an expression tree or a resource id, and every FindByPK and FindByPK1 overload ends in
 * the same key-filtered query. AttachToContext pushes the object graph into a context and needs
 * deferred loading turned off. ValidateChecks_All repeats the table's CHECK constraints in memory
 * and collects the names of those that fail.
 */
namespace Tornenix.ERP.DBM {
    using Tornenix;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.Linq.SqlClient;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;


    /// <summary>Represents a record in the 'dbo.CGLiq' table.</summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGLiq")]
    [Serializable(), DebuggerStepThrough(), DebuggerDisplay("CGLiq [{Cd_CGLiq}] (ChangeAction: {ChangeTracker.ChangeAction}) "), DbTable(Name = "dbo.CGLiq", PrimaryKeys = "Cd_CGLiq")]
    public class CGLiq : DbmEntity {
        #region Constructors
        /// <summary>
        /// Builds a new record in the state the column defaults describe. ChangeTracker is created
        /// first, and then each default is assigned through its property setter. So every default
        /// goes through the setter's normalization, and where it differs from the field's zero
        /// value it also raises the setter's change notifications.
        /// </summary>
        public CGLiq() : base() {
            ChangeTracker = new ChangeTracker();
            // Three spaces fill the char(3) key but are blank, so CK_CGLiq_Cd_CGLiq, which trims
            // trailing spaces, rejects a record whose code stays blank.
            Cd_CGLiq = "   ";
            // Apart from Descrizione, the literals from here on repeat the DefaultTS values on the
            // column attributes, and each one passes its CHECK: Interessi 0 and Prorata_Perc 100
            // lie in 0..100, Plafond 0 is in {0,1,2}, RegimeIva "M" is allowed, and Cessata false
            // satisfies CK_CGLiq_Cessata.
            Calcolo_Plafond = 1;
            Cessata = false;
            Descrizione = String.Empty;
            Interessi = 0;
            IvaCassa = false;
            Plafond = 0;
            PosticipoIva = false;
            Prevalente = false;
            Prorata = false;
            Prorata_Perc = 100;
            RegimeIva = "M";

            // Each child set gets the pair of callbacks that EntitySet invokes on add and remove.
            // Adding a child to a set points its Ref_CGLiq at this record, and removing it clears
            // that link.
            _Set_Aliquota = new EntitySet<Aliquota>(new Action<Aliquota>(attach_Aliquota), new Action<Aliquota>(detach_Aliquota));
            _Set_CGCausale = new EntitySet<CGCausale>(new Action<CGCausale>(attach_CGCausale), new Action<CGCausale>(detach_CGCausale));
            _Set_CGLiqIva = new EntitySet<CGLiqIva>(new Action<CGLiqIva>(attach_CGLiqIva), new Action<CGLiqIva>(detach_CGLiqIva));
            _Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(attach_CGMovR), new Action<CGMovR>(detach_CGMovR));
        }

        /// <summary>
        /// The key is set through the Cd_CGLiq setter after the defaults have run, so it replaces
        /// the three-space placeholder and is normalized to length 3.
        /// </summary>
        public CGLiq(String cd_CGLiq) : this() {
            this.Cd_CGLiq = cd_CGLiq;
        }
        #endregion


        #region Cd_CGLiq
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        String _Cd_CGLiq;
        /// <summary>
        /// This is the primary key, a char(3) column. Both the getter and the setter pass the value
        /// through AdjustValue with length 3, so reads and writes see the same normalized form.
        /// </summary>
        [ColumnEx(Length=3, SqlUserTypeId=175, ChkName="CK_CGLiq_Cd_CGLiq", ChkExpr="([Cd_CGLiq] <> '')")]
        [Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public String Cd_CGLiq {
            get { return AdjustValue(_Cd_CGLiq, false, 3); }
            set {
                // The incoming value is normalized before the comparison, so assigning a value
                // that normalizes to the stored one raises no notification.
                value = AdjustValue(value, false, 3);
                if (_Cd_CGLiq != value) {
                    // Changing is raised with the old and new values while the field still holds
                    // the old one, and Changed is raised after the store. Every column setter in
                    // this class follows this order.
                    SendPropertyChanging(nameof(Cd_CGLiq), _Cd_CGLiq, value);
                    _Cd_CGLiq = value;
                    SendPropertyChanged(nameof(Cd_CGLiq));
                }
            }
        }
        #endregion

        #region Calcolo_Plafond
        /// <summary>
        /// No CHECK constraint or validation method covers this column, so values other than 1 and
        /// 2 still pass ValidateChecks_All.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Int32 _Calcolo_Plafond;
        ///<summary>
        ///Type: "int"
        ///
        ///Impostata sul valore 1, verrà effettuato il calcolo partendo dal mese precedente.
        ///Con valore 2, verrà effettuato il calcolo partendo dal mese attuale.
        ///</summary>
        [ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="1", Description="Impostata sul valore 1, verrà effettuato il calcolo partendo dal mese precedente. Con valore 2, verrà effettuato il calcolo partendo dal mese attuale.")]
        [Column(Storage="_Calcolo_Plafond", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Int32 Calcolo_Plafond {
            get { return _Calcolo_Plafond; }
            set {
                if (_Calcolo_Plafond != value) {
                    SendPropertyChanging(nameof(Calcolo_Plafond), _Calcolo_Plafond, value);
                    _Calcolo_Plafond = value;
                    SendPropertyChanged(nameof(Calcolo_Plafond));
                }
            }
        }
        #endregion

        #region Cessata
        /// <summary>
        /// CK_CGLiq_Cessata ties this flag to Prevalente: the two may not both be true.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Boolean _Cessata;
        [ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
        [Column(Storage="_Cessata", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Boolean Cessata {
            get { return _Cessata; }
            set {
                if (_Cessata != value) {
                    SendPropertyChanging(nameof(Cessata), _Cessata, value);
                    _Cessata = value;
                    SendPropertyChanged(nameof(Cessata));
                }
            }
        }
        #endregion

        #region Descrizione
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        String _Descrizione;
        /// <summary>
        /// This is a varchar(50) NOT NULL column. Unlike the char columns, AdjustValue is called
        /// here without a length argument.
        /// </summary>
        [ColumnEx(Length=50, SqlUserTypeId=167)]
        [Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public String Descrizione {
            get { return AdjustValue(_Descrizione, false); }
            set {
                value = AdjustValue(value, false);
                if (_Descrizione != value) {
                    SendPropertyChanging(nameof(Descrizione), _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged(nameof(Descrizione));
                }
            }
        }
        #endregion

        #region Interessi
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Decimal _Interessi;
        /// <summary>
        /// numeric(18,2) could hold far larger values, but CK_CGLiq_Interessi narrows the column to
        /// 0..100 inclusive. For example, 100.00 passes and 100.01 fails.
        /// </summary>
        [ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", ChkName="CK_CGLiq_Interessi", ChkExpr="([Interessi]>=(0) AND [Interessi]<=(100))")]
        [Column(Storage="_Interessi", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Decimal Interessi {
            get { return _Interessi; }
            set {
                if (_Interessi != value) {
                    SendPropertyChanging(nameof(Interessi), _Interessi, value);
                    _Interessi = value;
                    SendPropertyChanged(nameof(Interessi));
                }
            }
        }
        #endregion

        #region IvaCassa
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Boolean _IvaCassa;
        [ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
        [Column(Storage="_IvaCassa", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Boolean IvaCassa {
            get { return _IvaCassa; }
            set {
                if (_IvaCassa != value) {
                    SendPropertyChanging(nameof(IvaCassa), _IvaCassa, value);
                    _IvaCassa = value;
                    SendPropertyChanged(nameof(IvaCassa));
                }
            }
        }
        #endregion

        #region Plafond
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Byte _Plafond;
        /// <summary>
        /// The column is a tinyint (0..255), yet only 0, 1 and 2 pass CK_CGLiq_Plafond. A value
        /// such as 3 is accepted by the setter and is rejected only by
        /// ValidateCheck_CK_CGLiq_Plafond or by the table's constraint.
        /// </summary>
        [ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="0", ChkName="CK_CGLiq_Plafond", ChkExpr="([Plafond]=(2) OR [Plafond]=(1) OR [Plafond]=(0))")]
        [Column(Storage="_Plafond", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Byte Plafond {
            get { return _Plafond; }
            set {
                if (_Plafond != value) {
                    SendPropertyChanging(nameof(Plafond), _Plafond, value);
                    _Plafond = value;
                    SendPropertyChanged(nameof(Plafond));
                }
            }
        }
        #endregion

        #region PosticipoIva
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Boolean _PosticipoIva;
        [ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
        [Column(Storage="_PosticipoIva", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Boolean PosticipoIva {
            get { return _PosticipoIva; }
            set {
                if (_PosticipoIva != value) {
                    SendPropertyChanging(nameof(PosticipoIva), _PosticipoIva, value);
                    _PosticipoIva = value;
                    SendPropertyChanged(nameof(PosticipoIva));
                }
            }
        }
        #endregion

        #region Prevalente
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Boolean _Prevalente;
        [ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
        [Column(Storage="_Prevalente", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Boolean Prevalente {
            get { return _Prevalente; }
            set {
                if (_Prevalente != value) {
                    SendPropertyChanging(nameof(Prevalente), _Prevalente, value);
                    _Prevalente = value;
                    SendPropertyChanged(nameof(Prevalente));
                }
            }
        }
        #endregion

        #region Prorata
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Boolean _Prorata;
        [ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
        [Column(Storage="_Prorata", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Boolean Prorata {
            get { return _Prorata; }
            set {
                if (_Prorata != value) {
                    SendPropertyChanging(nameof(Prorata), _Prorata, value);
                    _Prorata = value;
                    SendPropertyChanged(nameof(Prorata));
                }
            }
        }
        #endregion

        #region Prorata_Perc
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Decimal _Prorata_Perc;
        /// <summary>
        /// numeric(5,2) allows values up to 999.99, and CK_CGLiq_Prorata_Perc narrows this to
        /// 0..100. The constructor's default of 100 is exactly the upper bound.
        /// </summary>
        [ColumnEx(Length=5, Precision=5, Scale=2, SqlUserTypeId=108, DefaultTS="100", ChkName="CK_CGLiq_Prorata_Perc", ChkExpr="([Prorata_Perc]>=(0) AND [Prorata_Perc]<=(100))")]
        [Column(Storage="_Prorata_Perc", DbType="numeric(5,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Decimal Prorata_Perc {
            get { return _Prorata_Perc; }
            set {
                if (_Prorata_Perc != value) {
                    SendPropertyChanging(nameof(Prorata_Perc), _Prorata_Perc, value);
                    _Prorata_Perc = value;
                    SendPropertyChanged(nameof(Prorata_Perc));
                }
            }
        }
        #endregion

        #region RegimeIva
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        String _RegimeIva;
        /// <summary>
        /// This is a char(1) column, normalized through AdjustValue with length 1 on both read and
        /// write. CK_CGLiq_RegimeIva allows only "T" and "M".
        /// </summary>
        [ColumnEx(Length=1, SqlUserTypeId=175, DefaultTS="\"M\"", ChkName="CK_CGLiq_RegimeIva", ChkExpr="([RegimeIva]='T' OR [RegimeIva]='M')")]
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public String RegimeIva {
            get { return AdjustValue(_RegimeIva, false, 1); }
            set {
                value = AdjustValue(value, false, 1);
                if (_RegimeIva != value) {
                    SendPropertyChanging(nameof(RegimeIva), _RegimeIva, value);
                    _RegimeIva = value;
                    SendPropertyChanged(nameof(RegimeIva));
                }
            }
        }
        #endregion

        #region Ts
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        global::System.Data.Linq.Binary _Ts;
        /// <summary>
        /// Row version column. IsDbGenerated and IsVersion make the database assign the value and
        /// make LINQ to SQL use it for optimistic concurrency checks. AutoSync.Always reads the new
        /// value back after each insert or update, and Clone copies it along with the other
        /// columns.
        /// </summary>
        [ColumnEx(Length=8, SqlUserTypeId=189)]
        [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        public global::System.Data.Linq.Binary Ts {
            get { return _Ts; }
            set {
                if (_Ts != value) {
                    SendPropertyChanging(nameof(Ts), _Ts, value);
                    _Ts = value;
                    SendPropertyChanged(nameof(Ts));
                }
            }
        }
        #endregion (Ts)


        #region Associations

        #region Set_Aliquota
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EntitySet<Aliquota> _Set_Aliquota;
        /// <summary>
        /// Children are matched on their own Cd_CGLiq column. The setter calls Assign on the
        /// existing set instead of replacing it, so the attach and detach callbacks fire for the
        /// entities that enter and leave the set.
        /// </summary>
        [Association(Name="FK_Aliquota_CGLiq", Storage="_Set_Aliquota", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq")]
        public EntitySet<Aliquota> Set_Aliquota {
            get { return _Set_Aliquota; }
            set { _Set_Aliquota.Assign(value); }
        }
        /// <summary>
        /// Raises a change notification for Ref_CGLiq on this record, then points the child back at
        /// it. The detach callback does the same and then clears the child's link.
        /// </summary>
        void attach_Aliquota(Aliquota entity) {
            SendPropertyChanging("Ref_CGLiq");
            entity.Ref_CGLiq = this;
        }
        void detach_Aliquota(Aliquota entity) {
            SendPropertyChanging("Ref_CGLiq");
            entity.Ref_CGLiq = null;
        }
        #endregion

        #region Set_CGCausale
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EntitySet<CGCausale> _Set_CGCausale;
        /// <summary>
        /// Same pattern as Set_Aliquota, applied to CGCausale rows.
        /// </summary>
        [Association(Name="FK_CGCausale_CGLiq", Storage="_Set_CGCausale", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq")]
        public EntitySet<CGCausale> Set_CGCausale {
            get { return _Set_CGCausale; }
            set { _Set_CGCausale.Assign(value); }
        }
        void attach_CGCausale(CGCausale entity) {
            SendPropertyChanging("Ref_CGLiq");
            entity.Ref_CGLiq = this;
        }
        void detach_CGCausale(CGCausale entity) {
            SendPropertyChanging("Ref_CGLiq");
            entity.Ref_CGLiq = null;
        }
        #endregion

        #region Set_CGLiqIva
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EntitySet<CGLiqIva> _Set_CGLiqIva;
        /// <summary>
        /// Same pattern as Set_Aliquota, applied to CGLiqIva rows.
        /// </summary>
        [Association(Name="FK_CGLiqIva_CGLiq", Storage="_Set_CGLiqIva", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq")]
        public EntitySet<CGLiqIva> Set_CGLiqIva {
            get { return _Set_CGLiqIva; }
            set { _Set_CGLiqIva.Assign(value); }
        }
        void attach_CGLiqIva(CGLiqIva entity) {
            SendPropertyChanging("Ref_CGLiq");
            entity.Ref_CGLiq = this;
        }
        void detach_CGLiqIva(CGLiqIva entity) {
            SendPropertyChanging("Ref_CGLiq");
            entity.Ref_CGLiq = null;
        }
        #endregion

        #region Set_CGMovR
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EntitySet<CGMovR> _Set_CGMovR;
        /// <summary>
        /// Same pattern as Set_Aliquota, applied to CGMovR rows.
        /// </summary>
        [Association(Name="FK_CGMovR_CGLiq", Storage="_Set_CGMovR", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq")]
        public EntitySet<CGMovR> Set_CGMovR {
            get { return _Set_CGMovR; }
            set { _Set_CGMovR.Assign(value); }
        }
        void attach_CGMovR(CGMovR entity) {
            SendPropertyChanging("Ref_CGLiq");
            entity.Ref_CGLiq = this;
        }
        void detach_CGMovR(CGMovR entity) {
            SendPropertyChanging("Ref_CGLiq");
            entity.Ref_CGLiq = null;
        }
        #endregion
        #endregion


        #region Primary key
        /// <summary>
        /// A new PK is built on every read and takes a copy of the current key. A PK obtained
        /// earlier does not follow later changes to Cd_CGLiq.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK {
            get { return new PK(Cd_CGLiq); }
        }

        [JsonIgnore]
        public PK PK1 {
            get { return new PK(
                Cd_CGLiq
            ); }
        }

        /// <summary>
        /// Returns a single-element array holding the key, which is the same shape that
        /// PK(Object[]) and PkToWhere read back from index 0.
        /// </summary>
        [JsonIgnore]
        public override Object[] PKAsObjectArray {
            get { return new Object[] {
                Cd_CGLiq
            }; }
        }

        /// <summary>
        /// Returns the key rendered as a SQL literal through ToSqlLiteral, with one entry for the
        /// one key column.
        /// </summary>
        [JsonIgnore]
        public override String[] PKAsSqlLiteralArray {
            get { return new String[] {
                Cd_CGLiq.ToSqlLiteral()
            }; }
        }
        #endregion (Primary key)


        #region PK class.
        /// <summary>
        /// Holds the single key value and turns it into the filter forms used elsewhere in the
        /// class: a Dynamic LINQ string, an expression tree and an encoded resource id.
        /// </summary>
        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {

            #region Fields.
            public String Cd_CGLiq;
            #endregion


            #region Methods and properties.
            /// <summary>
            /// Every PK of this type reports the ERP domain.
            /// </summary>
            public Domain Domain { get { return Domain.ERP; } }

            private void initialize(
                String Cd_CGLiq
            ) {
                this.Cd_CGLiq = Cd_CGLiq;
            }

            /// <summary>Initializes a new instance of the PK class using primary key values as parameters.</summary>
            public PK(
                String Cd_CGLiq
            ) :base() {
                initialize(
                     Cd_CGLiq
                );
            }


            /// <summary>Initializes a new instance of the PK class using primaryKeys array.</summary>
            public PK(Object[] pk, DC dc = null) :base() {
                // Only pk[0] is read, through Convert.ToString. An empty array throws
                // IndexOutOfRangeException, and a null element becomes an empty string.
                initialize(
                    Convert.ToString(pk[0])
                );
            }


            /// <summary>Initializes a new instance of the PK class using ResourceId.</summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((Object[])resourceId.DecodeKey(typeof(String)), dc)
            { 
            }



            /// <summary>
            /// Builds a Dynamic LINQ predicate with the key rendered by ToDLinq. A non-blank
            /// extraFilter is joined with &amp;&amp; and both sides are parenthesized; for example,
            /// "Cessata == false" gives "(Cd_CGLiq = &lt;key literal&gt;) &amp;&amp; (Cessata ==
            /// false)". A null, empty or whitespace filter returns the key predicate on its own.
            /// </summary>
            public String ToDLinqWhere(String extraFilter = null) {
                //Exemple: e.CodiceStringa == 'NomeStringa' && e.CodiceBool == true
                var where = "";

                where = "Cd_CGLiq = " + Cd_CGLiq.ToDLinq();
                if (!extraFilter.IsNullOrWhiteSpace()) {
                    return "({0}) && ({1})".Merge(where, extraFilter);
                }
                return where;
            }

            /// <summary>
            /// The lambda reads this PK's field when it is evaluated, not when it is built.
            /// Reassigning Cd_CGLiq on the same PK therefore changes what an already built
            /// expression matches.
            /// </summary>
            public Expression<Func<CGLiq, bool>> ToWhere() {
                return e => e.Cd_CGLiq == Cd_CGLiq;
            }

            /// <summary>
            /// Encodes only Cd_CGLiq. ResourceId.Encode is the counterpart of the DecodeKey call
            /// made by the ResourceId constructor.
            /// </summary>
            public String ToResourceId(bool skipTenant = false) {
                return ResourceId.Encode(Cd_CGLiq);
            }


            /// <summary>
            /// Returns the bare key, without the CGLiq prefix that the entity's own ToString adds.
            /// </summary>
            public override string ToString() {
                return Cd_CGLiq.ToString();
            }
            #endregion
        }
        #endregion (PK class)


        #region Static Methods
        /// <summary>
        /// Decodes the resource id into a PK without a data context and renders it as a Dynamic
        /// LINQ predicate. The extraFilter is joined the same way as in PK.ToDLinqWhere.
        /// </summary>
        public static String ToDLinqWhere(ResourceId resourceId, String extraFilter = null) {
            return new PK(resourceId, (DC)null).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Takes the key from pks[0] and returns an expression tree that can be passed to
        /// IQueryable.Where.
        /// </summary>
        public static Expression<Func<CGLiq, bool>> PkToWhere(Object[] pks) {
            return new PK(pks, (DC)null).ToWhere();
        }

        #region Static Methods: FindByPK
        /// <summary>
        /// This is the shared root of every FindByPK and FindByPK1 overload. It returns a deferred,
        /// key-filtered query on dc.CGLiq, which the callers extend before it runs.
        /// </summary>
        static IQueryable<CGLiq> findByPK(DC dc, String Cd_CGLiq) {
            return dc.CGLiq.Where(e => e.Cd_CGLiq == Cd_CGLiq);
        }
        
        /// <summary>Find a record for the CGLiq table by primary key.</summary>
        public static CGLiq FindByPK(DC dc, String Cd_CGLiq, string extraWhere = null) {
            var query = findByPK(dc, Cd_CGLiq);
            // extraWhere is a Dynamic LINQ string, ANDed onto the key filter by chaining a second
            // Where. FirstOrDefault returns null when the key or the extra filter matches no row.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>Find a record for the CGLiq table by primary key.</summary>
        public static CGLiq FindByPK(DC dc, PK pk, string extraWhere = null) {
            // Unwraps the PK and delegates to the string overload.
            return FindByPK(
                dc,
                pk.Cd_CGLiq,
                extraWhere: extraWhere
            );
        }

        /// <summary>Find a record for the CGLiq table by primary key.</summary>
        public static CGLiq FindByPK(DC dc, Object[] pks, string extraWhere = null) {
            // Builds a PK from pks[0] before delegating, so the same indexing rules as
            // PK(Object[]) apply.
            return FindByPK(
                dc,
                new PK(pks, dc),
                extraWhere: extraWhere
            );
        }



        //---------------------- FindByPK - projection -------
        /// <summary>Find a record for the CGLiq table by primary key.</summary>
        public static Object FindByPK(DC dc, String projection, String Cd_CGLiq, string extraWhere = null) {
            // Declared as a non-generic IQueryable because the Select below can replace the
            // element type with one built at run time.
            IQueryable sql = findByPK(dc, Cd_CGLiq);
            if (extraWhere != null) sql = sql.Where(extraWhere);
            // The extra filter is applied before the projection, so the filter can name any member
            // of CGLiq, projected or not.
            if (projection != null) sql = sql.Select("new(" + projection + ")");
            // With a projection such as "Cd_CGLiq, Descrizione", the Select becomes "new(Cd_CGLiq,
            // Descrizione)" and the result is an object holding only those members. With a null
            // projection, the CGLiq entity itself is returned. The list is materialized before
            // FirstOrDefault, and the key filter keeps it to at most one row.
            return sql.ToList<Object>().FirstOrDefault();
        }

        public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(
                dc,
                projection,
                pk.Cd_CGLiq,
                extraWhere
            );
        }

        /// <summary>
        /// Resolves pks[0] into a PK and forwards to the projection overload through its PK
        /// variant.
        /// </summary>
        public static Object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null) {
            return FindByPK(
                dc,
                projection,
                new PK(pks, dc),
                extraWhere
            );
        }
        #endregion


        #region Static Methods: FindByPK with SqlReader
        /// <summary>Find a record for the CGLiq table by primary key.</summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, String Cd_CGLiq, string extraWhere = null) {
            // Builds the same filtered and optionally projected query as the projection overload
            // of FindByPK. Instead of materializing objects, it turns the query into a SqlCommand
            // through dc.GetSqlCommand and hands the reader from ExecReader to the caller, which
            // then owns it.
            IQueryable sql = findByPK(dc, Cd_CGLiq);
            if (extraWhere != null) sql = sql.Where(extraWhere);
            if (projection != null) sql = sql.Select("new(" + projection + ")");
            return dc.GetSqlCommand(sql).ExecReader(CommandBehavior.Default);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(
                dc,
                projection,
                pk.Cd_CGLiq,
                extraWhere
            );
        }

        /// <summary>
        /// This is the Object[] counterpart of FindByPK1; it resolves pks[0] through PK first.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null) {
            return FindByPK1(
                dc,
                projection,
                new PK(pks, dc),
                extraWhere
            );
        }
        #endregion
        #endregion


        #region wrappers
        /// <summary>
        /// Attaches this record to dc and then, unless attachChildren is false, walks the four
        /// child sets recursively, so a whole graph is attached in one call.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // The guard runs before anything is attached. A context with deferred loading enabled
            // therefore throws and leaves the whole graph unattached.
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

            base.AttachToContext(dc);

            // Children are skipped when the caller asks for it, and also when this record's
            // ChangeAction is Insert after the base attach. In that case the child sets of a newly
            // inserted parent are not visited by this method.
            if (!attachChildren || ChangeTracker.ChangeAction == ChangeAction.Insert) return;

            // Each child is attached with attachChildren true, so the walk continues into the
            // children's own sets. The sets are visited in the order Aliquota, CGCausale,
            // CGLiqIva, CGMovR.
            foreach (var child in this.Set_Aliquota) {
                child.AttachToContext(dc, attachChildren: true);
            }
            foreach (var child in this.Set_CGCausale) {
                child.AttachToContext(dc, attachChildren: true);
            }
            foreach (var child in this.Set_CGLiqIva) {
                child.AttachToContext(dc, attachChildren: true);
            }
            foreach (var child in this.Set_CGMovR) {
                child.AttachToContext(dc, attachChildren: true);
            }
        }

        /// <summary>
        /// Returns a copy of the column values only. The child sets start empty and the
        /// ChangeTracker is the fresh one created by the constructor, whose defaults are then
        /// overwritten field by field.
        /// </summary>
        public CGLiq Clone(Dictionary<String, object> changes = null) {
            var result = new CGLiq();
            if (changes == null) {
                // Without changes, the backing fields are copied directly and the setters are
                // bypassed. The copy raises no change notifications for these values and keeps the
                // same Ts.
                result._Cd_CGLiq = this._Cd_CGLiq;
                result._Calcolo_Plafond = this._Calcolo_Plafond;
                result._Cessata = this._Cessata;
                result._Descrizione = this._Descrizione;
                result._Interessi = this._Interessi;
                result._IvaCassa = this._IvaCassa;
                result._Plafond = this._Plafond;
                result._PosticipoIva = this._PosticipoIva;
                result._Prevalente = this._Prevalente;
                result._Prorata = this._Prorata;
                result._Prorata_Perc = this._Prorata_Perc;
                result._RegimeIva = this._RegimeIva;
                result._Ts = this._Ts;
            } else {
                // With a changes dictionary, each column takes the entry stored under its property
                // name and falls back to this record's value. String columns are normalized
                // through AdjustValue with the same lengths as their setters. For example,
                // {"Descrizione": "X"} copies every column except Descrizione, which becomes
                // AdjustValue("X", false); keys that name no column are ignored.
                result._Cd_CGLiq = AdjustValue(changes.GetValueOrDefault("Cd_CGLiq", _Cd_CGLiq), false, 3);
                result._Calcolo_Plafond = changes.GetValueOrDefault("Calcolo_Plafond", _Calcolo_Plafond);
                result._Cessata = changes.GetValueOrDefault("Cessata", _Cessata);
                result._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                result._Interessi = changes.GetValueOrDefault("Interessi", _Interessi);
                result._IvaCassa = changes.GetValueOrDefault("IvaCassa", _IvaCassa);
                result._Plafond = changes.GetValueOrDefault("Plafond", _Plafond);
                result._PosticipoIva = changes.GetValueOrDefault("PosticipoIva", _PosticipoIva);
                result._Prevalente = changes.GetValueOrDefault("Prevalente", _Prevalente);
                result._Prorata = changes.GetValueOrDefault("Prorata", _Prorata);
                result._Prorata_Perc = changes.GetValueOrDefault("Prorata_Perc", _Prorata_Perc);
                result._RegimeIva = AdjustValue(changes.GetValueOrDefault("RegimeIva", _RegimeIva), false, 1);
                result._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return result;
        }
        /// <summary>
        /// Non-generic entry point for the base class that forwards to Clone, so a null changes
        /// argument gives the plain field copy.
        /// </summary>
        public override object CloneBase(Dictionary<String, object> changes) {
            return Clone(changes);
        }
        /// <summary>
        /// Typed wrappers over the base class's generic change-tracking helpers that fix the entity
        /// type to CGLiq.
        /// </summary>
        public CGLiq GetOriginalEntity() {
            return GetOriginalEntity<CGLiq>();
        }
        public T GetMemberOriginalValue<T>(Expression<Func<CGLiq, T>> lamdba) {
            return GetMemberOriginalValue<CGLiq, T>(lamdba);
        }
        public bool IsMemberModified<T>(Expression<Func<CGLiq, T>> lamdba) {
            return IsMemberModified<CGLiq, T>(lamdba);
        }


        /// <summary>
        /// Shows only the key, read through its getter so it appears in normalized form.
        /// </summary>
        public override string ToString() {
            return $"CGLiq(Cd_CGLiq: {Cd_CGLiq})";
        }
        #endregion


        #region CHECK Methods.
        /// <summary>
        /// Runs each of the six CHECK methods below without stopping at the first failure, so
        /// messages collects every failed constraint name in call order. For example, Interessi 150
        /// with RegimeIva "X" returns false and adds "CK_CGLiq_Interessi" and then
        /// "CK_CGLiq_RegimeIva".
        /// </summary>
        public override bool ValidateChecks_All(List<String> messages = null) {
            // A null list is replaced by a local one, so in that case the caller sees only the
            // bool result.
            messages = messages ?? new List<String>();

            var result = true;
            if (!ValidateCheck_CK_CGLiq_Cd_CGLiq(messages)) result = false;
            if (!ValidateCheck_CK_CGLiq_Cessata(messages)) result = false;
            if (!ValidateCheck_CK_CGLiq_Interessi(messages)) result = false;
            if (!ValidateCheck_CK_CGLiq_Plafond(messages)) result = false;
            if (!ValidateCheck_CK_CGLiq_Prorata_Perc(messages)) result = false;
            if (!ValidateCheck_CK_CGLiq_RegimeIva(messages)) result = false;
            return result;
        }
        [CheckMethod(Name="CK_CGLiq_Cd_CGLiq", Columns="Cd_CGLiq", SourceCS="Cd_CGLiq.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_CGLiq, \"\"))", SourceSQL="([Cd_CGLiq] <> '')")]
        public bool ValidateCheck_CK_CGLiq_Cd_CGLiq(List<String> messages) {
            // TrimEnd matches SQL Server's comparison, which ignores trailing spaces in [Cd_CGLiq]
            // <> ''. So "A  " passes and "   " fails.
            if (Cd_CGLiq.TrimEnd() != String.Empty) {
                return true;
            }
            // On failure each check adds its constraint name, not a readable message, to the list.
            messages.Add("CK_CGLiq_Cd_CGLiq");
            return false;
        }

        [CheckMethod(Name="CK_CGLiq_Cessata", Columns="Cessata,Prevalente", SourceCS="Cessata == false || Prevalente == false", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.Cessata, false), sf.EQ({0}.Prevalente, false)))", SourceSQL="([Cessata]=(0) OR [Prevalente]=(0))")]
        public bool ValidateCheck_CK_CGLiq_Cessata(List<String> messages) {
            // Fails only when Cessata and Prevalente are both true; the other three combinations
            // pass.
            if (Cessata == false || Prevalente == false) {
                return true;
            }
            messages.Add("CK_CGLiq_Cessata");
            return false;
        }

        [CheckMethod(Name="CK_CGLiq_Interessi", Columns="Interessi", SourceCS="Interessi >= 0 && Interessi <= 100", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.Interessi, 0), sf.LE({0}.Interessi, 100)))", SourceSQL="([Interessi]>=(0) AND [Interessi]<=(100))")]
        public bool ValidateCheck_CK_CGLiq_Interessi(List<String> messages) {
            // Both bounds are inclusive, as in the SQL constraint, so 0 and 100 pass while -0.01
            // fails.
            if (Interessi >= 0 && Interessi <= 100) {
                return true;
            }
            messages.Add("CK_CGLiq_Interessi");
            return false;
        }

        [CheckMethod(Name="CK_CGLiq_Plafond", Columns="Plafond", SourceCS="sf.In(Plafond, 2, 1, 0)", SourceTS="sf.IsNotFalse(({0}.Plafond === 2 || {0}.Plafond === 1 || {0}.Plafond === 0))", SourceSQL="([Plafond]=(2) OR [Plafond]=(1) OR [Plafond]=(0))")]
        public bool ValidateCheck_CK_CGLiq_Plafond(List<String> messages) {
            if (sf.In(Plafond, 2, 1, 0)) {
                return true;
            }
            messages.Add("CK_CGLiq_Plafond");
            return false;
        }

        [CheckMethod(Name="CK_CGLiq_Prorata_Perc", Columns="Prorata_Perc", SourceCS="Prorata_Perc >= 0 && Prorata_Perc <= 100", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.Prorata_Perc, 0), sf.LE({0}.Prorata_Perc, 100)))", SourceSQL="([Prorata_Perc]>=(0) AND [Prorata_Perc]<=(100))")]
        public bool ValidateCheck_CK_CGLiq_Prorata_Perc(List<String> messages) {
            // This is the same 0..100 inclusive rule as Interessi, applied to the narrower
            // numeric(5,2) column. For example, 100.01 fails.
            if (Prorata_Perc >= 0 && Prorata_Perc <= 100) {
                return true;
            }
            messages.Add("CK_CGLiq_Prorata_Perc");
            return false;
        }

        [CheckMethod(Name="CK_CGLiq_RegimeIva", Columns="RegimeIva", SourceCS="sf.NnIn(RegimeIva, \"T\", \"M\")", SourceTS="sf.IsNotFalse(({0}.RegimeIva === \"T\" || {0}.RegimeIva === \"M\"))", SourceSQL="([RegimeIva]='T' OR [RegimeIva]='M')")]
        public bool ValidateCheck_CK_CGLiq_RegimeIva(List<String> messages) {
            if (sf.NnIn(RegimeIva, "T", "M")) {
                return true;
            }
            messages.Add("CK_CGLiq_RegimeIva");
            return false;
        }
        #endregion (CHECK Methods.)
    }
}

/*
 * Maps the dbo.TipoIvaReverseCharge table to a LINQ to SQL entity whose composite key is
 * Cd_TipoIva plus TipoFattura_R. A nested PK type converts that key between object arrays,
 * resource ids, dynamic LINQ strings and expression trees. Every static FindByPK and FindByPK1
 * overload goes through one private key query, may narrow it with a dynamic extraWhere string, and
 * then returns an entity, a projected object or a SqlDataReader. TipoFattura_R is a stored copy of
 * TipoFattura that RefreshComputedProperties recomputes, and Ref_TipoIva keeps the TipoIva foreign
 * key in step with Cd_TipoIva.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using Tornenix.ERP.DBM;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;

    [Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.TipoIvaReverseCharge")]
    [DbTable( Name = "dbo.TipoIvaReverseCharge", PrimaryKeys = "Cd_TipoIva,TipoFattura_R" )]
    [DebuggerDisplay( "TipoIvaReverseCharge [{Cd_TipoIva},{TipoFattura_R}] (ChangeAction: {ChangeTracker.ChangeAction}) " )]
    [DebuggerStepThrough()]
    public class TipoIvaReverseCharge : DbmEntity
    {

        #region Structures
        /// <summary>
        /// Holds the composite key with Cd_TipoIva first and TipoFattura_R second, the same order
        /// as the PrimaryKeys list on the class. Every conversion below keeps that order, so a key
        /// encoded by one member decodes back into the same fields.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public string Cd_TipoIva;
            public byte TipoFattura_R;

            #region Constructors
            private void initialize( string Cd_TipoIva, byte TipoFattura_R ) {
                this.Cd_TipoIva = Cd_TipoIva;
                this.TipoFattura_R = TipoFattura_R;
            }

            public PK( string Cd_TipoIva, byte TipoFattura_R ) {
                this.initialize( Cd_TipoIva, TipoFattura_R );
}


            /// <summary>
            /// Reads pk[0] as the code and pk[1] as the invoice type. An array with fewer than two
            /// items throws IndexOutOfRangeException. Convert.ToByte throws OverflowException
            /// outside 0 to 255 and FormatException for non-numeric text, and a null item becomes
            /// an empty string or 0.
            /// </summary>
            public PK( object[] pk, DC dc = null ) {
                this.initialize( Convert.ToString( pk[ 0 ] ), Convert.ToByte( pk[ 1 ] ) );
            }

            /// <summary>
            /// Decodes the resource id as a string followed by a byte, the order ToResourceId
            /// encodes, then reuses the object array constructor.
            /// </summary>
            public PK( ResourceId resourceId, DC dc = null ) : this( resourceId.DecodeKey( typeof ( string ), typeof ( byte ) ), dc ) {
            }
            #endregion Constructors

            #region Properties

            public Domain Domain {
                get {
                    return Domain.ERP; // per evitare che si usi per leggere dati da database
                }
            }
            #endregion Properties

            #region Methods
            /// <summary>
            /// Builds a dynamic LINQ predicate that matches both key columns, with each value
            /// rendered by ToDLinq. When extraFilter has content, the template wraps both sides in
            /// parentheses and joins them with &amp;&amp;. For example, the filter A || B gives
            /// (key) &amp;&amp; (A || B), which still cannot match rows outside this key.
            /// </summary>
            public string ToDLinqWhere( string extraFilter = null ) {
                string result =
                    "Cd_TipoIva = " + this.Cd_TipoIva.ToDLinq() + " && TipoFattura_R = " + this.TipoFattura_R.ToDLinq() +
                     "";

                if ( extraFilter.IsNullOrWhiteSpace() ) return result; else return "({0}) && ({1})".Merge( result, extraFilter );
            }

            public Expression<Func<TipoIvaReverseCharge, bool>> ToWhere() {
                // Copying this into a local makes the lambda capture the PK instance, so the
                // translated expression compares against its field values.
                var pk = this;
                return e => e.Cd_TipoIva == pk.Cd_TipoIva && e.TipoFattura_R == pk.TipoFattura_R;
            }

            public string ToResourceId( bool skipTenant = false ) {
                // Encodes the values in the same order the ResourceId constructor decodes them.
                return ResourceId.Encode( new object[] { this.Cd_TipoIva,this.TipoFattura_R } );
            }
            #endregion Methods

            public override string ToString() {
                // Joins the code and type with a hyphen, so code AB12 with type 3 gives AB12-3.
                return Cd_TipoIva + "-" + TipoFattura_R;  // per area51, evita di inserire la descrizione dell'oggetto
            }
        }
        #endregion Structures

        #region Campi
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private string _Cd_TipoIva;

        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private byte _TipoFattura_R;

        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private string _CodiceASW;

        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private byte? _TipoFattura;

        /// <summary>
        /// Row version bytes filled in by the database; see the Ts property.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Holds the loaded or assigned TipoIva, and its HasLoadedOrAssignedValue flag decides
        /// whether the Cd_TipoIva setter may still change the key.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private EntityRef<TipoIva> _Ref_TipoIva;
        #endregion Campi

        #region Costruttori
        /// <summary>
        /// Each instance, clones included, gets its own ChangeTracker before any property is set.
        /// The code fields start as blanks sized to their char(4) and char(7) columns. TipoFattura
        /// is still null here, so TipoFattura_R starts at 0, the same value the computed rule
        /// gives.
        /// </summary>
        public TipoIvaReverseCharge() {
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            Cd_TipoIva = "    ";
            CodiceASW = "       ";
            TipoFattura_R = TipoFattura.GetValueOrDefault();
            this._Ref_TipoIva = default( EntityRef<TipoIva> );
        }

        /// <summary>
        /// The key is set after the default constructor runs, so the setters already have the
        /// tracker in place.
        /// </summary>
        public TipoIvaReverseCharge( string cd_TipoIva, byte tipoFattura_R ) : this() {
            this.Cd_TipoIva = cd_TipoIva;
            this.TipoFattura_R = tipoFattura_R;
        }

        #endregion Costruttori

        #region Proprietà IPK
        [JsonIgnore]
        public override IPK IPK {
            // Builds a new PK from the current values on every read, so editing the entity later
            // does not alter a PK taken earlier.
            get {
                return new PK( this.Cd_TipoIva,this.TipoFattura_R );
            }
        }

        [JsonIgnore]
        public PK PK1 {
            get {
                return new PK( this.Cd_TipoIva,this.TipoFattura_R );
            }
        }

        [JsonIgnore]
        public override object[] PKAsObjectArray {
            get {
                return new object[] {
                    this.Cd_TipoIva,this.TipoFattura_R
                };
            }
        }

        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray {
            // Converts each value with ToSqlLiteral, in key order: Cd_TipoIva, then TipoFattura_R.
            get {
                return new string[] {
                    this.Cd_TipoIva.ToSqlLiteral(),this.TipoFattura_R.ToSqlLiteral()
                };
            }
        }
        #endregion Proprietà IPK

        #region ToDLinqWhere
        public static string ToDLinqWhere( ResourceId resourceId, string extraFilter = null ) {
            return new PK( resourceId ).ToDLinqWhere( extraFilter );
        }
        #endregion ToDLinqWhere
        #region PkToWhere
        /// <summary>
        /// Expects the same two-item layout as the PK object array constructor.
        /// </summary>
        public static Expression<Func<TipoIvaReverseCharge, bool>> PkToWhere( object[] pks ) {
            return new PK( pks ).ToWhere();
        }
        #endregion PkToWhere

        #region FindByPK FindByPK1

        /// <summary>
        /// Shared key query behind every lookup overload; it does not run until a caller enumerates
        /// it or turns it into a command.
        /// </summary>
        static IQueryable<TipoIvaReverseCharge> findByPK( DC dc, string Cd_TipoIva, byte TipoFattura_R ) {
          return dc.TipoIvaReverseCharge.Where( e => e.Cd_TipoIva == Cd_TipoIva && e.TipoFattura_R == TipoFattura_R );
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static TipoIvaReverseCharge FindByPK( DC dc, string Cd_TipoIva, byte TipoFattura_R, string extraWhere = null ) {
            var query = findByPK( dc, Cd_TipoIva, TipoFattura_R );
            // The dynamic Where is appended to the key filter, so it can only narrow the result,
            // and only null skips it.
            if (extraWhere != null) query = query.Where(extraWhere);
            // The primary key filter matches at most one row, so this returns that row or null.
            return query.FirstOrDefault();
        }

        public static TipoIvaReverseCharge FindByPK( DC dc, PK pk, string extraWhere = null ) {
          return TipoIvaReverseCharge.FindByPK( dc, pk.Cd_TipoIva, pk.TipoFattura_R, extraWhere );
        }

        public static TipoIvaReverseCharge FindByPK( DC dc, object[] pks, string extraWhere = null ) {
            return TipoIvaReverseCharge.FindByPK( dc, new PK( pks, dc ), extraWhere );
        }

        /// <summary>
        /// extraWhere is applied before the projection, so extraWhere can name any entity column,
        /// projected or not. Returns null when no row matches.
        /// </summary>
        public static object FindByPK( DC dc, string projection, string Cd_TipoIva, byte TipoFattura_R, string extraWhere = null ) {
            IQueryable query = findByPK( dc, Cd_TipoIva, TipoFattura_R );
            if ( extraWhere != null ) query = query.Where( extraWhere );

            // A projection such as CodiceASW, TipoFattura becomes new(CodiceASW, TipoFattura) and
            // yields an anonymous-type object. A null projection keeps the entity itself.
            if ( projection != null ) query = query.Select( "new(" + projection + ")" );
            
            // ToList materialises the query before the first item is taken.
            return query.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK( DC dc, string projection, PK pk, string extraWhere = null ) {
          return TipoIvaReverseCharge.FindByPK( dc, projection, pk.Cd_TipoIva, pk.TipoFattura_R, extraWhere );
        }

        public static object FindByPK( DC dc, string projection, object[] pks, string extraWhere = null ) {
            return TipoIvaReverseCharge.FindByPK( dc, projection, new PK( pks, dc ), extraWhere );
        }


        /// <summary>
        /// Runs the same filtered and optionally projected query as a SQL command and returns the
        /// SqlDataReader. The caller reads the columns and owns disposing the reader.
        /// </summary>
        public static SqlDataReader FindByPK1( DC dc, string projection, string Cd_TipoIva, byte TipoFattura_R, string extraWhere = null ) {
            IQueryable query = findByPK( dc, Cd_TipoIva, TipoFattura_R );
            if ( extraWhere != null ) query = query.Where( extraWhere );

            if ( projection != null ) query = query.Select( "new(" + projection + ")" );

            return dc.GetSqlCommand( query ).ExecReader();
        }

        public static SqlDataReader FindByPK1( DC dc, string projection, PK pk, string extraWhere = null ) {
          return TipoIvaReverseCharge.FindByPK1( dc, projection, pk.Cd_TipoIva, pk.TipoFattura_R, extraWhere );
        }

        public static SqlDataReader FindByPK1a( DC dc, string projection, object[] pks, string extraWhere = null ) {
            return TipoIvaReverseCharge.FindByPK1( dc, projection, new PK( pks, dc ), extraWhere );
        }

        #endregion FindByPK FindByPK1

        #region Metodi di istanza

        public void AttachToContext( DC dc, bool attachChildren = true ) {
            // Precondition: the context must have deferred loading turned off, otherwise this
            // throws before anything is attached.
            if ( dc.DeferredLoadingEnabled ) throw new Exception( "Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false." );

            base.AttachToContext( dc );
        }

        /// <summary>
        /// Returns a detached copy of the column values only. The Ref_TipoIva link and the tracking
        /// state come fresh from the default constructor.
        /// </summary>
        public TipoIvaReverseCharge Clone( Dictionary<string, object> changes = null ) {
            TipoIvaReverseCharge result = new TipoIvaReverseCharge();

            if ( changes == null ) {
                // Without changes, the backing fields are copied directly, bypassing the setters,
                // so no change notifications fire on the clone.
                result._Cd_TipoIva = this._Cd_TipoIva;
                result._TipoFattura_R = this._TipoFattura_R;
                result._CodiceASW = this._CodiceASW;
                result._TipoFattura = this._TipoFattura;
                result._Ts = this._Ts;
            } else {
                // With changes, each column is looked up in the dictionary by its property name,
                // with the current value passed as the default. The two string columns are then
                // passed through AdjustValue with their column lengths of 4 and 7.
                result._Cd_TipoIva = this.AdjustValue(changes.GetValueOrDefault( "Cd_TipoIva", this._Cd_TipoIva ), false, 4);
                result._TipoFattura_R = changes.GetValueOrDefault( "TipoFattura_R", this._TipoFattura_R );
                result._CodiceASW = this.AdjustValue(changes.GetValueOrDefault( "CodiceASW", this._CodiceASW ), false, 7);
                result._TipoFattura = changes.GetValueOrDefault( "TipoFattura", this._TipoFattura );
                result._Ts = changes.GetValueOrDefault( "Ts", this._Ts );
            }

            return result;
        }

        public override object CloneBase( Dictionary<string, object> changes ) {
            // Lets base-class code clone an entity without knowing its concrete type.
            return this.Clone( changes );
        }

        public TipoIvaReverseCharge GetOriginalEntity() {
            return this.GetOriginalEntity<TipoIvaReverseCharge>();
        }

        public T GetMemberOriginalValue<T>( Expression<Func<TipoIvaReverseCharge, T>> lamdba ) {
            // Typed wrappers that fix the entity type for the base helpers, so a caller can pass a
            // lambda such as e => e.CodiceASW.
            return this.GetMemberOriginalValue<TipoIvaReverseCharge, T>( lamdba );
        }

        public bool IsMemberModified<T>( Expression<Func<TipoIvaReverseCharge, T>> lamdba ) {
            return this.IsMemberModified<TipoIvaReverseCharge, T>( lamdba );
        }

        public override string ToString() {
            return string.Format( "TipoIvaReverseCharge(Cd_TipoIva: {0},TipoFattura_R: {1})", this.Cd_TipoIva, this.TipoFattura_R );
        }
        #endregion Metodi di istanza

        #region Proprietà

        [global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = 4, SqlUserTypeId = 175, VEName = "TipoIva" )]
        [Column( DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged )]
        public string Cd_TipoIva {
            get {
                return this.AdjustValue(this._Cd_TipoIva, false, 4);
            }
            set {
                // Runs AdjustValue with the char(4) length before comparing, so the change check
                // compares the adjusted value, the same form the getter returns.
                value = this.AdjustValue(value, false, 4);
                if ( ( this._Cd_TipoIva != value ) ) {
                    // Once a TipoIva is loaded or assigned, the key follows Ref_TipoIva, so
                    // changing it here throws instead of breaking that link.
                    if ( this._Ref_TipoIva.HasLoadedOrAssignedValue ) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging( "Cd_TipoIva",this._Cd_TipoIva,value );
                    this._Cd_TipoIva = value;
                    this.SendPropertyChanged( "Cd_TipoIva" );
                }
            }
        }

        /// <summary>
        /// Stored key column derived from TipoFattura by the ExpressionCS rule: TipoFattura 2 gives
        /// 2, and null gives 0. UpdateCheck.Never keeps it out of LINQ to SQL update checks.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = 1, Precision = 3, SqlUserTypeId = 48, ExpressionCS= "(Byte)((TipoFattura ?? 0))", ExpressionTS= "({0}.TipoFattura ? {0}.TipoFattura : 0)", DepOnColums= "TipoFattura" )]
        [Column( DbType = "TinyInt NOT NULL", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never )]
        public byte TipoFattura_R {
            get {
                return this._TipoFattura_R;
            }
            set {
                if ( ( this._TipoFattura_R != value ) ) {
                    this.SendPropertyChanging( "TipoFattura_R",this._TipoFattura_R,value );
                    this._TipoFattura_R = value;
                    this.SendPropertyChanged( "TipoFattura_R" );
                }
            }
        }

        [JsonIgnore]
        public byte TipoFattura_R_Computed {
            get {
                return this.TipoFattura.GetValueOrDefault();
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = 7, SqlUserTypeId = 175 )]
        [Column( DbType = "char(7) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged )]
        public string CodiceASW {
            get {
                return this.AdjustValue(this._CodiceASW, false, 7);
            }
            set {
                value = this.AdjustValue(value, false, 7);
                if ( ( this._CodiceASW != value ) ) {
                    this.SendPropertyChanging( "CodiceASW",this._CodiceASW,value );
                    this._CodiceASW = value;
                    this.SendPropertyChanged( "CodiceASW" );
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = 1, Precision = 3, SqlUserTypeId = 48 )]
        [Column( DbType = "TinyInt", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged )]
        public byte? TipoFattura {
            get {
                return this._TipoFattura;
            }
            set {
                // Two tests are needed. Coalescing alone treats null and 0 as equal, so the null
                // test catches null to 0 as a change. For example, old null and new 0 notify,
                // while old 3 and new 3 do nothing.
                if ( ( ( this._TipoFattura ?? default( byte ) ) != ( value ?? default( byte ) ) ) || ( (  this._TipoFattura == null ) != ( value == null ) ) ) {
                    this.SendPropertyChanging( "TipoFattura",this._TipoFattura,value );
                    this._TipoFattura = value;
                    this.SendPropertyChanged( "TipoFattura" );
                }
            }
        }

        /// <summary>
        /// IsVersion with IsDbGenerated makes LINQ to SQL use this timestamp for concurrency on
        /// updates and deletes. AutoSync.Always reads the new value back after each insert or
        /// update.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute( Length = 8, SqlUserTypeId = 189 )]
        [Column( Storage = "_Ts", DbType = "timestamp Null", CanBeNull = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always )]
        public System.Data.Linq.Binary Ts {
            get {
                return this._Ts;
            }
            set {
                if ( ( this._Ts != value ) ) {
                    this.SendPropertyChanging( "Ts",this._Ts,value );
                    this._Ts = value;
                    this.SendPropertyChanged( "Ts" );
                }
            }
        }

        #endregion Proprietà

        #region Validazioni
        public override void RefreshComputedProperties() {
            // Copies the computed value into the key column. Because TipoFattura_R is part of the
            // key, running this after TipoFattura changes also changes IPK, PK1 and the row the
            // entity would match.
            this.TipoFattura_R = this.TipoFattura_R_Computed;
        }
        #endregion Validazioni

        #region Proprieta di : FK_TipoIvaReverseCharge_TipoIva
        [JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationExAttribute( IsNullable = false )]
        [Association( Name = "FK_TipoIvaReverseCharge_TipoIva", Storage = "_Ref_TipoIva", ThisKey = "Cd_TipoIva", OtherKey = "Cd_TipoIva", IsForeignKey = true )]
        public TipoIva Ref_TipoIva {
            get {
                return this._Ref_TipoIva.Entity;
            }
            set {
                TipoIva previousValue = this._Ref_TipoIva.Entity;
                // The setter proceeds when the target differs or the reference was never loaded or
                // assigned. So even assigning null to a fresh entity marks the reference as
                // assigned.
                if ( ( ( previousValue != value ) 
                            || ( this._Ref_TipoIva.HasLoadedOrAssignedValue == false ) ) ) {
                    this.SendPropertyChanging( "Ref_TipoIva" );
                    // Unlinks from the old parent's Set_TipoIvaReverseCharge before linking the
                    // new one, keeping both sides of the association consistent.
                    if ( ( previousValue != null ) ) {
                        this._Ref_TipoIva.Entity = null;
                        previousValue.Set_TipoIvaReverseCharge.Remove( this );
                    }
                    this._Ref_TipoIva.Entity = value;
                    if ( ( value != null ) ) {
                        value.Set_TipoIvaReverseCharge.Add( this );
                        // Writes the backing field directly, so the Cd_TipoIva setter's guard and
                        // notifications are skipped and the key follows the parent. Clearing the
                        // reference sets the field to null.
                        this._Cd_TipoIva = value.Cd_TipoIva;
                    } else {
                        this._Cd_TipoIva = default( string );
                    }
                    this.SendPropertyChanged( "Ref_TipoIva" );
                }
            }
        }
        #endregion Proprieta di : FK_TipoIvaReverseCharge_TipoIva

        #region Validazioni

        /// <summary>
        /// Returns true and adds nothing to messages.
        /// </summary>
        public override bool ValidateChecks_All( List<string> messages = null ) {
            return true;
        }

        #endregion Validazioni

    }
}

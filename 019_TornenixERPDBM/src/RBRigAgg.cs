/*
 * Maps one row of dbo.RBRigAgg for LINQ to SQL. Each row has a database-generated int key, a
 * row-version Ts, a required link to a parent RBRig row, and nullable text, date and decimal
 * columns. The static FindByPK and FindByPK1 overloads take the key as an int, a PK or an object
 * array, and all of them reach the private findByPK query. They can add a Dynamic LINQ filter and
 * projection, then return the entity, a projected object or a SqlDataReader. Column setters pass
 * values through AdjustValue and call SendPropertyChanging/SendPropertyChanged only on a real
 * change, which feeds the base DbmEntity and its ChangeTracker. The nested PK turns the key into
 * filter strings, expressions and resource ids, and Clone copies the column fields, optionally
 * overriding some by name.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM
{
    ///<summary>
    ///Entity POCO per la tabella <c, dbo.RBRigAgg />.
    ///</summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.RBRigAgg")]
    [global::System.Serializable, DebuggerDisplay("RBRigAgg [{Id_RBRigAgg}] (ChangeAction: {ChangeTracker.ChangeAction}) "), DebuggerStepThrough(), DbTable(Name = "dbo.RBRigAgg", PrimaryKeys = "Id_RBRigAgg")]
    public class RBRigAgg : global::Tornenix.DBM.DbmEntity
                                  , ISqlIdentity<int>
    {
        #region Fields
        /// <summary>
        /// Backing fields hold the raw column values. The properties below read and write them, and
        /// Clone copies them directly without going through any setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_RBRigAgg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Flag_Struttura;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _I1_End_To_End;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _I1_Ident_Msg;
        /// <summary>
        /// Foreign key to the parent RBRig. The Id_RBRig setter writes it, and so does the
        /// Ref_RBRig setter, which writes it directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_RBRig;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KK_Id_Rapporto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RI_Riconcil_1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RI_Riconcil_2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _YY_CF_Ord;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _YY_Cli_Ord;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::System.DateTime? _YY_Data_Ord;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _YY_Iban_Ord;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _YY_Ind_Ord;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _YY_Loc_Ord;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ZZ_Benefic;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _ZZ_Cambio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ZZ_Cd_VL_Neg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ZZ_Cd_VL_Ori;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ZZ_Cd_VL_Reg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _ZZ_Imp_Com;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _ZZ_Imp_Neg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _ZZ_Imp_Ori;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _ZZ_Imp_Reg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _ZZ_Imp_Spe;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ZZ_Motivaz;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ZZ_Ordinante;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ZZ_Paese;
        /// <summary>
        /// Row version. The constructor gives it an 8-byte value, and the attributes on Ts let the
        /// database replace it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        /// <summary>
        /// Holds the parent RBRig once it is loaded or assigned. Its HasLoadedOrAssignedValue flag
        /// is what makes the Id_RBRig setter refuse further key changes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<RBRig> _Ref_RBRig = default(EntityRef<RBRig>);
        #endregion

        #region Constructors
        /// <summary>
        /// Gives every new instance its own ChangeTracker and a Ts, so both exist before any setter
        /// runs. Clone builds through this constructor too, so a clone tracks its changes
        /// separately from its source.
        /// </summary>
        public RBRigAgg()
            : base()
        {
            ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
            // The array length 8 matches the Length = 8 declared for the timestamp column on Ts.
            Ts = new Binary(new Byte[8 /*= System.Data.SqlDbType.Timestamp:dimensione della colonna*/ ]);
        }

        /// <summary>
        /// Chaining to this() sets up the tracker and Ts first, so the Id_RBRigAgg setter already
        /// has them when it raises its change notifications.
        /// </summary>
        public RBRigAgg(int id_RBRigAgg)
            : this()
        {
            Id_RBRigAgg = id_RBRigAgg;
        }
        #endregion

        #region Properties
        ///<summary>
        ///PK per la tabella <c dbo.RBRigAgg />.
        ///</summary>
        [Newtonsoft.Json.JsonIgnore]
        public override IPK IPK { get { return PK1; } }

        /// <summary>
        /// Builds a new PK from the current key on each read, so the result is a snapshot: changing
        /// Id_RBRigAgg later does not alter a PK already obtained. The IPK override above returns
        /// this same value.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public PK PK1
        {
            get
            {
                return new PK(Id_RBRigAgg);
            }
        }

        /// <summary>
        /// Key values in declaration order, here a single int, for base-class code that handles
        /// keys generically; e.g. Id 7 gives { 7 }.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[]   
                {
                    Id_RBRigAgg
                };
            }
        }
        
        /// <summary>
        /// The same single key, rendered as SQL literal text by the ToSqlLiteral extension.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[]
                {
                    Id_RBRigAgg.ToSqlLiteral()
                };
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Decodes the key from a ResourceId through the PK(ResourceId) constructor and returns a
        /// Dynamic LINQ filter string, combined with extraFilter when one is given.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Turns an untyped key array into a typed predicate. Only the first element is used and it
        /// goes through Convert.ToInt32, so 7, 7L or "7" all give e =&gt; e.Id_RBRigAgg == 7.
        /// </summary>
        public static Expression<Func<RBRigAgg, bool>> PkToWhere(object[] pks)
        {
             return new PK(pks).ToWhere();
        }
        
        /// <summary>
        /// Shared base query of every FindByPK and FindByPK1 overload. It only composes the key
        /// filter on the DC's RBRigAgg table, and nothing runs against the database until a caller
        /// enumerates it, so callers can append Where and Select clauses first.
        /// </summary>
        private static IQueryable<RBRigAgg> findByPK(Tornenix.ERP.DBM.DC dc
                                                           	,
                                                       int Id_RBRigAgg)
        {
            return 
            dc.RBRigAgg
            .Where(e => e.Id_RBRigAgg == Id_RBRigAgg)  
            ;
        }

        /// <summary>
        /// Returns the row with the given key, or null when no row matches, including when
        /// extraWhere excludes it. extraWhere is a Dynamic LINQ predicate string over entity
        /// properties, e.g. "ZZ_Imp_Com &gt; 0"; passing null adds no filter.
        /// </summary>
        public static RBRigAgg FindByPK(Tornenix.ERP.DBM.DC dc, int Id_RBRigAgg, string extraWhere = null)
        {
            var query = findByPK(dc
                           	,
                            Id_RBRigAgg
                           );
            // The chained Where is combined with the key filter in the same SQL query, so a row
            // that fails it comes back exactly like a missing row.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query
                          .FirstOrDefault();
        }

        /// <summary>
        /// Unwraps the PK; a null pk throws NullReferenceException when its field is read.
        /// </summary>
        public static RBRigAgg FindByPK(Tornenix.ERP.DBM.DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_RBRigAgg, extraWhere);
        }

        /// <summary>
        /// Builds the PK from the array, so only the first element counts. An empty array throws
        /// IndexOutOfRangeException, and a null first element converts to key 0.
        /// </summary>
        public static RBRigAgg FindByPK(Tornenix.ERP.DBM.DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Projected lookup. projection is the inside of a Dynamic LINQ "new(...)", e.g.
        /// "Id_RBRigAgg, ZZ_Imp_Com", so the result is a dynamic object with only those members. A
        /// null projection returns the whole entity typed as object, and no match still gives null.
        /// </summary>
        public static object FindByPK(
                        Tornenix.ERP.DBM.DC dc,
                        string projection,
                       	int Id_RBRigAgg,
                        string extraWhere = null
                     )
        {
            IQueryable q = findByPK(dc
                            	,
                                Id_RBRigAgg)
                           ;
            if (extraWhere != null)
                q = q.Where(extraWhere);
            // extraWhere is applied before the projection, so extraWhere can refer to any entity
            // column, including those left out of the projection.
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // The query is filtered on the primary key, so ToList reads at most one row before
            // FirstOrDefault returns it or null.
            return q.ToList<dynamic>()
                         .FirstOrDefault();
        }
        
        /// <summary>
        /// Unwraps the PK into the int overload; a null pk throws NullReferenceException.
        /// </summary>
        public static object FindByPK(
                        Tornenix.ERP.DBM.DC dc,
                        string projection,
                        PK pk,
                        string extraWhere = null
                     )
        {
            return FindByPK(dc, projection, pk.Id_RBRigAgg, extraWhere);
        }

        /// <summary>
        /// Same first-element rule as the other object-array overloads: extra elements are ignored
        /// and a null first element becomes key 0.
        /// </summary>
        public static object FindByPK(
                        Tornenix.ERP.DBM.DC dc,
                        string projection,
                        object[] pks,
                        string extraWhere = null
                     )
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Builds the same query as the projected FindByPK. Instead of materialising objects, it
        /// asks the DC for the SQL command the query translates to, executes it and hands back a
        /// SqlDataReader. The caller owns that reader and must dispose it.
        /// </summary>
        public static SqlDataReader FindByPK1(
                        Tornenix.ERP.DBM.DC dc,
                        string projection,
                       	int Id_RBRigAgg,
                        string extraWhere = null
                     )
        {
            IQueryable q = findByPK(dc
                            	,
                                Id_RBRigAgg)
                           ;
            if (extraWhere != null)
                q = q.Where(extraWhere);
            // Same composition as the object-returning overload: extraWhere, then projection.
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // When no row matches, the reader simply yields no rows, unlike the object-returning
            // overloads, which return null.
            return dc.GetSqlCommand(q).ExecReader();
        }
        
        /// <summary>
        /// Unwraps the PK into the int overload of FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1(
                        Tornenix.ERP.DBM.DC dc,
                        string projection,
                        PK pk,
                        string extraWhere = null
                     )
        {
            return FindByPK1(dc, projection, pk.Id_RBRigAgg, extraWhere);
        }

        /// <summary>
        /// Array-keyed reader variant under its own name. Only pks[0] is read, converted with
        /// Convert.ToInt32.
        /// </summary>
        public static SqlDataReader FindByPK1a(
                        Tornenix.ERP.DBM.DC dc,
                        string projection,
                        object[] pks,
                        string extraWhere = null
                     )
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Attaches this entity to dc through the base DbmEntity logic so it can be saved. The
        /// guard comes first, so a context with deferred loading turned on is rejected before
        /// anything is attached. The message says saving the model needs a DataContext with
        /// DeferredLoadingEnabled=false.
        /// </summary>
        public void AttachToContext(DC dc, Boolean attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            if (attachChildren)
            {
                var userState = ChangeTracker.ChangeAction;
            }
        }

        /// <summary>
        /// Creates a separate RBRigAgg with its own ChangeTracker and copies the column fields. The
        /// parent reference is not copied, so the clone starts with no loaded RBRig and keeps only
        /// the Id_RBRig key value; its Id_RBRig setter is therefore free to change the key.
        /// </summary>
        public RBRigAgg Clone(Dictionary<string, object> changes = null)
        {
            var clone = new RBRigAgg();

            // With no changes, every field is copied as stored, without AdjustValue and without
            // change notifications.
            if (changes == null)
            {
                clone._Id_RBRigAgg = this._Id_RBRigAgg;
                clone._Descrizione = this._Descrizione;
                clone._Flag_Struttura = this._Flag_Struttura;
                clone._I1_End_To_End = this._I1_End_To_End;
                clone._I1_Ident_Msg = this._I1_Ident_Msg;
                clone._Id_RBRig = this._Id_RBRig;
                clone._KK_Id_Rapporto = this._KK_Id_Rapporto;
                clone._RI_Riconcil_1 = this._RI_Riconcil_1;
                clone._RI_Riconcil_2 = this._RI_Riconcil_2;
                clone._YY_CF_Ord = this._YY_CF_Ord;
                clone._YY_Cli_Ord = this._YY_Cli_Ord;
                clone._YY_Data_Ord = this._YY_Data_Ord;
                clone._YY_Iban_Ord = this._YY_Iban_Ord;
                clone._YY_Ind_Ord = this._YY_Ind_Ord;
                clone._YY_Loc_Ord = this._YY_Loc_Ord;
                clone._ZZ_Benefic = this._ZZ_Benefic;
                clone._ZZ_Cambio = this._ZZ_Cambio;
                clone._ZZ_Cd_VL_Neg = this._ZZ_Cd_VL_Neg;
                clone._ZZ_Cd_VL_Ori = this._ZZ_Cd_VL_Ori;
                clone._ZZ_Cd_VL_Reg = this._ZZ_Cd_VL_Reg;
                clone._ZZ_Imp_Com = this._ZZ_Imp_Com;
                clone._ZZ_Imp_Neg = this._ZZ_Imp_Neg;
                clone._ZZ_Imp_Ori = this._ZZ_Imp_Ori;
                clone._ZZ_Imp_Reg = this._ZZ_Imp_Reg;
                clone._ZZ_Imp_Spe = this._ZZ_Imp_Spe;
                clone._ZZ_Motivaz = this._ZZ_Motivaz;
                clone._ZZ_Ordinante = this._ZZ_Ordinante;
                clone._ZZ_Paese = this._ZZ_Paese;
                clone._Ts = this._Ts;
            }
            else
            {
                // Each entry keyed by a property name replaces that field, and a missing key keeps
                // this instance's value. Text, date and decimal values pass through AdjustValue
                // with the same arguments their setters use, while the two int keys and Ts are
                // taken as given. E.g. changes { "ZZ_Imp_Com" = 10m } yields a copy of this row
                // with ZZ_Imp_Com = AdjustValue(10m).
                clone._Id_RBRigAgg = changes.GetValueOrDefault("Id_RBRigAgg", this._Id_RBRigAgg);
                clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), true);
                clone._Flag_Struttura = AdjustValue(changes.GetValueOrDefault("Flag_Struttura", this._Flag_Struttura), true, 3);
                clone._I1_End_To_End = AdjustValue(changes.GetValueOrDefault("I1_End_To_End", this._I1_End_To_End), true);
                clone._I1_Ident_Msg = AdjustValue(changes.GetValueOrDefault("I1_Ident_Msg", this._I1_Ident_Msg), true);
                clone._Id_RBRig = changes.GetValueOrDefault("Id_RBRig", this._Id_RBRig);
                clone._KK_Id_Rapporto = AdjustValue(changes.GetValueOrDefault("KK_Id_Rapporto", this._KK_Id_Rapporto), true);
                clone._RI_Riconcil_1 = AdjustValue(changes.GetValueOrDefault("RI_Riconcil_1", this._RI_Riconcil_1), true);
                clone._RI_Riconcil_2 = AdjustValue(changes.GetValueOrDefault("RI_Riconcil_2", this._RI_Riconcil_2), true);
                clone._YY_CF_Ord = AdjustValue(changes.GetValueOrDefault("YY_CF_Ord", this._YY_CF_Ord), true);
                clone._YY_Cli_Ord = AdjustValue(changes.GetValueOrDefault("YY_Cli_Ord", this._YY_Cli_Ord), true);
                clone._YY_Data_Ord = AdjustValue(changes.GetValueOrDefault<global::System.DateTime?>("YY_Data_Ord", this._YY_Data_Ord));
                clone._YY_Iban_Ord = AdjustValue(changes.GetValueOrDefault("YY_Iban_Ord", this._YY_Iban_Ord), true);
                clone._YY_Ind_Ord = AdjustValue(changes.GetValueOrDefault("YY_Ind_Ord", this._YY_Ind_Ord), true);
                clone._YY_Loc_Ord = AdjustValue(changes.GetValueOrDefault("YY_Loc_Ord", this._YY_Loc_Ord), true);
                clone._ZZ_Benefic = AdjustValue(changes.GetValueOrDefault("ZZ_Benefic", this._ZZ_Benefic), true);
                clone._ZZ_Cambio = AdjustValue(changes.GetValueOrDefault<decimal?>("ZZ_Cambio", this._ZZ_Cambio));
                clone._ZZ_Cd_VL_Neg = AdjustValue(changes.GetValueOrDefault("ZZ_Cd_VL_Neg", this._ZZ_Cd_VL_Neg), true, 3);
                clone._ZZ_Cd_VL_Ori = AdjustValue(changes.GetValueOrDefault("ZZ_Cd_VL_Ori", this._ZZ_Cd_VL_Ori), true, 3);
                clone._ZZ_Cd_VL_Reg = AdjustValue(changes.GetValueOrDefault("ZZ_Cd_VL_Reg", this._ZZ_Cd_VL_Reg), true, 3);
                clone._ZZ_Imp_Com = AdjustValue(changes.GetValueOrDefault<decimal?>("ZZ_Imp_Com", this._ZZ_Imp_Com));
                clone._ZZ_Imp_Neg = AdjustValue(changes.GetValueOrDefault<decimal?>("ZZ_Imp_Neg", this._ZZ_Imp_Neg));
                clone._ZZ_Imp_Ori = AdjustValue(changes.GetValueOrDefault<decimal?>("ZZ_Imp_Ori", this._ZZ_Imp_Ori));
                clone._ZZ_Imp_Reg = AdjustValue(changes.GetValueOrDefault<decimal?>("ZZ_Imp_Reg", this._ZZ_Imp_Reg));
                clone._ZZ_Imp_Spe = AdjustValue(changes.GetValueOrDefault<decimal?>("ZZ_Imp_Spe", this._ZZ_Imp_Spe));
                clone._ZZ_Motivaz = AdjustValue(changes.GetValueOrDefault("ZZ_Motivaz", this._ZZ_Motivaz), true);
                clone._ZZ_Ordinante = AdjustValue(changes.GetValueOrDefault("ZZ_Ordinante", this._ZZ_Ordinante), true);
                clone._ZZ_Paese = AdjustValue(changes.GetValueOrDefault("ZZ_Paese", this._ZZ_Paese), true, 3);
                clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }

            return clone;
        }

        /// <summary>
        /// Untyped entry point for base-class code; null changes gives the plain field copy.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        /// <summary>
        /// Typed wrapper over the base generic: returns the entity as DbmEntity and its
        /// ChangeTracker hold it originally.
        /// </summary>
        public RBRigAgg GetOriginalEntity()
        {
            return GetOriginalEntity<RBRigAgg>();
        }

        /// <summary>
        /// Returns the original value of the member that the lambda selects, e.g. e =&gt;
        /// e.ZZ_Imp_Reg.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<RBRigAgg, T>> lamdba)
        {
            return GetMemberOriginalValue<RBRigAgg, T>(lamdba);
        }

        /// <summary>
        /// Tells whether the member that the lambda selects has changed, as judged by the base
        /// DbmEntity.
        /// </summary>
        public Boolean IsMemberModified<T>(Expression<Func<RBRigAgg, T>> lamdba)
        {
            return IsMemberModified<RBRigAgg, T>(lamdba);
        }

        /// <summary>
        /// E.g. key 7 gives "RBRigAgg(Id_RBRigAgg: 7)"; only the key is shown.
        /// </summary>
        public override string ToString()
        {
            return $"RBRigAgg(Id_RBRigAgg: {this.Id_RBRigAgg})";
        }
        ///<summary>
        ///Colonna [Id_RBRigAgg] di [dbo.RBRigAgg]
        ///</summary>
        [ColumnEx(SqlUserTypeId  = 56, Length = 4, Precision = 10)]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_RBRigAgg", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public Int32 Id_RBRigAgg
        {
            get
            {
                return _Id_RBRigAgg;
            }
            // The database generates this key. With IsDbGenerated and AutoSync.OnInsert, LINQ to
            // SQL writes the new value back into _Id_RBRigAgg after an insert.
            set
            {
                // Comparing first means assigning the current value raises no
                // SendPropertyChanging/SendPropertyChanged pair; each column setter below follows
                // this pattern.
                if (_Id_RBRigAgg != value)
                {
                    SendPropertyChanging("Id_RBRigAgg", _Id_RBRigAgg, value);
                    _Id_RBRigAgg = value;
                    SendPropertyChanged("Id_RBRigAgg");
                }
            }
        }

        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = -1)]
        [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public String Descrizione
        {
            // Getter and setter both run AdjustValue with the same arguments, so the stored value,
            // the compared value and the value read back share one form. Two inputs that
            // AdjustValue maps to the same result count as no change. No Storage is named, so LINQ
            // to SQL goes through this property, and loaded values pass the setter too.
            get
            {
                return AdjustValue(_Descrizione, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_Descrizione != value)
                {
                    SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }

        [ColumnEx(SqlUserTypeId  = 175 /* SqlDbType.Char */, Length = 3)]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public String Flag_Struttura
        {
            get
            {
                // The extra argument 3 matches char(3), the length in both attributes. Clone uses
                // the same arguments for this field.
                return AdjustValue(_Flag_Struttura, true, 3);
            }
            set
            {
                value = AdjustValue(value, true, 3);
                if (_Flag_Struttura != value)
                {
                    SendPropertyChanging("Flag_Struttura", _Flag_Struttura, value);
                    _Flag_Struttura = value;
                    SendPropertyChanged("Flag_Struttura");
                }
            }
        }

        [Column(DbType = "varchar(35) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = 35)]
        public String I1_End_To_End
        {
            // varchar(35); follows the same AdjustValue pattern as Descrizione.
            get
            {
                return AdjustValue(_I1_End_To_End, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_I1_End_To_End != value)
                {
                    SendPropertyChanging("I1_End_To_End", _I1_End_To_End, value);
                    _I1_End_To_End = value;
                    SendPropertyChanged("I1_End_To_End");
                }
            }
        }

        [Column(DbType = "varchar(35) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = 35)]
        public String I1_Ident_Msg
        {
            get
            {
                return AdjustValue(_I1_Ident_Msg, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_I1_Ident_Msg != value)
                {
                    SendPropertyChanging("I1_Ident_Msg", _I1_Ident_Msg, value);
                    _I1_Ident_Msg = value;
                    SendPropertyChanged("I1_Ident_Msg");
                }
            }
        }

        ///<summary>
        ///Colonna [Id_RBRig] di [dbo.RBRigAgg]
        ///</summary>
        [ColumnEx(SqlUserTypeId  = 56, Length = 4, Precision = 10, VEName = "RBRig")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_RBRig", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public Int32 Id_RBRig
        {
            get
            {
                return _Id_RBRig;
            }
            // Changing the raw key is refused once the parent reference is loaded or assigned: the
            // setter throws LINQ to SQL's ForeignKeyReferenceAlreadyHasValueException so the key
            // and the object cannot disagree. In that state, change the parent through Ref_RBRig,
            // which updates this key itself. Setting the same value is allowed because the
            // comparison comes first.
            set
            {
                if (_Id_RBRig != value)
                {
                    if (_Ref_RBRig.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging("Id_RBRig", _Id_RBRig, value);
                    _Id_RBRig = value;
                    SendPropertyChanged("Id_RBRig");
                }
            }
        }

        [Column(DbType = "varchar(23) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = 23)]
        public String KK_Id_Rapporto
        {
            get
            {
                return AdjustValue(_KK_Id_Rapporto, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_KK_Id_Rapporto != value)
                {
                    SendPropertyChanging("KK_Id_Rapporto", _KK_Id_Rapporto, value);
                    _KK_Id_Rapporto = value;
                    SendPropertyChanged("KK_Id_Rapporto");
                }
            }
        }

        /// <summary>
        /// This property carries only ColumnEx, with no LINQ to SQL Column attribute, unlike most
        /// columns here. RI_Riconcil_2, ZZ_Cambio, ZZ_Motivaz and ZZ_Ordinante are declared the
        /// same way.
        /// </summary>
        [ColumnEx(SqlUserTypeId  = 167, Length = 104)]
        public String RI_Riconcil_1
        {
            get
            {
                return AdjustValue(_RI_Riconcil_1, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_RI_Riconcil_1 != value)
                {
                    SendPropertyChanging("RI_Riconcil_1", _RI_Riconcil_1, value);
                    _RI_Riconcil_1 = value;
                    SendPropertyChanged("RI_Riconcil_1");
                }
            }
        }

        [ColumnEx(SqlUserTypeId  = 167, Length = 36)]
        public String RI_Riconcil_2
        {
            get
            {
                return AdjustValue(_RI_Riconcil_2, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_RI_Riconcil_2 != value)
                {
                    SendPropertyChanging("RI_Riconcil_2", _RI_Riconcil_2, value);
                    _RI_Riconcil_2 = value;
                    SendPropertyChanged("RI_Riconcil_2");
                }
            }
        }

        [Column(DbType = "varchar(16) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = 16)]
        public String YY_CF_Ord
        {
            get
            {
                return AdjustValue(_YY_CF_Ord, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_YY_CF_Ord != value)
                {
                    SendPropertyChanging("YY_CF_Ord", _YY_CF_Ord, value);
                    _YY_CF_Ord = value;
                    SendPropertyChanged("YY_CF_Ord");
                }
            }
        }

        [Column(DbType = "varchar(40) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = 40)]
        public String YY_Cli_Ord
        {
            get
            {
                return AdjustValue(_YY_Cli_Ord, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_YY_Cli_Ord != value)
                {
                    SendPropertyChanging("YY_Cli_Ord", _YY_Cli_Ord, value);
                    _YY_Cli_Ord = value;
                    SendPropertyChanged("YY_Cli_Ord");
                }
            }
        }

        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 58 /* SqlDbType.SmallDateTime */, Length = 4, Precision = 16)]
        public global::System.DateTime? YY_Data_Ord
        {
            // smalldatetime column. On the nullable comparison, null equals null, so clearing an
            // already empty date raises nothing.
            get
            {
                return AdjustValue(_YY_Data_Ord);
            }
            set
            {
                value = AdjustValue(value);
                if (_YY_Data_Ord != value)
                {
                    SendPropertyChanging("YY_Data_Ord", _YY_Data_Ord, value);
                    _YY_Data_Ord = value;
                    SendPropertyChanged("YY_Data_Ord");
                }
            }
        }

        [Column(DbType = "varchar(34) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = 34)]
        public String YY_Iban_Ord
        {
            get
            {
                return AdjustValue(_YY_Iban_Ord, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_YY_Iban_Ord != value)
                {
                    SendPropertyChanging("YY_Iban_Ord", _YY_Iban_Ord, value);
                    _YY_Iban_Ord = value;
                    SendPropertyChanged("YY_Iban_Ord");
                }
            }
        }

        [Column(DbType = "varchar(50) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = 50)]
        public String YY_Ind_Ord
        {
            get
            {
                return AdjustValue(_YY_Ind_Ord, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_YY_Ind_Ord != value)
                {
                    SendPropertyChanging("YY_Ind_Ord", _YY_Ind_Ord, value);
                    _YY_Ind_Ord = value;
                    SendPropertyChanged("YY_Ind_Ord");
                }
            }
        }

        [Column(DbType = "varchar(40) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = 40)]
        public String YY_Loc_Ord
        {
            get
            {
                return AdjustValue(_YY_Loc_Ord, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_YY_Loc_Ord != value)
                {
                    SendPropertyChanging("YY_Loc_Ord", _YY_Loc_Ord, value);
                    _YY_Loc_Ord = value;
                    SendPropertyChanged("YY_Loc_Ord");
                }
            }
        }

        [Column(DbType = "varchar(50) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = 50)]
        public String ZZ_Benefic
        {
            get
            {
                return AdjustValue(_ZZ_Benefic, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_ZZ_Benefic != value)
                {
                    SendPropertyChanging("ZZ_Benefic", _ZZ_Benefic, value);
                    _ZZ_Benefic = value;
                    SendPropertyChanged("ZZ_Benefic");
                }
            }
        }

        /// <summary>
        /// ColumnEx declares scale 5 here, against scale 2 for the ZZ_Imp_ amount columns below.
        /// </summary>
        [ColumnEx(SqlUserTypeId  = 108 /* SqlDbType.Decimal */, Length = 9, Precision = 18, Scale = 5)]
        public decimal? ZZ_Cambio
        {
            get
            {
                return AdjustValue(_ZZ_Cambio);
            }
            set
            {
                value = AdjustValue(value);
                if (_ZZ_Cambio != value)
                {
                    SendPropertyChanging("ZZ_Cambio", _ZZ_Cambio, value);
                    _ZZ_Cambio = value;
                    SendPropertyChanged("ZZ_Cambio");
                }
            }
        }

        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 175 /* SqlDbType.Char */, Length = 3)]
        public String ZZ_Cd_VL_Neg
        {
            get
            {
                return AdjustValue(_ZZ_Cd_VL_Neg, true, 3);
            }
            set
            {
                value = AdjustValue(value, true, 3);
                if (_ZZ_Cd_VL_Neg != value)
                {
                    SendPropertyChanging("ZZ_Cd_VL_Neg", _ZZ_Cd_VL_Neg, value);
                    _ZZ_Cd_VL_Neg = value;
                    SendPropertyChanged("ZZ_Cd_VL_Neg");
                }
            }
        }

        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 175 /* SqlDbType.Char */, Length = 3)]
        public String ZZ_Cd_VL_Ori
        {
            get
            {
                return AdjustValue(_ZZ_Cd_VL_Ori, true, 3);
            }
            set
            {
                value = AdjustValue(value, true, 3);
                if (_ZZ_Cd_VL_Ori != value)
                {
                    SendPropertyChanging("ZZ_Cd_VL_Ori", _ZZ_Cd_VL_Ori, value);
                    _ZZ_Cd_VL_Ori = value;
                    SendPropertyChanged("ZZ_Cd_VL_Ori");
                }
            }
        }

        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 175 /* SqlDbType.Char */, Length = 3)]
        public String ZZ_Cd_VL_Reg
        {
            get
            {
                return AdjustValue(_ZZ_Cd_VL_Reg, true, 3);
            }
            set
            {
                value = AdjustValue(value, true, 3);
                if (_ZZ_Cd_VL_Reg != value)
                {
                    SendPropertyChanging("ZZ_Cd_VL_Reg", _ZZ_Cd_VL_Reg, value);
                    _ZZ_Cd_VL_Reg = value;
                    SendPropertyChanged("ZZ_Cd_VL_Reg");
                }
            }
        }

        [Column(DbType = "numeric(18,2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 108 /* SqlDbType.Decimal */, Length = 9, Precision = 18, Scale = 2)]
        public decimal? ZZ_Imp_Com
        {
            get
            {
                return AdjustValue(_ZZ_Imp_Com);
            }
            // For a nullable decimal, null and 0 differ: setting 0 on an empty field counts as a
            // change and raises notifications.
            set
            {
                value = AdjustValue(value);
                if (_ZZ_Imp_Com != value)
                {
                    SendPropertyChanging("ZZ_Imp_Com", _ZZ_Imp_Com, value);
                    _ZZ_Imp_Com = value;
                    SendPropertyChanged("ZZ_Imp_Com");
                }
            }
        }

        [Column(DbType = "numeric(18,2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 108 /* SqlDbType.Decimal */, Length = 9, Precision = 18, Scale = 2)]
        public decimal? ZZ_Imp_Neg
        {
            get
            {
                return AdjustValue(_ZZ_Imp_Neg);
            }
            set
            {
                value = AdjustValue(value);
                if (_ZZ_Imp_Neg != value)
                {
                    SendPropertyChanging("ZZ_Imp_Neg", _ZZ_Imp_Neg, value);
                    _ZZ_Imp_Neg = value;
                    SendPropertyChanged("ZZ_Imp_Neg");
                }
            }
        }

        [Column(DbType = "numeric(18,2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 108 /* SqlDbType.Decimal */, Length = 9, Precision = 18, Scale = 2)]
        public decimal? ZZ_Imp_Ori
        {
            get
            {
                return AdjustValue(_ZZ_Imp_Ori);
            }
            set
            {
                value = AdjustValue(value);
                if (_ZZ_Imp_Ori != value)
                {
                    SendPropertyChanging("ZZ_Imp_Ori", _ZZ_Imp_Ori, value);
                    _ZZ_Imp_Ori = value;
                    SendPropertyChanged("ZZ_Imp_Ori");
                }
            }
        }

        [Column(DbType = "numeric(18,2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 108 /* SqlDbType.Decimal */, Length = 9, Precision = 18, Scale = 2)]
        public decimal? ZZ_Imp_Reg
        {
            get
            {
                return AdjustValue(_ZZ_Imp_Reg);
            }
            set
            {
                value = AdjustValue(value);
                if (_ZZ_Imp_Reg != value)
                {
                    SendPropertyChanging("ZZ_Imp_Reg", _ZZ_Imp_Reg, value);
                    _ZZ_Imp_Reg = value;
                    SendPropertyChanged("ZZ_Imp_Reg");
                }
            }
        }

        [Column(DbType = "numeric(18,2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 108 /* SqlDbType.Decimal */, Length = 9, Precision = 18, Scale = 2)]
        public decimal? ZZ_Imp_Spe
        {
            get
            {
                return AdjustValue(_ZZ_Imp_Spe);
            }
            set
            {
                value = AdjustValue(value);
                if (_ZZ_Imp_Spe != value)
                {
                    SendPropertyChanging("ZZ_Imp_Spe", _ZZ_Imp_Spe, value);
                    _ZZ_Imp_Spe = value;
                    SendPropertyChanged("ZZ_Imp_Spe");
                }
            }
        }

        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = 54)]
        public String ZZ_Motivaz
        {
            get
            {
                return AdjustValue(_ZZ_Motivaz, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_ZZ_Motivaz != value)
                {
                    SendPropertyChanging("ZZ_Motivaz", _ZZ_Motivaz, value);
                    _ZZ_Motivaz = value;
                    SendPropertyChanged("ZZ_Motivaz");
                }
            }
        }

        [ColumnEx(SqlUserTypeId  = 167 /* SqlDbType.VarChar */, Length = 104)]
        public String ZZ_Ordinante
        {
            get
            {
                return AdjustValue(_ZZ_Ordinante, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_ZZ_Ordinante != value)
                {
                    SendPropertyChanging("ZZ_Ordinante", _ZZ_Ordinante, value);
                    _ZZ_Ordinante = value;
                    SendPropertyChanged("ZZ_Ordinante");
                }
            }
        }

        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId  = 175 /* SqlDbType.Char */, Length = 3)]
        public String ZZ_Paese
        {
            get
            {
                // char(3) again, so the getter, setter and Clone all pass length 3.
                return AdjustValue(_ZZ_Paese, true, 3);
            }
            set
            {
                value = AdjustValue(value, true, 3);
                if (_ZZ_Paese != value)
                {
                    SendPropertyChanging("ZZ_Paese", _ZZ_Paese, value);
                    _ZZ_Paese = value;
                    SendPropertyChanged("ZZ_Paese");
                }
            }
        }

        [Column(DbType = "timestamp Not Null", Storage = "_Ts", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, IsVersion = true, AutoSync = AutoSync.Always)]
        [ColumnEx(SqlUserTypeId  = 189 /* SqlDbType.Timestamp */, Length = 8)]
        public Binary Ts
        {
            get
            {
                return _Ts;
            }
            // Ts is LINQ to SQL's version column (IsVersion), so updates are checked against it
            // for optimistic concurrency. With AutoSync.Always, the database value is read back
            // after each insert and update.
            set
            {
                if (_Ts != value)
                {
                    SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }

        /// <summary>
        /// Kept out of JSON, so serialising a row does not pull in its parent; the link still
        /// travels as Id_RBRig.
        /// </summary>
        [JsonIgnore]
        
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_RBRigAgg_RBRig", Storage = "_Ref_RBRig", ThisKey = "Id_RBRig", OtherKey = "Id_RBRig", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        public RBRig Ref_RBRig
        {
            get
            {
                return _Ref_RBRig.Entity;
            }
            // Keeps both sides of the link in step. The row leaves the old parent's Set_RBRigAgg
            // and joins the new parent's, and _Id_RBRig is copied from the parent's key directly,
            // bypassing the Id_RBRig setter, which would throw once a reference is assigned. E.g.
            // moving from a parent with Id_RBRig 5 to one with 9 removes the row from the first
            // set, adds it to the second, and leaves Id_RBRig = 9.
            set
            {
                RBRig previousValue = _Ref_RBRig.Entity;
                // The second test lets the first assignment through even when it equals the
                // current Entity, e.g. null onto a reference never loaded, so afterwards the
                // reference counts as assigned.
                if (((previousValue != value)
                            || (_Ref_RBRig.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging("Ref_RBRig");
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the row is removed from the old parent's
                        // collection, so anything that removal triggers already sees this row as
                        // detached.
                        _Ref_RBRig.Entity = null;
                        previousValue.Set_RBRigAgg.Remove(this);
                    }
                    _Ref_RBRig.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RBRigAgg.Add(this);
			            _Id_RBRig = value.Id_RBRig;
                    }
                    else
                    {
			            // Null leaves key 0. The association is declared DeleteOnNull, under which
			            // LINQ to SQL deletes the row on submit when this reference is set to
			            // null.
			            _Id_RBRig = default(Int32);
                    }
                    SendPropertyChanged("Ref_RBRig");
                }
            }
        }
        #endregion

        #region Challenges
        /// <summary>
        /// Reports success every time and leaves messages untouched, so no table-specific rule is
        /// checked.
        /// </summary>
        public override Boolean ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }
        #endregion

        #region ISqlIdentity methods

        /// <summary>
        /// Exposes the identity key through ISqlIdentity. The setter goes through Id_RBRigAgg, so
        /// the same change notifications fire.
        /// </summary>
        public int SqlIdentityProperty
        {
            get
            {
                return this.Id_RBRigAgg;
            }
            set
            {
                this.Id_RBRigAgg = value;
            }
        }

        #endregion //ISqlIdentity methods

        /// <summary>
        /// Value form of the single-column key, used by the FindByPK overloads and the filter
        /// helpers. Its public field can still be changed after construction.
        /// </summary>
        public class PK
            : IPK
            , IResourceId
        {
            public Int32 Id_RBRigAgg;
            
            /// <summary>
            /// Every key of this table reports the ERP domain.
            /// </summary>
            public Domain Domain { get => Domain.ERP; }

            private void initialize(int Id_RBRigAgg)
            {
                    this.Id_RBRigAgg = Id_RBRigAgg;
            }

            public PK(int Id_RBRigAgg)
            {
                initialize(Id_RBRigAgg);
            }

            /// <summary>
            /// Only pk[0] is read, via Convert.ToInt32. Extra elements are ignored, a null element
            /// gives 0, and text that is not a number throws FormatException.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// DecodeKey is asked for an Int32 key, and its result goes to the array constructor,
            /// so the first-element rule applies.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this(resourceId.DecodeKey(typeof(Int32)), dc)
            { }

            /// <summary>
            /// A null, empty or whitespace extraFilter returns the key clause alone. Otherwise both
            /// parts go into "({0}) &amp;&amp; ({1})", e.g. key 7 and "ZZ_Imp_Com &gt; 0" give
            /// "(Id_RBRigAgg = 7) &amp;&amp; (ZZ_Imp_Com &gt; 0)" when ToDLinq renders 7 as 7. The
            /// parentheses stop an extraFilter containing || from loosening the key test.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) 
            {
                var result = $"Id_RBRigAgg = {Id_RBRigAgg.ToDLinq()}";
                if (extraFilter.IsNullOrWhiteSpace())
                    return result;
                return "({0}) && ({1})".Merge(result, extraFilter);
            }

            /// <summary>
            /// The lambda reads this PK's field when the expression is evaluated, not when ToWhere
            /// is called. Changing Id_RBRigAgg on the same PK afterwards therefore changes what a
            /// not-yet-executed query filters on.
            /// </summary>
            public Expression<Func<RBRigAgg, bool>> ToWhere() 
            {
                return e
                       => 
                       e.Id_RBRigAgg == Id_RBRigAgg
                       ;
            }

            /// <summary>
            /// Encodes only the key value through ResourceId.Encode.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(Id_RBRigAgg);
            }

            /// <summary>
            /// Plain key text, e.g. "7".
            /// </summary>
            public override string ToString()
            {
                return $"{Id_RBRigAgg}";
            }
        } // class PK
    }
}

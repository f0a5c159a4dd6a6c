/*
 * Maps one row of dbo.VBSconT for LINQ to SQL and keeps it consistent in memory. Column properties
 * raise PropertyChanging and PropertyChanged only when a value really changes. Key setters refuse
 * edits once the matching reference is loaded or assigned, so keys then change through the Ref_
 * properties, which also keep the other side's collections in step. DataReg, ElaboratoCG,
 * ElaboratoMG and ImportoSconto are computed from other columns rather than read from their
 * fields. Static FindByPK helpers build a primary-key query that dynamic LINQ strings can filter
 * and project, serialization hooks normalize nulls around writing, and the ValidateCheck methods
 * repeat the table's check constraints in code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Context = Tornenix.Sme.QDM.ADB;

namespace Tornenix.Sme.QDM.ADB
{
    #region [Classe su Tabella: VBSconT]
    /// <summary>
    /// Entity for the dbo.VBSconT table with the single key Id_VBSconT. The DebuggerDisplay text
    /// shows the key and the change tracker's pending action, and it reads _ChangeTracker, which
    /// the constructor sets.
    /// </summary>
    [Serializable]
    [Table(Name = "dbo.VBSconT")]
    [TableEx(Description = "dbo.VBSconT", IsView = false, PrimaryKeys = "Id_VBSconT")]
    [DebuggerDisplay("VBSconT [{Id_VBSconT}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class VBSconT : IEntity<VBSconT>, INotifyPropertyChanged, INotifyPropertyChanging, IChangeTracker<VBSconT>
    {
        /// <summary>
        /// SendPropertyChanging passes this one shared instance, with an empty property name, for
        /// every property. PropertyChanging handlers therefore cannot tell which member is about to
        /// change; only PropertyChanged carries the name.
        /// </summary>
        private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        #region [Costruttori]

        /// <summary>
        /// Sets defaults that fit the non-null columns: empty strings for Cd_MG, Cd_Operatore,
        /// Cd_VBCausale and ScontoP, zeros for the amounts and Numero, and the current local time
        /// for DataOraReg. Cd_VBCliente and the Id_ foreign keys start null, Id_VBCassaAC starts at
        /// 0, and the three child sets are wired to the attach and detach callbacks below.
        /// </summary>
        public VBSconT()
        {
            _ChangeTracker = new ChangeTracker<VBSconT>(); // Oggetto gestore dello stato dell'elemento.
            this._Cd_MG = string.Empty;
            this._Cd_Operatore = string.Empty;
            this._Cd_VBCausale = string.Empty;
            // DataOraReg takes the local clock at construction, so an entity saved later keeps the
            // time it was built unless the value is reassigned. DataReg is derived from it.
            this._DataOraReg = System.DateTime.Now;
            this._ImportoMerce = ((decimal)(0));
            this._ImportoMerceN = ((decimal)(0));
            this._ImportoPagato = ((decimal)(0));
            this._ImportoReso = ((decimal)(0));
            this._Numero = 0;
            this._ScontoP = string.Empty;
            this._ScontoV = ((decimal)(0));
            // Default EntityRef values start neither loaded nor assigned. That state lets the key
            // setters accept changes until a Ref_ property is first set.
            this._Ref_CGMovT_Incasso = default(EntityRef<CGMovT>);
            this._Ref_CGMovT_Vendita = default(EntityRef<CGMovT>);
            this._Ref_DOTes = default(EntityRef<DOTes>);
            this._Ref_MG = default(EntityRef<MG>);
            this._Ref_MGMovInt = default(EntityRef<MGMovInt>);
            this._Ref_Operatore = default(EntityRef<Operatore>);
            this._Ref_OperatoriRilevazione = default(EntityRef<OperatoriRilevazione>);
            this._Ref_VBCliente = default(EntityRef<VBCliente>);
            // EntitySet calls attach_ when an item is added and detach_ when one is removed, so
            // each child's Ref_VBSconT follows its membership in these sets.
            this._Set_CGOver3000R = new EntitySet<CGOver3000R>(new Action<CGOver3000R>(this.attach_CGOver3000R), new Action<CGOver3000R>(this.detach_CGOver3000R));
            this._Set_VBSconP = new EntitySet<VBSconP>(new Action<VBSconP>(this.attach_VBSconP), new Action<VBSconP>(this.detach_VBSconP));
            this._Set_VBSconR = new EntitySet<VBSconR>(new Action<VBSconR>(this.attach_VBSconR), new Action<VBSconR>(this.detach_VBSconR));
        }

        /// <summary>
        /// Runs before the entity is written out and changes the entity's own fields. Nulls become
        /// "", 0, new DateTime() or false, and text loses trailing spaces. OnJsonSerialized and
        /// OnJsonDeserialized reverse them, but only for the strings, ids, DataReg and
        /// ImportoSconto that OnJsonDeserialized lists.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // For example, a Cd_Operatore of "OP1  " is written as "OP1" and a null Cd_VBCliente
            // as "". The fields themselves change, not only the output.
            _Cd_Operatore = _Cd_Operatore.NullSafeTrimEnd() ?? "";
            _Cd_VBCliente = _Cd_VBCliente.NullSafeTrimEnd() ?? "";
            _DataReg = _DataReg ?? new DateTime();
            _EcrLog = _EcrLog.NullSafeTrimEnd() ?? "";
            _ElaboratoCG = _ElaboratoCG ?? false;
            _ElaboratoMG = _ElaboratoMG ?? false;
            _Id_CGMovT_Incasso = _Id_CGMovT_Incasso ?? 0;
            _Id_CGMovT_Vendita = _Id_CGMovT_Vendita ?? 0;
            _Id_DOTes = _Id_DOTes ?? 0;
            _Id_MGMovInt = _Id_MGMovInt ?? 0;
            _ImportoSconto = _ImportoSconto ?? 0;
            _ScontoP = _ScontoP.NullSafeTrimEnd() ?? "";

            _Ts = _Ts ?? new Byte[8];
        }
        /// <summary>
        /// Runs after the entity has been written and reuses the deserialization cleanup. Fields
        /// that allow null go back to null, so the object in memory looks as it did before writing,
        /// within the limits the summary lists.
        /// </summary>
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            this.OnJsonDeserialized(context);
        }
        /// <summary>
        /// Nothing is prepared here. All normalization happens after the fields are filled, in
        /// OnJsonDeserialized.
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }
        /// <summary>
        /// Turns the placeholder values written by OnJsonSerializing back into nulls. Trimming runs
        /// before the empty checks, so the checks see the trimmed text.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            _Cd_Operatore = _Cd_Operatore.NullSafeTrimEnd();
            _Cd_VBCliente = _Cd_VBCliente.NullSafeTrimEnd();
            _EcrLog = _EcrLog.NullSafeTrimEnd();
            _ScontoP = _ScontoP.NullSafeTrimEnd();

            // Only the string columns that allow null are nulled. Cd_Operatore and ScontoP stay ""
            // because their columns are not null.
            if (_Cd_VBCliente == String.Empty) _Cd_VBCliente = null;
            if (_EcrLog == String.Empty) _EcrLog = null;
            // Zero stands for null in serialized form, so a foreign key that really equals 0 also
            // comes back as null.
            if (_Id_CGMovT_Incasso == 0) _Id_CGMovT_Incasso = null;
            if (_Id_CGMovT_Vendita == 0) _Id_CGMovT_Vendita = null;
            if (_Id_DOTes == 0) _Id_DOTes = null;
            if (_Id_MGMovInt == 0) _Id_MGMovInt = null;
            // Equal ImportoMerce and ImportoMerceN give 0 here, which becomes null. The
            // ImportoSconto getter recomputes from the amounts and does not read this field.
            if (_ImportoSconto == 0) _ImportoSconto = null;
            // new DateTime() is the placeholder that OnJsonSerializing wrote. The DataReg getter
            // ignores the field, so this changes only the stored field.
            if (_DataReg == new DateTime()) _DataReg = null;
        }

        #endregion

        #region [Foreign Key Tables]
        /// <summary>
        /// Cache for the Context property; it stays null until the first read.
        /// </summary>
        private Context.DC context = null;

        /// <summary>
        /// Resolved lazily through GetDataContext on the first read and reused afterwards. A null
        /// result is not cached, so the lookup repeats on the next read.
        /// </summary>
        public Context.DC Context
        {
            get
            {
                if (context == null)
                {
                    context = this.GetDataContext<VBSconT, Context.DC>();
                }
                return context;
            }
        }
        #endregion

        #region [Chiavi]

        #region [PK]

        /// <summary>
        /// Value object for the single-column key. The FindByPK overloads read it, and ToDLinqWhere
        /// turns it into a dynamic LINQ filter string.
        /// </summary>
        public class PK : IPK
        {
            /// <summary>
            /// Returns the one shared static list. A caller that edits it changes the column list
            /// that PK.Columns, PKList1 and PKList2 all return.
            /// </summary>
            public static List<String> Columns { get { return columns; } }

            public Int32 Id_VBSconT;

            public PK(Int32 Id_VBSconT)
            {
                this.Id_VBSconT = Id_VBSconT;
            }
            /// <summary>
            /// Expects the key in pk[0] as a boxed Int32. A boxed long or any other type makes the
            /// cast throw InvalidCastException, a null or empty array throws before the cast, and
            /// extra elements are ignored.
            /// </summary>
            public PK(object[] pk)
            {
                this.Id_VBSconT = (Int32)pk[0];
            }

            /// <summary>
            /// Builds a filter for a dynamic LINQ Where. A null or blank extraFilter returns only
            /// the key clause. Otherwise ExtMth_String.Merge combines the two using the "({0})
            /// &amp;&amp; ({1})" pattern, whose parentheses stop an extraFilter containing || from
            /// loosening the key clause.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string pkFilter = "Id_VBSconT = " + this.Id_VBSconT.ToDLinq();

                if (ExtMth_String.IsNullOrWhiteSpace(extraFilter))
                    return pkFilter;
                else
                    return ExtMth_String.Merge("({0}) && ({1})", pkFilter, extraFilter);
            }

            /// <summary>
            /// Gives only the key's number, unlike the entity's ToString, which adds the type name.
            /// </summary>
            public override String ToString()
            {
                return this.Id_VBSconT.ToString();
            }

            private static List<String> columns = new List<string> { "Id_VBSconT" };
        }

        /// <summary>
        /// PKList1 (static) and PKList2 (instance) return the same PK.Columns list, so code can
        /// reach it from either the type or an object.
        /// </summary>
        public static List<String> PKList1
        {
            get { return PK.Columns; }
        }
        public List<String> PKList2
        {
            get { return PK.Columns; }
        }

        /// <summary>
        /// PK0, PK1 and PK2 give the current key as a boxed PK, a typed PK and an object[] in the
        /// layout that PK(object[]) reads back. Each read builds a new object from Id_VBSconT, so a
        /// later change to the key shows only when read again.
        /// </summary>
        public object PK0
        {
            get { return new PK(this.Id_VBSconT); }
        }
        public PK PK1
        {
            get { return new PK(this.Id_VBSconT); }
        }
        public object[] PK2
        {
            get { return new object[] { this.Id_VBSconT }; }
        }

        /// <summary>
        /// Deferred query for one key. Nothing runs until it is enumerated, which lets the FindByPK
        /// overloads add filters and projections that become part of the same SQL.
        /// </summary>
        static IQueryable<VBSconT> findByPK(Context.DC dc, Int32 Id_VBSconT)
        {
            return
                from e in dc.VBSconT
                where 
                    e.Id_VBSconT == Id_VBSconT
                select e;
        }

        /// <summary>
        /// Returns the matching row or null. extraWhere is a dynamic LINQ string parsed at run
        /// time, so a row that exists but fails extraWhere also gives null, and a malformed string
        /// fails only when this method runs.
        /// </summary>
        public static VBSconT FindByPK(Context.DC dc, Int32 Id_VBSconT, string extraWhere = null)
        {
            var query = findByPK(dc, Id_VBSconT);
            if (extraWhere != null) query = query.Where(extraWhere);
            return
                query
                .FirstOrDefault();
        }
        public static VBSconT FindByPK(Context.DC dc, PK pk, string extraWhere = null)
        {
            return
                FindByPK(dc, pk.Id_VBSconT, extraWhere);
        }
        /// <summary>
        /// Goes through PK(object[]), so it follows that constructor's cast rules on pk[0].
        /// </summary>
        public static VBSconT FindByPK(Context.DC dc, object[] pk, string extraWhere = null)
        {
            return
                FindByPK(dc, new PK(pk), extraWhere);
        }
        /// <summary>
        /// Returns the entity, or with a projection such as "Id_VBSconT, Numero" the object that
        /// the dynamic Select builds from just those members. The query is materialized with ToList
        /// and the first item returned, or null when nothing matches.
        /// </summary>
        public static object FindByPK(Context.DC dc, string projection, Int32 Id_VBSconT, string extraWhere = null)
        {
            var ie = (IQueryable)findByPK(dc, Id_VBSconT);

            if (extraWhere != null)
                ie = ie.Where(extraWhere);
            // extraWhere is applied before the projection. That means extraWhere is evaluated
            // against the whole entity and may name any of its members, listed in the projection
            // or not.
            if (projection != null)
                ie = ie.Select("new(" + projection + ")");

            // The non-generic IQueryable is cast to IEnumerable<Object> so that entity results and
            // projected results are listed the same way.
            var lie = ((IEnumerable<Object>)ie).ToList();
            if (lie.Count == 0)
                return null;
            else
                return lie[0];
        }
        public static object FindByPK(Context.DC dc, string projection, PK pk, string extraWhere = null)
        {
            return
                FindByPK(dc, projection, pk.Id_VBSconT, extraWhere);
        }
        public static object FindByPK(Context.DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return
                FindByPK(dc, projection, new PK(pks), extraWhere);
        }
        /// <summary>
        /// Builds the same query as the projecting FindByPK but runs it through the DataContext's
        /// ADO.NET command and returns the data reader. The caller owns the reader and must dispose
        /// it, and ExecuteReader needs the command's connection to be open already.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1(Context.DC dc, string projection, Int32 Id_VBSconT, string extraWhere = null)
        {
            var ie = (IQueryable)findByPK(dc, Id_VBSconT);

            if (extraWhere != null)
                ie = ie.Where(extraWhere);
            if (projection != null)
                ie = ie.Select("new(" + projection + ")");

            return
                ((System.Data.Linq.DataContext)dc).GetCommand(ie).ExecuteReader();
        }
        public static System.Data.Common.DbDataReader FindByPK1(Context.DC dc, string projection, PK pk, string extraWhere = null)
        {
            return
                FindByPK1(dc, projection, pk.Id_VBSconT, extraWhere);
        }
        /// <summary>
        /// Takes the key as an object[] and forwards it through PK(object[]), so pks[0] must be a
        /// boxed Int32.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1a(Context.DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return
                FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #endregion

        #endregion

        #region [Attach]

        /// <summary>
        /// Attaches this entity and, for a pending insert only, its child rows. With any other
        /// ChangeAction the children are left for the caller to attach. The DataContext must have
        /// DeferredLoadingEnabled set to false, otherwise an exception is thrown before anything is
        /// attached.
        /// </summary>
        public void AttachToContext(Context.DC dc)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);

            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                // Each child attaches through its own AttachToContext, which may attach further
                // rows below it. An empty child set does nothing.
                this.Set_CGOver3000R.ForEach(e => e.AttachToContext(dc));
                this.Set_VBSconP.ForEach(e => e.AttachToContext(dc));
                this.Set_VBSconR.ForEach(e => e.AttachToContext(dc));
            }
        }

        #endregion

        #region [Clone]

        /// <summary>
        /// Copies only the column fields. The object initializer writes private fields directly, so
        /// no change events fire and the key guards are skipped. The copy gets a new ChangeTracker
        /// from the constructor, empty Ref_ references and empty child sets, keeps the same
        /// Id_VBSconT and shares the same Ts instance.
        /// </summary>
        public VBSconT Clone()
        {
            return
                new VBSconT
                {
                    _Id_VBSconT=this._Id_VBSconT,
                    _Cd_MG=this._Cd_MG,
                    _Cd_Operatore=this._Cd_Operatore,
                    _Cd_VBCausale=this._Cd_VBCausale,
                    _Cd_VBCliente=this._Cd_VBCliente,
                    _DataOraReg=this._DataOraReg,
                    _DataReg=this._DataReg,
                    _EcrLog=this._EcrLog,
                    _ElaboratoCG=this._ElaboratoCG,
                    _ElaboratoMG=this._ElaboratoMG,
                    _Id_CGMovT_Incasso=this._Id_CGMovT_Incasso,
                    _Id_CGMovT_Vendita=this._Id_CGMovT_Vendita,
                    _Id_DOTes=this._Id_DOTes,
                    _Id_MGMovInt=this._Id_MGMovInt,
                    _Id_VBCassaAC=this._Id_VBCassaAC,
                    _ImportoMerce=this._ImportoMerce,
                    _ImportoMerceN=this._ImportoMerceN,
                    _ImportoPagato=this._ImportoPagato,
                    _ImportoReso=this._ImportoReso,
                    _ImportoSconto=this._ImportoSconto,
                    _Numero=this._Numero,
                    _ScontoP=this._ScontoP,
                    _ScontoV=this._ScontoV,
                    _Ts=this._Ts
                };
        }

        #endregion

        #region ToString

        /// <summary>
        /// Shows only the key, which is enough to tell rows apart in logs and the debugger.
        /// </summary>
        public override string ToString()
        {
            return String.Format("VBSconT(Id_VBSconT: {0})", _Id_VBSconT);
        }

        #endregion 

        #region [Eventi di PropertyChanges]

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised before each change with the shared empty-name args. LINQ to SQL listens to this
        /// event to keep a copy of the original values before the first change, so every setter
        /// raises it before it writes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
                this.PropertyChanging(this, emptyChangingEventArgs);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after the field is set, with a new args object that carries the property name.
        /// Nothing is raised when there are no subscribers.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int32 _Id_VBSconT;

        /// <summary>
        /// Identity column. With IsDbGenerated and AutoSync.OnInsert, LINQ to SQL reads the new
        /// value back after an insert, so a new entity can leave it at 0 until SubmitChanges.
        /// </summary>
        [Column(Storage = "_Id_VBSconT"
            , AutoSync = AutoSync.OnInsert
            , DbType = "int Indentity(1,1) Not Null"
            , IsPrimaryKey = true
            , UpdateCheck = UpdateCheck.WhenChanged
            , IsDbGenerated = true
            , CanBeNull = false
            )]
        [ColumnEx(Length = 4, Precision = 10)]
        public Int32 Id_VBSconT
        {
            get { return this._Id_VBSconT; }
            set
            {
                if ((this._Id_VBSconT != value))
                {
                    this.SendPropertyChanging();
                    this._Id_VBSconT = value;
                    this.SendPropertyChanged("Id_VBSconT");
                }
            }
        }

        /// <summary>
        /// Serialized under the name "$ChangeTracker" so that the pending ChangeAction travels with
        /// the entity. AttachToContext and DebuggerDisplay both read it.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<VBSconT> _ChangeTracker { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Cd_MG;

        /// <summary>
        /// The CheckExpr in ColumnEx requires upper-case text in the database;
        /// ValidateCheck_CK_VBSconT_Cd_MG is the matching check in code.
        /// </summary>
        [Column(Storage = "_Cd_MG"
            , DbType = "char(5) Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 5
            , VEName = "MG"
            , VEOtherKey = "Cd_MG"
            , CheckName= "CK_VBSconT_Cd_MG"
            , CheckExpr= "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)"
        )]
        public String Cd_MG
        {
            get { return this._Cd_MG ?? string.Empty; }
            set
            {
                // Null becomes "" because the column is not null. Unlike Cd_Operatore and ScontoP,
                // the value is not trimmed, so trailing spaces are compared and kept as given.
                if ((value == null)) value = string.Empty;
                {
                    if ((this._Cd_MG != value))
                    {
                        // While Ref_MG holds a loaded or assigned entity, the key may change only
                        // through Ref_MG; setting Cd_MG directly then throws
                        // ForeignKeyReferenceAlreadyHasValueException.
                        if (this._Ref_MG.HasLoadedOrAssignedValue)
                        {
                            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                        }
                        this.SendPropertyChanging();
                        this._Cd_MG = value;
                        this.SendPropertyChanged("Cd_MG");
                    }
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Cd_Operatore;

        [Column(Storage = "_Cd_Operatore"
            , DbType = "varchar(20) Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 20
            , VEName = "Operatore"
            , VEOtherKey = "Cd_Operatore"
        )]
        public String Cd_Operatore
        {
            get { return this._Cd_Operatore ?? string.Empty; }
            set
            {
                if ((value == null)) value = string.Empty;
                // Trailing spaces are removed before the comparison, so assigning "OP1  " to an
                // entity that holds "OP1" raises no events.
                value = value.TrimEnd(); if ((this._Cd_Operatore != value))
                {
                    // Ref_Operatore and Ref_OperatoriRilevazione are both keyed on Cd_Operatore,
                    // so either one being loaded or assigned blocks a direct change.
                    if (this._Ref_Operatore.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    if (this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_Operatore = value;
                    this.SendPropertyChanged("Cd_Operatore");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Cd_VBCausale;

        [Column(Storage = "_Cd_VBCausale"
            , DbType = "char(3) Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 3
        )]
        public String Cd_VBCausale
        {
            get { return this._Cd_VBCausale ?? string.Empty; }
            set
            {
                // Null becomes "". No reference guards this code, so any value is accepted and it
                // is not trimmed.
                if ((value == null)) value = string.Empty;
                if ((this._Cd_VBCausale != value))
                {
                    this.SendPropertyChanging();
                    this._Cd_VBCausale = value;
                    this.SendPropertyChanged("Cd_VBCausale");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Cd_VBCliente;

        [Column(Storage = "_Cd_VBCliente"
            , DbType = "varchar(20) Null"
            , CanBeNull = true
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 20
            , VEName = "VBCliente"
            , VEOtherKey = "Cd_VBCliente"
        )]
        public String Cd_VBCliente
        {
            // May return null. The column allows null and, unlike the non-null code columns, no ""
            // fallback is applied.
            get { return this._Cd_VBCliente; }
            set
            {
                // Normalized by NullSafeTrimEnd before the comparison, in the same way the
                // serialization hooks treat this field.
                value = value.NullSafeTrimEnd();
                if ((this._Cd_VBCliente != value))
                {
                    if (this._Ref_VBCliente.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_VBCliente = value;
                    this.SendPropertyChanged("Cd_VBCliente");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.DateTime _DataOraReg;

        [Column(Storage = "_DataOraReg"
            , DbType = "smalldatetime Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 4
            , Precision = 16
            , DefaultTS = "new Date()"
        )]
        public System.DateTime DataOraReg
        {
            get { return this._DataOraReg; }
            set
            {
                // The column is smalldatetime, which stores values rounded to the minute, so
                // seconds set here do not survive a round trip to the database.
                if ((this._DataOraReg != value))
                {
                    this.SendPropertyChanging();
                    this._DataOraReg = value;
                    this.SendPropertyChanged("DataOraReg");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> _DataReg;

        /// <summary>
        /// With IsDbGenerated and AutoSync.Always, LINQ to SQL refreshes _DataReg from the database
        /// after inserts and updates. The SQL expression keeps only the date part of DataOraReg.
        /// </summary>
        [Column(Storage = "_DataReg"
            , DbType = "smalldatetime Null"
            , CanBeNull = true
            , IsDbGenerated = true
            , AutoSync = AutoSync.Always
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 4
            , Precision = 16
            , ExpressionTSQL = "(CONVERT([smalldatetime],floor(CONVERT([float],[DataOraReg],(0))),(0)))"
            , ExpressionTS = "DataOraReg.onlyDate"
            , DepOnColums = "DataOraReg"
        )]
        public System.Nullable<System.DateTime> DataReg
        {
            // The getter ignores _DataReg and recomputes from DataOraReg, so the value is current
            // even before any save. A DataOraReg of 14:35 gives the same day at 00:00. There is no
            // setter, and the result is never null.
            get {
                return DataOraReg.Date;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _EcrLog;

        [ColumnEx(
              Length = -1
            , Description = "Log di comunicazione con ECR.  N.B.: è responsabilità del driver popolarlo o meno in un formato da lui deciso."
        )]
        [Column(Storage = "_EcrLog"
            , DbType = "varchar(max) Null"
            , CanBeNull = true
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        public String EcrLog
        {
            get { return this._EcrLog; }
            set
            {
                // Normalized like Cd_VBCliente, and there is no reference to guard. The text can
                // be of any length, because the column is varchar(max).
                value = value.NullSafeTrimEnd();
                if ((this._EcrLog != value))
                {
                    this.SendPropertyChanging();
                    this._EcrLog = value;
                    this.SendPropertyChanged("EcrLog");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<bool> _ElaboratoCG;

        /// <summary>
        /// Computed in the database from the two CGMovT keys; AutoSync.Always refreshes the field
        /// after each save.
        /// </summary>
        [Column(Storage = "_ElaboratoCG"
            , DbType = "bit Null"
            , CanBeNull = true
            , IsDbGenerated = true
            , AutoSync = AutoSync.Always
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 1
            , Precision = 1
            , ExpressionTSQL = "(CONVERT([bit],case when [Id_CGMovT_Vendita] IS NULL AND [Id_CGMovT_Incasso] IS NULL then (0) else (1) end,(0)))"
            , ExpressionTS = "((((!!{0}.Id_CGMovT_Vendita && !!{0}.Id_CGMovT_Incasso) ? 0 : 1))) != 0"
            , DepOnColums = "Id_CGMovT_Incasso,Id_CGMovT_Vendita"
        )]
        public System.Nullable<bool> ElaboratoCG
        {
            // Computed locally from the same two keys as the SQL expression: true when
            // Id_CGMovT_Vendita or Id_CGMovT_Incasso has a value, false when both are null. For
            // example, Vendita null and Incasso 7 give true. It never returns null despite the
            // nullable type.
            get {
                return (Id_CGMovT_Vendita == null && Id_CGMovT_Incasso == null) ? false : true;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<bool> _ElaboratoMG;

        [Column(Storage = "_ElaboratoMG"
            , DbType = "bit Null"
            , CanBeNull = true
            , IsDbGenerated = true
            , AutoSync = AutoSync.Always
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 1
            , Precision = 1
            , ExpressionTSQL = "(CONVERT([bit],case when [Id_MGMovInt] IS NULL then (0) else (1) end,(0)))"
            , ExpressionTS = "((((!!{0}.Id_MGMovInt) ? 0 : 1))) != 0"
            , DepOnColums = "Id_MGMovInt"
        )]
        public System.Nullable<bool> ElaboratoMG
        {
            // True exactly when Id_MGMovInt has a value, as the SQL CASE does; the _ElaboratoMG
            // field is not read.
            get {
                return (Id_MGMovInt == null) ? false : true;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _Id_CGMovT_Incasso;

        [ColumnEx(
              Length = 4
            , Precision = 10
            , VEName = "CGMovT"
            , VEOtherKey = "Id_CGMovT"
        )]
        [Column(Storage = "_Id_CGMovT_Incasso"
            , DbType = "int Null"
            , CanBeNull = true
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        public System.Nullable<int> Id_CGMovT_Incasso
        {
            get { return this._Id_CGMovT_Incasso; }
            set
            {
                // Nullable ints are compared, so null to null counts as no change. A change also
                // flips ElaboratoCG, but no PropertyChanged is raised for ElaboratoCG.
                if ((this._Id_CGMovT_Incasso != value))
                {
                    // Once Ref_CGMovT_Incasso is loaded or assigned, the link must change through
                    // that property; setting the key here then throws.
                    if (this._Ref_CGMovT_Incasso.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Id_CGMovT_Incasso = value;
                    this.SendPropertyChanged("Id_CGMovT_Incasso");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _Id_CGMovT_Vendita;

        [ColumnEx(
              Length = 4
            , Precision = 10
            , VEName = "CGMovT"
            , VEOtherKey = "Id_CGMovT"
        )]
        [Column(Storage = "_Id_CGMovT_Vendita"
            , DbType = "int Null"
            , CanBeNull = true
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        public System.Nullable<int> Id_CGMovT_Vendita
        {
            get { return this._Id_CGMovT_Vendita; }
            set
            {
                if ((this._Id_CGMovT_Vendita != value))
                {
                    // Same guard as for Id_CGMovT_Incasso, against Ref_CGMovT_Vendita. Setting
                    // this key together with Id_DOTes makes ValidateCheck_CK_VbSconT_CGMovT_DoTes
                    // fail.
                    if (this._Ref_CGMovT_Vendita.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Id_CGMovT_Vendita = value;
                    this.SendPropertyChanged("Id_CGMovT_Vendita");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _Id_DOTes;

        [ColumnEx(
              Length = 4
            , Precision = 10
            , VEName = "DOTes"
            , VEOtherKey = "Id_DOTes"
        )]
        [Column(Storage = "_Id_DOTes"
            , DbType = "int Null"
            , CanBeNull = true
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        public System.Nullable<int> Id_DOTes
        {
            get { return this._Id_DOTes; }
            set
            {
                if ((this._Id_DOTes != value))
                {
                    // Once Ref_DOTes is loaded or assigned, this key can only change through
                    // Ref_DOTes.
                    if (this._Ref_DOTes.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Id_DOTes = value;
                    this.SendPropertyChanged("Id_DOTes");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _Id_MGMovInt;

        [ColumnEx(
              Length = 4
            , Precision = 10
            , VEName = "MGMovInt"
            , VEOtherKey = "Id_MGMovInt"
        )]
        [Column(Storage = "_Id_MGMovInt"
            , DbType = "int Null"
            , CanBeNull = true
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        public System.Nullable<int> Id_MGMovInt
        {
            get { return this._Id_MGMovInt; }
            set
            {
                // A change here also flips ElaboratoMG, which is computed from this key, but no
                // PropertyChanged is raised for ElaboratoMG.
                if ((this._Id_MGMovInt != value))
                {
                    if (this._Ref_MGMovInt.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Id_MGMovInt = value;
                    this.SendPropertyChanged("Id_MGMovInt");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int32 _Id_VBCassaAC;

        [Column(Storage = "_Id_VBCassaAC"
            , DbType = "int Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 4
            , Precision = 10
        )]
        public Int32 Id_VBCassaAC
        {
            get { return this._Id_VBCassaAC; }
            set
            {
                // A plain non-null value with no reference property in this class, so no guard
                // applies. It stays 0 unless assigned, because the constructor does not set it.
                if ((this._Id_VBCassaAC != value))
                {
                    this.SendPropertyChanging();
                    this._Id_VBCassaAC = value;
                    this.SendPropertyChanged("Id_VBCassaAC");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _ImportoMerce;

        [Column(Storage = "_ImportoMerce"
            , DbType = "numeric(18,2) Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 9
            , Precision = 18
            , Scale = 2
            , DefaultTS = "0"
        )]
        public decimal ImportoMerce
        {
            get { return this._ImportoMerce; }
            set
            {
                // A change here also changes the computed ImportoSconto, but only "ImportoMerce"
                // is announced in PropertyChanged.
                if ((this._ImportoMerce != value))
                {
                    this.SendPropertyChanging();
                    this._ImportoMerce = value;
                    this.SendPropertyChanged("ImportoMerce");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _ImportoMerceN;

        [Column(Storage = "_ImportoMerceN"
            , DbType = "numeric(18,2) Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 9
            , Precision = 18
            , Scale = 2
            , DefaultTS = "0"
        )]
        public decimal ImportoMerceN
        {
            get { return this._ImportoMerceN; }
            set
            {
                // Also feeds ImportoSconto, which is ImportoMerce minus this value; only
                // "ImportoMerceN" is announced.
                if ((this._ImportoMerceN != value))
                {
                    this.SendPropertyChanging();
                    this._ImportoMerceN = value;
                    this.SendPropertyChanged("ImportoMerceN");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _ImportoPagato;

        [Column(Storage = "_ImportoPagato"
            , DbType = "numeric(18,2) Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 9
            , Precision = 18
            , Scale = 2
            , DefaultTS = "0"
        )]
        public decimal ImportoPagato
        {
            get { return this._ImportoPagato; }
            set
            {
                // No range check applies here or among the validators; the numeric(18,2) limits of
                // the column apply only when the row is saved.
                if ((this._ImportoPagato != value))
                {
                    this.SendPropertyChanging();
                    this._ImportoPagato = value;
                    this.SendPropertyChanged("ImportoPagato");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _ImportoReso;

        [Column(Storage = "_ImportoReso"
            , DbType = "numeric(18,2) Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 9
            , Precision = 18
            , Scale = 2
            , DefaultTS = "0"
        )]
        public decimal ImportoReso
        {
            get { return this._ImportoReso; }
            set
            {
                // Like ImportoPagato, any decimal is accepted in memory, and no validator looks at
                // it.
                if ((this._ImportoReso != value))
                {
                    this.SendPropertyChanging();
                    this._ImportoReso = value;
                    this.SendPropertyChanged("ImportoReso");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<decimal> _ImportoSconto;

        /// <summary>
        /// numeric(19,2) leaves room for one more digit than the two numeric(18,2) amounts. Their
        /// difference can be larger than either, for example a large positive ImportoMerce minus a
        /// large negative ImportoMerceN.
        /// </summary>
        [Column(Storage = "_ImportoSconto"
            , DbType = "numeric(19,2) Null"
            , CanBeNull = true
            , IsDbGenerated = true
            , AutoSync = AutoSync.Always
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 9
            , Precision = 19
            , Scale = 2
            , ExpressionTSQL = "([ImportoMerce]-[ImportoMerceN])"
            , ExpressionTS = "{0}.ImportoMerce - {0}.ImportoMerceN"
            , DepOnColums = "ImportoMerce,ImportoMerceN"
        )]
        public System.Nullable<decimal> ImportoSconto
        {
            get {
                // Recomputed on each read from the two amounts, never from _ImportoSconto. 120.00
                // minus 95.50 gives 24.50, and equal amounts give 0 rather than null.
                return ImportoMerce - ImportoMerceN;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int32 _Numero;

        [Column(Storage = "_Numero"
            , DbType = "int Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 4
            , Precision = 10
            , DefaultTS = "0"
        )]
        public Int32 Numero
        {
            get { return this._Numero; }
            set
            {
                // Starts at 0 from the constructor; nothing in this class assigns or checks a
                // sequence.
                if ((this._Numero != value))
                {
                    this.SendPropertyChanging();
                    this._Numero = value;
                    this.SendPropertyChanged("Numero");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _ScontoP;

        [Column(Storage = "_ScontoP"
            , DbType = "varchar(20) Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 20
            , DefaultTS = "\"\""
            , CheckName= "CK_VbSconT_ScontoP"
            , CheckExpr = "([dbo].[afn_PercStrValid]([ScontoP])=(1))"
        )]
        public String ScontoP
        {
            get { return this._ScontoP ?? string.Empty; }
            set
            {
                if ((value == null)) value = string.Empty;
                // Null becomes "" and trailing spaces are dropped before the comparison. The
                // resulting text is what the CK_VbSconT_ScontoP validator and the database check
                // examine.
                value = value.TrimEnd(); if ((this._ScontoP != value))
                {
                    this.SendPropertyChanging();
                    this._ScontoP = value;
                    this.SendPropertyChanged("ScontoP");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _ScontoV;

        [Column(Storage = "_ScontoV"
            , DbType = "numeric(18,2) Not Null"
            , CanBeNull = false
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        [ColumnEx(
              Length = 9
            , Precision = 18
            , Scale = 2
            , DefaultTS = "0"
            , CheckName= "CK_VbSconT_ScontoV"
            , CheckExpr = "([ScontoV]>=(0))"
        )]
        public decimal ScontoV
        {
            get { return this._ScontoV; }
            set
            {
                // A negative value is accepted here; only ValidateCheck_CK_VbSconT_ScontoV and the
                // database check reject it.
                if ((this._ScontoV != value))
                {
                    this.SendPropertyChanging();
                    this._ScontoV = value;
                    this.SendPropertyChanged("ScontoV");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Row version. IsVersion makes LINQ to SQL use this value to detect conflicts on updates
        /// and deletes and refresh it after each save, so a row changed elsewhere after this entity
        /// was read causes a change conflict on SubmitChanges.
        /// </summary>
        [ColumnEx(
              Length = 8
        )]
        [Column(Storage = "_Ts"
            , DbType = "timestamp Null"
            , CanBeNull = true
            , IsVersion = true
            , IsDbGenerated = true
            , AutoSync = AutoSync.Always
            , UpdateCheck = UpdateCheck.WhenChanged
            )]
        public System.Data.Linq.Binary Ts
        {
            get { return this._Ts; }
            set
            {
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        /// <summary>
        /// Holds the CGMovT that is loaded or assigned for Id_CGMovT_Incasso; the key setter checks
        /// its HasLoadedOrAssignedValue flag.
        /// </summary>
        private EntityRef<CGMovT> _Ref_CGMovT_Incasso;

        [Association(Name = "FK_VbSconT_CGMovT_Incasso"
            , Storage = "_Ref_CGMovT_Incasso"
            , ThisKey = "Id_CGMovT_Incasso"
            , OtherKey = "Id_CGMovT"
            , IsForeignKey = true
        )]
        [ColumnRef(CanBeNull = true)]
        public CGMovT Ref_CGMovT_Incasso
        {
            get { return this._Ref_CGMovT_Incasso.Entity; }
            set
            {
                CGMovT previousValue = this._Ref_CGMovT_Incasso.Entity;
                // Keeps both sides and the key in step. The entity leaves the previous CGMovT's
                // Set_VBSconT_Incasso and joins the new one's, and Id_CGMovT_Incasso takes the new
                // Id_CGMovT, or null for a null value. An equal value still goes through when
                // nothing was loaded or assigned yet, so the first assignment always marks the
                // reference as assigned.
                if (((previousValue != value) || (this._Ref_CGMovT_Incasso.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so if Remove calls back into
                        // this setter with null, the check above sees no change and returns.
                        this._Ref_CGMovT_Incasso.Entity = null;
                        previousValue.Set_VBSconT_Incasso.Remove(this);
                    }
                    this._Ref_CGMovT_Incasso.Entity = value;
                    if ((value != null))
                    {
                        value.Set_VBSconT_Incasso.Add(this);
                        // The key field is written directly, which skips the Id_CGMovT_Incasso
                        // setter and its guard; only Ref_CGMovT_Incasso is announced in
                        // PropertyChanged.
                        this._Id_CGMovT_Incasso = value.Id_CGMovT;
                    }
                    else
                    {
                        this._Id_CGMovT_Incasso = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_CGMovT_Incasso");
                }
            }
        }

        private EntityRef<CGMovT> _Ref_CGMovT_Vendita;

        [Association(Name = "FK_VbSconT_CGMovT_Vendita"
            , Storage = "_Ref_CGMovT_Vendita"
            , ThisKey = "Id_CGMovT_Vendita"
            , OtherKey = "Id_CGMovT"
            , IsForeignKey = true
        )]
        [ColumnRef(CanBeNull = true)]
        public CGMovT Ref_CGMovT_Vendita
        {
            get { return this._Ref_CGMovT_Vendita.Entity; }
            set
            {
                CGMovT previousValue = this._Ref_CGMovT_Vendita.Entity;
                // Same steps as Ref_CGMovT_Incasso but against CGMovT's separate
                // Set_VBSconT_Vendita. If one CGMovT is set on both references, this entity
                // appears in both of its collections.
                if (((previousValue != value) || (this._Ref_CGMovT_Vendita.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CGMovT_Vendita.Entity = null;
                        previousValue.Set_VBSconT_Vendita.Remove(this);
                    }
                    this._Ref_CGMovT_Vendita.Entity = value;
                    if ((value != null))
                    {
                        value.Set_VBSconT_Vendita.Add(this);
                        this._Id_CGMovT_Vendita = value.Id_CGMovT;
                    }
                    else
                    {
                        this._Id_CGMovT_Vendita = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_CGMovT_Vendita");
                }
            }
        }

        private EntityRef<DOTes> _Ref_DOTes;

        [Association(Name = "FK_VbSconT_DoTes"
            , Storage = "_Ref_DOTes"
            , ThisKey = "Id_DOTes"
            , OtherKey = "Id_DOTes"
            , IsForeignKey = true
        )]
        [ColumnRef(CanBeNull = true)]
        public DOTes Ref_DOTes
        {
            get { return this._Ref_DOTes.Entity; }
            set
            {
                DOTes previousValue = this._Ref_DOTes.Entity;
                // Same steps for DOTes. Assigning a DOTes while Id_CGMovT_Vendita has a value
                // makes ValidateCheck_CK_VbSconT_CGMovT_DoTes fail.
                if (((previousValue != value) || (this._Ref_DOTes.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_DOTes.Entity = null;
                        previousValue.Set_VBSconT.Remove(this);
                    }
                    this._Ref_DOTes.Entity = value;
                    if ((value != null))
                    {
                        value.Set_VBSconT.Add(this);
                        this._Id_DOTes = value.Id_DOTes;
                    }
                    else
                    {
                        this._Id_DOTes = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_DOTes");
                }
            }
        }

        private EntityRef<MG> _Ref_MG;

        [Association(Name = "FK_VbSconT_MG"
            , Storage = "_Ref_MG"
            , ThisKey = "Cd_MG"
            , OtherKey = "Cd_MG"
            , IsForeignKey = true
        )]
        [ColumnRef(CanBeNull = false)]
        public MG Ref_MG
        {
            get { return this._Ref_MG.Entity; }
            set
            {
                MG previousValue = this._Ref_MG.Entity;
                // Same steps keyed on Cd_MG. Setting null writes null into _Cd_MG, which the Cd_MG
                // getter then reports as "".
                if (((previousValue != value) || (this._Ref_MG.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_MG.Entity = null;
                        previousValue.Set_VBSconT.Remove(this);
                    }
                    this._Ref_MG.Entity = value;
                    if ((value != null))
                    {
                        value.Set_VBSconT.Add(this);
                        this._Cd_MG = value.Cd_MG;
                    }
                    else
                    {
                        this._Cd_MG = default(string);
                    }
                    this.SendPropertyChanged("Ref_MG");
                }
            }
        }

        private EntityRef<MGMovInt> _Ref_MGMovInt;

        [Association(Name = "FK_VBSconT_MGMovInt"
            , Storage = "_Ref_MGMovInt"
            , ThisKey = "Id_MGMovInt"
            , OtherKey = "Id_MGMovInt"
            , IsForeignKey = true
        )]
        [ColumnRef(CanBeNull = true)]
        public MGMovInt Ref_MGMovInt
        {
            get { return this._Ref_MGMovInt.Entity; }
            set
            {
                MGMovInt previousValue = this._Ref_MGMovInt.Entity;
                // Same steps for MGMovInt. The key written here also decides ElaboratoMG, which is
                // not announced.
                if (((previousValue != value) || (this._Ref_MGMovInt.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_MGMovInt.Entity = null;
                        previousValue.Set_VBSconT.Remove(this);
                    }
                    this._Ref_MGMovInt.Entity = value;
                    if ((value != null))
                    {
                        value.Set_VBSconT.Add(this);
                        this._Id_MGMovInt = value.Id_MGMovInt;
                    }
                    else
                    {
                        this._Id_MGMovInt = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_MGMovInt");
                }
            }
        }

        private EntityRef<Operatore> _Ref_Operatore;

        [Association(Name = "FK_VBSconT_Operatore"
            , Storage = "_Ref_Operatore"
            , ThisKey = "Cd_Operatore"
            , OtherKey = "Cd_Operatore"
            , IsForeignKey = true
        )]
        [ColumnRef(CanBeNull = false)]
        public Operatore Ref_Operatore
        {
            get { return this._Ref_Operatore.Entity; }
            set
            {
                Operatore previousValue = this._Ref_Operatore.Entity;
                // Ref_Operatore and Ref_OperatoriRilevazione both write _Cd_Operatore. Assigning
                // one replaces the key the other was set from, while the other reference keeps its
                // entity.
                if (((previousValue != value) || (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Operatore.Entity = null;
                        previousValue.Set_VBSconT.Remove(this);
                    }
                    this._Ref_Operatore.Entity = value;
                    if ((value != null))
                    {
                        value.Set_VBSconT.Add(this);
                        this._Cd_Operatore = value.Cd_Operatore;
                    }
                    else
                    {
                        this._Cd_Operatore = default(string);
                    }
                    this.SendPropertyChanged("Ref_Operatore");
                }
            }
        }

        private EntityRef<OperatoriRilevazione> _Ref_OperatoriRilevazione;

        [Association(Name = "FK_VBSconT_Operatore"
            , Storage = "_Ref_OperatoriRilevazione"
            , ThisKey = "Cd_Operatore"
            , OtherKey = "Cd_Operatore"
            , IsForeignKey = true
        )]
        [ColumnRef(CanBeNull = false)]
        public OperatoriRilevazione Ref_OperatoriRilevazione
        {
            get { return this._Ref_OperatoriRilevazione.Entity; }
            set
            {
                OperatoriRilevazione previousValue = this._Ref_OperatoriRilevazione.Entity;
                // Declared with the same association name and key pair as Ref_Operatore. Clearing
                // either reference sets _Cd_Operatore to null, which the getter shows as "".
                if (((previousValue != value) || (this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_OperatoriRilevazione.Entity = null;
                        previousValue.Set_VBSconT.Remove(this);
                    }
                    this._Ref_OperatoriRilevazione.Entity = value;
                    if ((value != null))
                    {
                        value.Set_VBSconT.Add(this);
                        this._Cd_Operatore = value.Cd_Operatore;
                    }
                    else
                    {
                        this._Cd_Operatore = default(string);
                    }
                    this.SendPropertyChanged("Ref_OperatoriRilevazione");
                }
            }
        }

        private EntityRef<VBCliente> _Ref_VBCliente;

        [Association(Name = "FK_VbSconT_VbCliente"
            , Storage = "_Ref_VBCliente"
            , ThisKey = "Cd_VBCliente"
            , OtherKey = "Cd_VBCliente"
            , IsForeignKey = true
        )]
        [ColumnRef(CanBeNull = true)]
        public VBCliente Ref_VBCliente
        {
            get { return this._Ref_VBCliente.Entity; }
            set
            {
                VBCliente previousValue = this._Ref_VBCliente.Entity;
                // Setting null sets Cd_VBCliente to null, a value the column allows.
                if (((previousValue != value) || (this._Ref_VBCliente.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_VBCliente.Entity = null;
                        previousValue.Set_VBSconT.Remove(this);
                    }
                    this._Ref_VBCliente.Entity = value;
                    if ((value != null))
                    {
                        value.Set_VBSconT.Add(this);
                        this._Cd_VBCliente = value.Cd_VBCliente;
                    }
                    else
                    {
                        this._Cd_VBCliente = default(string);
                    }
                    this.SendPropertyChanged("Ref_VBCliente");
                }
            }
        }

        private EntitySet<CGOver3000R> _Set_CGOver3000R;

        [Association(Name = "FK_CGOver3000R_VBSconT"
            , Storage = "_Set_CGOver3000R"
            , OtherKey = "Id_VBSconT"
            , ThisKey = "Id_VBSconT"
        )]
        public EntitySet<CGOver3000R> Set_CGOver3000R
        {
            get { return this._Set_CGOver3000R; }
            // Assign replaces the contents of the existing set rather than the set object, so the
            // attach and detach callbacks stay wired and run for the items removed and added.
            set { this._Set_CGOver3000R.Assign(value); }
        }

        /// <summary>
        /// Called by EntitySet when an item is added. It raises PropertyChanging on this entity and
        /// then points the child's Ref_VBSconT back here.
        /// </summary>
        private void attach_CGOver3000R(CGOver3000R entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VBSconT = this;
        }

        /// <summary>
        /// Called when an item is removed; it clears the child's Ref_VBSconT after raising
        /// PropertyChanging.
        /// </summary>
        private void detach_CGOver3000R(CGOver3000R entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VBSconT = null;
        }

        private EntitySet<VBSconP> _Set_VBSconP;

        [Association(Name = "FK_VbSconP_VbSconT"
            , Storage = "_Set_VBSconP"
            , OtherKey = "Id_VBSconT"
            , ThisKey = "Id_VBSconT"
        )]
        public EntitySet<VBSconP> Set_VBSconP
        {
            get { return this._Set_VBSconP; }
            set { this._Set_VBSconP.Assign(value); }
        }

        /// <summary>
        /// Same callback pair as for CGOver3000R, so each VBSconP added to or removed from
        /// Set_VBSconP is pointed at or away from this entity.
        /// </summary>
        private void attach_VBSconP(VBSconP entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VBSconT = this;
        }

        private void detach_VBSconP(VBSconP entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VBSconT = null;
        }

        private EntitySet<VBSconR> _Set_VBSconR;

        [Association(Name = "FK_VbSconR_VbSconT"
            , Storage = "_Set_VBSconR"
            , OtherKey = "Id_VBSconT"
            , ThisKey = "Id_VBSconT"
        )]
        public EntitySet<VBSconR> Set_VBSconR
        {
            get { return this._Set_VBSconR; }
            set { this._Set_VBSconR.Assign(value); }
        }

        /// <summary>
        /// Same callback pair for VBSconR rows in Set_VBSconR.
        /// </summary>
        private void attach_VBSconR(VBSconR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VBSconT = this;
        }

        private void detach_VBSconR(VBSconR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VBSconT = null;
        }

        #region [Validators]
        #region Validator: Per utilizzo interno

        /// <summary>
        /// Runs every check without stopping at the first failure, so messages collects the name of
        /// each failing check in a fixed order. A null messages gets a local list that the caller
        /// never sees, leaving only the bool. For example, with Id_CGMovT_Vendita and Id_DOTes both
        /// set and ScontoV at -1, it returns false, and "CK_VbSconT_CGMovT_DoTes" and then
        /// "CK_VbSconT_ScontoV" are among the names appended.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            if (messages == null)
                messages = new List<string>();

            bool result = true;

            if (!ValidateCheck_CK_VBSconT_Cd_MG(messages))
                result = false;
            if (!ValidateCheck_CK_VbSconT_CGMovT_DoTes(messages))
                result = false;
            if (!ValidateCheck_CK_VbSconT_ScontoP(messages))
                result = false;
            if (!ValidateCheck_CK_VbSconT_ScontoV(messages))
                result = false;

            return result;
        }

        #endregion


        #region Validator: CK_VBSconT_Cd_MG

        /// <summary>
        /// Passes or fails on sf.NnIsUpper applied to the Cd_MG getter, which never returns null.
        /// On failure only the check name is added, because Message is empty. Called directly, it
        /// needs a non-null list, since a failure calls Add on it.
        /// </summary>
        [CheckInfo(Name = "CK_VBSconT_Cd_MG", SourceTS = "{0}.Cd_MG.trimEnd().isUpperCase()", Message = "", Columns = "Cd_MG")]
        public bool ValidateCheck_CK_VBSconT_Cd_MG(List<string> messages)
        {
            {
                if (sf.NnIsUpper(Cd_MG))
                {
                    return true;
                }
                else
                {
                    messages.Add("CK_VBSconT_Cd_MG");
                    return false;
                }
            }
        }

        #endregion

        #region Validator: CK_VbSconT_CGMovT_DoTes

        /// <summary>
        /// Fails only when Id_CGMovT_Vendita and Id_DOTes both have values. For example, Vendita 5
        /// with DOTes 9 fails, while either one alone, or neither, passes. Id_CGMovT_Incasso is not
        /// considered.
        /// </summary>
        [CheckInfo(Name = "CK_VbSconT_CGMovT_DoTes", SourceTS = "!!{0}.Id_CGMovT_Vendita && !!{0}.Id_DOTes || !{0}.Id_CGMovT_Vendita && !!{0}.Id_DOTes || !!{0}.Id_CGMovT_Vendita && !{0}.Id_DOTes", Message = "", Columns = "Id_CGMovT_Vendita,Id_DOTes")]
        public bool ValidateCheck_CK_VbSconT_CGMovT_DoTes(List<string> messages)
        {
            {
                if (Id_CGMovT_Vendita == null && Id_DOTes == null || Id_CGMovT_Vendita != null && Id_DOTes == null || Id_CGMovT_Vendita == null && Id_DOTes != null)
                {
                    return true;
                }
                else
                {
                    messages.Add("CK_VbSconT_CGMovT_DoTes");
                    return false;
                }
            }
        }

        #endregion

        #region Validator: CK_VbSconT_ScontoP

        [CheckInfo(Name = "CK_VbSconT_ScontoP", SourceTS = "SqlFunctions.percStrValid({0}.ScontoP.trimEnd())", Message = "", Columns = "ScontoP")]
        public bool ValidateCheck_CK_VbSconT_ScontoP(List<string> messages)
        {
            {
                // Depends on sf.PercStrValid for the ScontoP text and on ExtMth_Boolean.IsNotFalse
                // for its comparison with true. ScontoP is never null here because its getter
                // supplies "".
                if (ExtMth_Boolean.IsNotFalse(sf.EQ<bool>(sf.PercStrValid(ScontoP), new Nullable<bool>(true))))
                {
                    return true;
                }
                else
                {
                    messages.Add("CK_VbSconT_ScontoP");
                    return false;
                }
            }
        }

        #endregion

        #region Validator: CK_VbSconT_ScontoV

        /// <summary>
        /// Zero passes and any negative amount fails; -0.01, for example, appends
        /// "CK_VbSconT_ScontoV" and returns false.
        /// </summary>
        [CheckInfo(Name = "CK_VbSconT_ScontoV", SourceTS = "{0}.ScontoV >= 0", Message = "", Columns = "ScontoV")]
        public bool ValidateCheck_CK_VbSconT_ScontoV(List<string> messages)
        {
            {
                if (ScontoV >= (decimal)0)
                {
                    return true;
                }
                else
                {
                    messages.Add("CK_VbSconT_ScontoV");
                    return false;
                }
            }
        }

        #endregion
        #endregion

    }
    #endregion

}

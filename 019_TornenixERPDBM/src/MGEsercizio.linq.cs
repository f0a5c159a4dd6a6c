/*
 * Maps the dbo.MGEsercizio table, keyed by the four-character code Cd_MGEsercizio, to a LINQ to
 * SQL entity with change notification, child collections and check validation. String setters
 * normalise values with AdjustValue, and every setter reports through SendPropertyChanging and
 * SendPropertyChanged before and after each write. The static FindByPK overloads all funnel into
 * findByPK, optionally add a dynamic-LINQ filter and projection, and return an entity, a projected
 * object or an open SqlDataReader. The nested PK class converts between the key value, object
 * arrays, encoded resource ids and filters, while AttachToContext and Clone prepare instances for
 * saving or copying.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;

using Newtonsoft.Json;

using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

using PK0 = Tornenix.ERP.DBM.MGEsercizio.PK;


namespace Tornenix.ERP.DBM {
    #region Entity base class

    /// <summary>
    /// Mapped to the same table both for LINQ to SQL and for the DBM layer; the debugger display
    /// shows the key and the pending ChangeAction.
    /// </summary>
    [Serializable]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.MGEsercizio")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.MGEsercizio", PrimaryKeys = "Cd_MGEsercizio")]
    [global::System.Diagnostics.DebuggerDisplay("MGEsercizio [{Cd_MGEsercizio}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class MGEsercizio : Tornenix.DBM.DbmEntity
    {
        /// <summary>
        /// Raw backing value; reads and writes through the property pass through AdjustValue with
        /// length 4, but code here that writes the field directly, as Clone does, skips the setter
        /// and its change notifications.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_MGEsercizio;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _DtFine;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _DtInizio;
        /// <summary>
        /// Row version read from the database; see the Ts property for how it is maintained.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;
        /// <summary>
        /// Child collections for the six tables whose Cd_MGEsercizio refers to this row; each is
        /// created in the constructor with attach and detach callbacks that keep the child's
        /// Ref_MGEsercizio in step.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<ARCosto> _Set_ARCosto;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<ARCostoDB> _Set_ARCostoDB;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<DORig> _Set_DORig;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<DOTes> _Set_DOTes;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<MGMov> _Set_MGMov;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<MGOrdImp> _Set_MGOrdImp;

        public MGEsercizio()
        {
            // The tracker exists before the setters below run and raise their change
            // notifications.
            ChangeTracker = new Tornenix.DBM.ChangeTracker();
            // Four spaces fill the char(4) key, yet the Cd_MGEsercizio check trims trailing spaces
            // and rejects the empty result, so a new entity fails validation until a real code is
            // assigned.
            Cd_MGEsercizio = "    ";
            Descrizione = string.Empty;
            // When a child is added to an EntitySet, LINQ to SQL calls the attach callback, which
            // points the child's Ref_MGEsercizio at this entity; removal calls detach, which sets
            // it to null.
            _Set_ARCosto = new EntitySet<ARCosto>(attach_ARCosto, detach_ARCosto);
            _Set_ARCostoDB = new EntitySet<ARCostoDB>(attach_ARCostoDB, detach_ARCostoDB);
            _Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);
            _Set_DOTes = new EntitySet<DOTes>(attach_DOTes, detach_DOTes);
            _Set_MGMov = new EntitySet<MGMov>(attach_MGMov, detach_MGMov);
            _Set_MGOrdImp = new EntitySet<MGOrdImp>(attach_MGOrdImp, detach_MGOrdImp);
        }

        /// <summary>
        /// Runs the default constructor first, so the tracker and child sets exist before the key
        /// setter runs.
        /// </summary>
        public MGEsercizio(string cd_MGEsercizio)
            : this()
        { Cd_MGEsercizio = cd_MGEsercizio; }


        /// <summary>
        /// Each access builds a new PK0 from the current key, so a PK taken earlier does not follow
        /// later key changes.
        /// </summary>
        [JsonIgnore]
        public override Tornenix.DBM.IPK IPK => new PK0(this.Cd_MGEsercizio);

        [JsonIgnore]
        public PK0 PK1 => new PK0(this.Cd_MGEsercizio);

        [JsonIgnore]
        public override object[] PKAsObjectArray => new object[]{this.Cd_MGEsercizio
            };

        /// <summary>
        /// Literal form of the key via ToSqlLiteral, in the same order as PKAsObjectArray.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[]{this.Cd_MGEsercizio.ToSqlLiteral()
 };

        #region ToDLinqWhere

        /// <summary>
        /// Decodes the resource id into a key and delegates to PK.ToDLinqWhere, which appends
        /// extraFilter only when it is not blank.
        /// </summary>
        public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
        { return new PK0(resourceId).ToDLinqWhere(extraFilter); }

        #endregion

        #region PkToWhere

        /// <summary>
        /// Only pks[0] is read; the PK constructor converts it to string.
        /// </summary>
        public static Expression<Func<MGEsercizio, bool>> PkToWhere(object[] pks)
        { return new PK0(pks).ToWhere(); }

        #endregion

        #region FindByPK

        /// <summary>
        /// Returns an unexecuted query; callers add filters or projections before it reaches the
        /// database.
        /// </summary>
        static IQueryable<MGEsercizio> findByPK(DC dc, string Cd_MGEsercizio)
        {
            return dc.MGEsercizio.Where(e =>
               e.Cd_MGEsercizio == Cd_MGEsercizio
            );
        }


        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static MGEsercizio FindByPK(DC dc, string Cd_MGEsercizio, string extraWhere = null)
        { var query = findByPK(dc, Cd_MGEsercizio); if (extraWhere != null) query = query.Where(extraWhere); return query.FirstOrDefault(); }

        public static MGEsercizio FindByPK(DC dc, PK0 pk, string extraWhere = null)
        { return FindByPK(dc, pk.Cd_MGEsercizio, extraWhere); }

        /// <summary>
        /// Both key overloads reduce to the string-key version; the object-array form reads only
        /// pks[0] and throws on an empty array.
        /// </summary>
        public static MGEsercizio FindByPK(DC dc, object[] pks, string extraWhere = null)
        { return FindByPK(dc, new PK0(pks, dc), extraWhere); }


        /// <summary>
        /// extraWhere is applied before the projection, so the filter can name any member of the
        /// entity, projected or not. A null projection returns the whole entity as an object.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_MGEsercizio, string extraWhere = null)
        {
            // Held as the non-generic IQueryable because the dynamic Select below changes the
            // element type to an anonymous class.
            IQueryable q = findByPK(dc, Cd_MGEsercizio);
            if (extraWhere != null) q = q.Where(extraWhere);
            // The projection is a dynamic-LINQ member list wrapped in new(...); for example
            // "Descrizione, DtFine" becomes new(Descrizione, DtFine) and the result carries only
            // those two members.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The key filter on the primary key matches at most one row, so materialising the list
            // and taking the first element yields that row, or null when the key is absent or
            // extraWhere excludes it.
            return q.ToList<object>().FirstOrDefault();
        }


        public static object FindByPK(DC dc, string projection, PK0 pk, string extraWhere = null)
        { return FindByPK(dc, projection, pk.Cd_MGEsercizio, extraWhere); }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        { return FindByPK(dc, projection, new PK0(pks, dc), extraWhere); }


        // Reader

        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_MGEsercizio, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_MGEsercizio);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The query is turned into a SqlCommand and executed; the reader is returned open and
            // this method never closes it, so disposing it is the caller's job.
            return dc.GetSqlCommand(q).ExecReader();
        }


        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK0 pk, string extraWhere = null)
        { return FindByPK1(dc, projection, pk.Cd_MGEsercizio, extraWhere); }

        /// <summary>
        /// Object-array variant; only pks[0] is read.
        /// </summary>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        { return FindByPK1(dc, projection, new PK0(pks, dc), extraWhere); }


        #endregion

        #region AttachToContext

        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Fails before anything is attached, so a rejected context gets neither this entity
            // nor its children.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);
            // Children are attached only when requested and when this entity is not a pending
            // insert; an entity marked for insert attaches just itself here.
            if (attachChildren &&
                this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                // Iterates whatever each set currently holds, attaching the children set by set in
                // the order shown.
                foreach (var item in Set_ARCosto)
                {
                    item.AttachToContext(dc);
                }
                foreach (var item in Set_ARCostoDB)
                {
                    item.AttachToContext(dc);
                }
                foreach (var item in Set_DORig)
                {
                    item.AttachToContext(dc);
                }
                foreach (var item in Set_DOTes)
                {
                    item.AttachToContext(dc);
                }
                foreach (var item in Set_MGMov)
                {
                    item.AttachToContext(dc);
                }
                foreach (var item in Set_MGOrdImp)
                {
                    item.AttachToContext(dc);
                }
            }
        }
        #endregion

        #region Clone

        public MGEsercizio Clone(Dictionary<string, object> changes = null)
        {
            // The new instance comes from the default constructor, so it has its own ChangeTracker
            // and empty child sets; children are never copied.
            var _clone = new MGEsercizio();
            if (changes == null)
            {
                // Fields are copied directly, bypassing the setters, so the clone raises no change
                // notifications.
                _clone._Cd_MGEsercizio = this._Cd_MGEsercizio;
                _clone._Descrizione = this._Descrizione;
                _clone._DtFine = this._DtFine;
                _clone._DtInizio = this._DtInizio;
                _clone._Ts = this._Ts;
            }
            else
            {
                // Each column takes the value stored in changes under its property name, else the
                // current value, and the key is re-normalised with AdjustValue to length 4; for
                // example changes {"Descrizione": "Nuovo"} yields a clone equal to this one except
                // for Descrizione.
                _clone._Cd_MGEsercizio = this.AdjustValue(changes.GetValueOrDefault("Cd_MGEsercizio", this._Cd_MGEsercizio), false, 4);
                _clone._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                // Dates and Ts are taken as given, with no normalisation.
                _clone._DtFine = changes.GetValueOrDefault("DtFine", this._DtFine);
                _clone._DtInizio = changes.GetValueOrDefault("DtInizio", this._DtInizio);
                _clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return _clone;
        }
        #endregion
        #region CloneBase
        /// <summary>
        /// Exposes the typed Clone through the base class; null changes give a plain copy.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }
        #endregion
        #region GetOriginalEntity
        /// <summary>
        /// Typed wrappers that fix the entity type argument to MGEsercizio for the generic base
        /// methods.
        /// </summary>
        public MGEsercizio GetOriginalEntity()
        {
            return this.GetOriginalEntity<MGEsercizio>();
        }
        #endregion

        #region GetMemberOriginalValue
        public T GetMemberOriginalValue<T>(Expression<Func<MGEsercizio, T>> lamdba)
        {
            return GetMemberOriginalValue<MGEsercizio, T>(lamdba);
        }
        #endregion
        #region IsMemberModified
        public bool IsMemberModified<T>(Expression<Func<MGEsercizio, T>> lamdba)
        {
            return IsMemberModified<MGEsercizio, T>(lamdba);
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            // Goes through the property, so the key appears after AdjustValue.
            return string.Format("MGEsercizio(Cd_MGEsercizio: {0})", this.Cd_MGEsercizio);
        }
        #endregion


        #region Columns

        /// <summary>
        /// Primary key as char(4); UpdateCheck.WhenChanged makes LINQ to SQL use this column for
        /// conflict detection only when its value was modified.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = (short)4, SqlUserTypeId = 175, Description = "Codice dell\'esercizio di magazzino.", ChkName = "CK_MGEsercizio_Cd_MGEsercizio", ChkExpr = "([Cd_MGEsercizio] <> \'\')")]
        [global::System.Data.Linq.Mapping.Column(DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_MGEsercizio
        {
            get
            {
                // Normalised on read as well as on write, so a raw value in the field is still
                // returned adjusted.
                return this.AdjustValue(_Cd_MGEsercizio, false, 4);
            }
            set
            {
                // Normalises first and compares after, so assigning a value that adjusts to the
                // current one raises no notification.
                value = this.AdjustValue(value, false, 4);
                if ((_Cd_MGEsercizio != value))
                {
                    // The old and new values go to SendPropertyChanging before the field changes;
                    // SendPropertyChanged follows once it has.
                    this.SendPropertyChanging("Cd_MGEsercizio", _Cd_MGEsercizio, value);
                    _Cd_MGEsercizio = value;
                    this.SendPropertyChanged("Cd_MGEsercizio");
                }
            }
        }


        /// <summary>
        /// AdjustValue gets no length here, unlike the key's 4; the varchar(30) limit appears only
        /// in the attributes.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = (short)30, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione dell\'esercizio di magazzino.")]
        [global::System.Data.Linq.Mapping.Column(DbType = "varchar(30) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                return this.AdjustValue(_Descrizione, false);
            }
            set
            {
                value = this.AdjustValue(value, false);
                if ((_Descrizione != value))
                {
                    this.SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }


        /// <summary>
        /// AutoSync.Always makes LINQ to SQL refresh this member from the database after every
        /// insert and update.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = (short)4, Precision = (byte)16, SqlUserTypeId = 58, Description = "Data fine dell\'esercizio di magazzino.")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_DtFine", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
        public DateTime DtFine
        {
            get
            {
                return this._DtFine;
            }
            set
            {
                // DateTime values compare by value, so assigning the same moment is a no-op.
                if ((this._DtFine != value))
                {
                    this.SendPropertyChanging("DtFine", this._DtFine, value);
                    this._DtFine = value;
                    this.SendPropertyChanged("DtFine");
                }
            }
        }


        [Tornenix.DBM.Attributes.ColumnEx(Length = (short)4, Precision = (byte)16, SqlUserTypeId = 58, Description = "Data Inizio esercizio di magazzino.")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_DtInizio", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
        public DateTime DtInizio
        {
            get
            {
                return this._DtInizio;
            }
            set
            {
                if ((this._DtInizio != value))
                {
                    this.SendPropertyChanging("DtInizio", this._DtInizio, value);
                    this._DtInizio = value;
                    this.SendPropertyChanged("DtInizio");
                }
            }
        }


        /// <summary>
        /// IsVersion marks Ts as the row version LINQ to SQL checks for optimistic concurrency;
        /// IsDbGenerated means the database writes it, and AutoSync.Always reloads it after each
        /// save.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = (short)8, SqlUserTypeId = 189)]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
        public global::System.Data.Linq.Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion

        #region Relazioni

        /// <summary>
        /// One row here to many ARCosto rows, joined on Cd_MGEsercizio in both tables; the setter
        /// uses Assign, which replaces the set's contents and so runs detach and attach for the
        /// children removed and added.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_ARCosto_MGEsercizio", Storage = "_Set_ARCosto", ThisKey = "Cd_MGEsercizio", OtherKey = "Cd_MGEsercizio")]
        public EntitySet<ARCosto> Set_ARCosto
        {
            get
            {
                return this._Set_ARCosto;
            }
            set
            {
                this._Set_ARCosto.Assign(value);
            }
        }

        private void attach_ARCosto(ARCosto entity)
        {
            // The notice is raised on this parent, naming Ref_MGEsercizio, before the child's
            // reference is set.
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = this;
        }

        private void detach_ARCosto(ARCosto entity)
        {
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = null;
        }


        /// <summary>
        /// Same association pattern as Set_ARCosto, for ARCostoDB rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_ARCostoDB_MGEsercizio", Storage = "_Set_ARCostoDB", ThisKey = "Cd_MGEsercizio", OtherKey = "Cd_MGEsercizio")]
        public EntitySet<ARCostoDB> Set_ARCostoDB
        {
            get
            {
                return this._Set_ARCostoDB;
            }
            set
            {
                this._Set_ARCostoDB.Assign(value);
            }
        }

        private void attach_ARCostoDB(ARCostoDB entity)
        {
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = this;
        }

        private void detach_ARCostoDB(ARCostoDB entity)
        {
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = null;
        }


        /// <summary>
        /// Same association pattern, for DORig rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_DORig_MGEsercizio", Storage = "_Set_DORig", ThisKey = "Cd_MGEsercizio", OtherKey = "Cd_MGEsercizio")]
        public EntitySet<DORig> Set_DORig
        {
            get
            {
                return this._Set_DORig;
            }
            set
            {
                this._Set_DORig.Assign(value);
            }
        }

        private void attach_DORig(DORig entity)
        {
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = this;
        }

        private void detach_DORig(DORig entity)
        {
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = null;
        }


        /// <summary>
        /// Same association pattern, for DOTes rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_DOTes_MGEsercizio", Storage = "_Set_DOTes", ThisKey = "Cd_MGEsercizio", OtherKey = "Cd_MGEsercizio")]
        public EntitySet<DOTes> Set_DOTes
        {
            get
            {
                return this._Set_DOTes;
            }
            set
            {
                this._Set_DOTes.Assign(value);
            }
        }

        private void attach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = this;
        }

        private void detach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = null;
        }


        /// <summary>
        /// Same association pattern, for MGMov rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_MGMov_MGEsercizio", Storage = "_Set_MGMov", ThisKey = "Cd_MGEsercizio", OtherKey = "Cd_MGEsercizio")]
        public EntitySet<MGMov> Set_MGMov
        {
            get
            {
                return this._Set_MGMov;
            }
            set
            {
                this._Set_MGMov.Assign(value);
            }
        }

        private void attach_MGMov(MGMov entity)
        {
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = this;
        }

        private void detach_MGMov(MGMov entity)
        {
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = null;
        }


        /// <summary>
        /// Same association pattern, for MGOrdImp rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_MGOrdImp_MGEsercizio", Storage = "_Set_MGOrdImp", ThisKey = "Cd_MGEsercizio", OtherKey = "Cd_MGEsercizio")]
        public EntitySet<MGOrdImp> Set_MGOrdImp
        {
            get
            {
                return this._Set_MGOrdImp;
            }
            set
            {
                this._Set_MGOrdImp.Assign(value);
            }
        }

        private void attach_MGOrdImp(MGOrdImp entity)
        {
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = this;
        }

        private void detach_MGOrdImp(MGOrdImp entity)
        {
            this.SendPropertyChanging("Ref_MGEsercizio");
            entity.Ref_MGEsercizio = null;
        }


        #endregion 


        #region Check Constraint Validation

        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced locally, so a caller that passes null still runs every check
            // but cannot read the messages.
            messages = messages ?? new List<string>();

            // Every check runs even after one fails, so messages collects all failing constraint
            // names; a fresh entity with code "    " and equal default dates fails both checks,
            // adding two names and returning false.
            var _r = true;
            if (ValidateCheck_CK_MGEsercizio_Cd_MGEsercizio(messages) == false) _r = false;
            if (ValidateCheck_CK_MGEsercizio_DtFine(messages) == false) _r = false;
            return _r;
        }


        #region Check constraints

        /// <summary>Codice esercizio di Magazzino.</summary>
        [Tornenix.DBM.Attributes.CheckMethod(
            Name = "CK_MGEsercizio_Cd_MGEsercizio"
            , SourceCS  ="Cd_MGEsercizio.TrimEnd() != String.Empty"
            , SourceTS  ="sf.IsNotFalse(sf.NE({0}.Cd_MGEsercizio, \"\"))"
            , Columns   ="Cd_MGEsercizio"
            , SourceSQL =
            @"([Cd_MGEsercizio] <> '')")]
        public bool ValidateCheck_CK_MGEsercizio_Cd_MGEsercizio(List<string> messages)
        { if (Cd_MGEsercizio.TrimEnd() != String.Empty) return true; messages.Add("CK_MGEsercizio_Cd_MGEsercizio");  return false; }

        /// <summary>La data fine deve essere maggiore della data inizio.</summary>
        [Tornenix.DBM.Attributes.CheckMethod(
            Name = "CK_MGEsercizio_DtFine"
            , SourceCS  ="DtFine > DtInizio"
            , SourceTS  ="sf.IsNotFalse(sf.GT({0}.DtFine, {0}.DtInizio))"
            , Columns   ="DtFine,DtInizio"
            , SourceSQL =
            @"([DtFine] > [DtInizio])")]
        public bool ValidateCheck_CK_MGEsercizio_DtFine(List<string> messages)
        { if (DtFine > DtInizio) return true; messages.Add("CK_MGEsercizio_DtFine");  return false; }

        #endregion 


        #endregion 


        #region Primary key classes

        /// <summary>
        /// Key of one MGEsercizio row, with the same shape as MGCausale.PK.
        /// </summary>
        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
        {
            public string Cd_MGEsercizio;

            public Domain Domain => Domain.ERP;


            void initialize(
                string Cd_MGEsercizio)
            {
                this.Cd_MGEsercizio = Cd_MGEsercizio;
            }

            public PK(
                string Cd_MGEsercizio)
            {
                initialize(
                    Cd_MGEsercizio);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Only pk[0] is read; an empty array throws IndexOutOfRangeException.
                initialize(
                    System.Convert.ToString(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id as one string key, then reuses the array constructor.
            /// </summary>
            public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(string)), dc)
            { }


            public string ToDLinqWhere(string extraFilter = null)
            {
                var dLinqWhere = @"Cd_MGEsercizio = " + Cd_MGEsercizio.ToDLinq();
                // A blank extraFilter returns the key test alone; otherwise each part is
                // parenthesised before being joined with &&.
                return extraFilter.IsNullOrWhiteSpace() ? dLinqWhere : Tornenix.Extensions.String_Extensions.Merge("({0}) && ({1})", dLinqWhere, extraFilter);
            }

            public Expression<Func<MGEsercizio, bool>> ToWhere()
            {
                // Reads this PK's field when the expression is evaluated.
                return e => e.Cd_MGEsercizio == Cd_MGEsercizio;
            }


            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes only the key; skipTenant does not change the output.
                return Tornenix.DBM.ResourceId.Encode(Cd_MGEsercizio);
            }

            public override string ToString()
            {
                // Throws if the key is null.
                return Cd_MGEsercizio.ToString();
            }

        }

        #endregion
    }

    #endregion

}

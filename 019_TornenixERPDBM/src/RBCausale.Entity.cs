/*
 * Maps one row of the dbo.RBCausale table for LINQ to SQL. Each column has a private field behind
 * a property; the string properties run values through AdjustValue, and every property raises
 * change notifications only when the stored value actually differs. The table links to one parent,
 * CGCausale, through the Cd_CGCausale key, and to two child sets, RBCausaleConto and RBRig. The
 * parent reference and the key are kept in step through Ref_CGCausale, and the child sets call
 * back into attach/detach handlers that point each child's Ref_RBCausale at this entity.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    [Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("RBCausale [{CD_RBCausale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.RBCausale")]
    [DbTable(Name = "dbo.RBCausale", PrimaryKeys = "CD_RBCausale")]
    public partial class RBCausale : DbmEntity
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_RBCausale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CD_RBCausale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGCausale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Tipo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGCausale> _Ref_CGCausale;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RBCausaleConto> _Set_RBCausaleConto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RBRig> _Set_RBRig;

        /// <summary>
        /// The change tracker is created before the defaults, because the defaults go through the
        /// public setters, which raise change notifications. CD_RBCausale starts as two spaces and
        /// Tipo as one space, matching their char(2) and char(1) widths. Cd_CGCausale is left null.
        /// Each EntitySet gets its add and remove callbacks here, so children added later are
        /// linked back automatically.
        /// </summary>
        public RBCausale()
        {
            this.ChangeTracker = new ChangeTracker();
            CD_RBCausale = "  ";
            Descrizione = string.Empty;
            Tipo = " ";
            _Ref_CGCausale = default(EntityRef<CGCausale>);
            _Set_RBCausaleConto = new EntitySet<RBCausaleConto>(attach_RBCausaleConto, detach_RBCausaleConto);
            _Set_RBRig = new EntitySet<RBRig>(attach_RBRig, detach_RBRig);
        }

        /// <summary>
        /// Chains to the parameterless constructor so all defaults and sets exist first; the given
        /// key then replaces the blank default through the normalizing setter.
        /// </summary>
        public RBCausale(string cD_RBCausale) : this()
        {
            CD_RBCausale = cD_RBCausale;
        }

        /// <summary>
        /// These are typed wrappers over the base generic helpers. The lambda picks the member, for
        /// example x =&gt; x.Tipo, so callers need not repeat the entity type.
        /// </summary>
        public RBCausale GetOriginalEntity() => base.GetOriginalEntity<RBCausale>();

        public T GetMemberOriginalValue<T>(Expression<Func<RBCausale, T>> lamdba) => base.GetMemberOriginalValue<RBCausale, T>(lamdba);

        public bool IsMemberModified<T>(Expression<Func<RBCausale, T>> lamdba) => base.IsMemberModified<RBCausale, T>(lamdba);

            #region database mapping properties and relevant methods*
                /// <summary>
                /// Identity column: the database generates the value and AutoSync.OnInsert reads it
                /// back after insert. UpdateCheck.Never keeps it out of the concurrency comparison.
                /// </summary>
                [ColumnEx(Length = 4, SqlUserTypeId = 56, Precision = 10)]
                [Column(Storage = "_Id_RBCausale", DbType = "int Not Null IDENTITY", IsDbGenerated = true, AutoSync = AutoSync.OnInsert, UpdateCheck = UpdateCheck.Never)]
                public int Id_RBCausale
                {
                    get => _Id_RBCausale;
                    set
                    {
                        if (_Id_RBCausale != value)
                        {
                            SendPropertyChanging("Id_RBCausale", _Id_RBCausale, value);
                            _Id_RBCausale = value;
                            SendPropertyChanged("Id_RBCausale");
                        }
                    }
                }

                /// <summary>
                /// Primary key. ChkExpr repeats the database check that
                /// ValidateCheck_CK_RBCausale_Cd_RBCausale also enforces in code.
                /// </summary>
                [ColumnEx(
                    Length = 2,
                    SqlUserTypeId = 175,
                    ChkName = "CK_RBCausale_Cd_RBCausale",
                    ChkExpr = "([Cd_RBCausale]<>'')")]

                [Column(DbType = "char(2) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
                public string CD_RBCausale
                {
                    // The getter normalizes too, so a value written straight into the field, as
                    // Clone does when no changes are passed, is still read back in adjusted form.
                    get => AdjustValue(_CD_RBCausale, false, 2);
                    set
                    {
                        // The value is normalized before the comparison, so assigning a value that
                        // adjusts to the current one raises no notification.
                        value = AdjustValue(value, false, 2);
                        if (_CD_RBCausale != value)
                        {
                            SendPropertyChanging("CD_RBCausale", _CD_RBCausale, value);
                            _CD_RBCausale = value;
                            SendPropertyChanged("CD_RBCausale");
                        }
                    }
                }

                [ColumnEx(
                    Length = 3,
                    SqlUserTypeId = 175,
                    VEName = "CGCausale")]

                [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
                public string Cd_CGCausale
                {
                    // This is the only column passing true as AdjustValue's second argument, and
                    // also the only string column declared Null.
                    get => AdjustValue(_Cd_CGCausale, true, 3);
                    set
                    {
                        value = AdjustValue(value, true, 3);
                        if (_Cd_CGCausale != value)
                        {
                            // Once the parent reference has been loaded or assigned, the key
                            // cannot change on its own; change Ref_CGCausale instead. The throw
                            // comes before any notification, so nothing is left half-changed.
                            if (_Ref_CGCausale.HasLoadedOrAssignedValue)
                                throw new ForeignKeyReferenceAlreadyHasValueException();
                            SendPropertyChanging("Cd_CGCausale", _Cd_CGCausale, value);
                            _Cd_CGCausale = value;
                            SendPropertyChanged("Cd_CGCausale");
                        }
                    }
                }

                /// <summary>
                /// No length is passed to AdjustValue here, unlike the fixed-width char columns.
                /// </summary>
                [ColumnEx(Length = 80, SqlUserTypeId = 167)]
                [Column(DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
                public string Descrizione
                {
                    get => AdjustValue(_Descrizione, false);
                    set
                    {
                        value = AdjustValue(value, false);
                        if (_Descrizione != value)
                        {
                            SendPropertyChanging("Descrizione", _Descrizione, value);
                            _Descrizione = value;
                            SendPropertyChanged("Descrizione");
                        }
                    }
                }

                /// <summary>
                /// The accepted values in ChkExpr are the same set that
                /// ValidateCheck_CK_RBCausale_Tipo tests.
                /// </summary>
                [ColumnEx(
                    Length = 1,
                    SqlUserTypeId = 175,
                    ChkName = "CK_RBCausale_Tipo",
                    ChkExpr = "([Tipo]='A' OR ([Tipo]='B' OR ([Tipo]='C' OR ([Tipo]='D' OR [Tipo]='0'))))")]

                [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
                public string Tipo
                {
                    get => AdjustValue(_Tipo, false, 1);
                    set
                    {
                        value = AdjustValue(value, false, 1);
                        if (_Tipo != value)
                        {
                            SendPropertyChanging("Tipo", _Tipo, value);
                            _Tipo = value;
                            SendPropertyChanged("Tipo");
                        }
                    }
                }

                /// <summary>
                /// Row version column. IsVersion drives the LINQ to SQL optimistic concurrency
                /// check, and AutoSync.Always refreshes the value after every insert and update. It
                /// is not normalized.
                /// </summary>
                [ColumnEx(Length = 8, SqlUserTypeId = 189)]
                [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
                public System.Data.Linq.Binary Ts
                {
                    get => _Ts;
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

                #region Entity Ref

                    /// <summary>
                    /// JsonIgnore keeps the parent object out of serialized output; only the
                    /// Cd_CGCausale key travels.
                    /// </summary>
                    [AssociationEx(IsNullable = true)]
                    [Association(Storage = "_Ref_CGCausale", Name = "FK_RBCausale_CGCausale", ThisKey = "Cd_CGCausale", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
                    [JsonIgnore]
                    public CGCausale Ref_CGCausale
                    {
                        get => _Ref_CGCausale.Entity;
                        set
                        {
                            var previousValue = _Ref_CGCausale.Entity;
                            // The setter also runs when the reference has never been loaded, so
                            // assigning the same object, or null, to an unloaded reference still
                            // marks it as assigned.
                            if ((previousValue != value) || (_Ref_CGCausale.HasLoadedOrAssignedValue == false))
                            {
                                SendPropertyChanging("Ref_CGCausale");
                                // The reference is cleared before this entity is removed from the
                                // old parent's collection, so the old link is already gone when
                                // that collection changes.
                                if (previousValue != null)
                                {
                                    _Ref_CGCausale.Entity = null;
                                    previousValue.Set_RBCausale.Remove(this);
                                }

                                _Ref_CGCausale.Entity = value;
                                if (value != null)
                                {
                                    value.Set_RBCausale.Add(this);
                                    // Writes the field directly: going through the Cd_CGCausale
                                    // setter would throw here, because the reference now counts as
                                    // assigned.
                                    _Cd_CGCausale = value.Cd_CGCausale;
                                }
                                else
                                    _Cd_CGCausale = null;

                                SendPropertyChanged("Ref_CGCausale");
                            }
                        }
                    }

                #endregion

                #region Entity Set

                    /// <summary>
                    /// This child set joins on Id_RBCausale, while Set_RBRig joins on CD_RBCausale.
                    /// The setter uses Assign to refill the existing set rather than swap the
                    /// instance, so the attach/detach callbacks stay wired.
                    /// </summary>
                    [Association(Name = "FK_RBCausaleConto_RBCausale", Storage = "_Set_RBCausaleConto", ThisKey = "Id_RBCausale", OtherKey = "Id_RBCausale")]
                    public EntitySet<RBCausaleConto> Set_RBCausaleConto
                    {
                        get => _Set_RBCausaleConto;
                        set => _Set_RBCausaleConto.Assign(value);
                    }

                    /// <summary>
                    /// Called by the EntitySet when a child is added; it makes the child's
                    /// reference point back to this entity.
                    /// </summary>
                    private void attach_RBCausaleConto(RBCausaleConto entity)
                    {
                        SendPropertyChanging("Ref_RBCausale");
                        entity.Ref_RBCausale = this;
                    }

                    /// <summary>
                    /// Called by the EntitySet on removal; it clears the child's back-reference.
                    /// </summary>
                    private void detach_RBCausaleConto(RBCausaleConto entity)
                    {
                        SendPropertyChanging("Ref_RBCausale");
                        entity.Ref_RBCausale = null;
                    }


                    [Association(Name = "FK_RBRig_RBCausale", Storage = "_Set_RBRig", ThisKey = "CD_RBCausale", OtherKey = "CD_RBCausale")]
                    public EntitySet<RBRig> Set_RBRig
                    {
                        get => _Set_RBRig;
                        set => _Set_RBRig.Assign(value);
                    }

                    private void attach_RBRig(RBRig entity)
                    {
                        SendPropertyChanging("Ref_RBCausale");
                        entity.Ref_RBCausale = this;
                    }

                    private void detach_RBRig(RBRig entity)
                    {
                        SendPropertyChanging("Ref_RBCausale");
                        entity.Ref_RBCausale = null;
                    }

                #endregion
            #endregion
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {

    /// <summary>
    /// There are no comments for Model CGRicVoce in the schema.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("CGRicVoce [{Ud_CGRicVoce}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGRicVoce")]
    [DbTable(Name="dbo.CGRicVoce", PrimaryKeys="Ud_CGRicVoce")]
    public class CGRicVoce : DbmEntity {

        /// <summary>
        /// Storage for Model Property Ud_CGRicVoce
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid _Ud_CGRicVoce;

        /// <summary>
        /// Storage for Model Property Descrizione
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;

        /// <summary>
        /// The comment for this Property in the schema is: Questo campo, dovendo avenre una frmula complessa viene valorizzato nell&apos;inlinecode di inside loop at end!
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Livello;

        /// <summary>
        /// Storage for Model Property Riga
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _Riga;

        /// <summary>
        /// Storage for Model Property TipoSomma
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _TipoSomma;

        /// <summary>
        /// Storage for Model Property Ud_CGRic
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid _Ud_CGRic;

        /// <summary>
        /// Storage for Model Property Ud_CGRicVoce_P
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid? _Ud_CGRicVoce_P;

        /// <summary>
        /// Storage for Model Property Ts
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// Storage for Property Ref_CGRic
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGRic> _Ref_CGRic;

        /// <summary>
        /// Storage for Property Ref_CGRicVoce_P
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGRicVoce> _Ref_CGRicVoce_P;

        /// <summary>
        /// Storage for Property Set_CGRicVoce_P
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGRicVoce> _Set_CGRicVoce_P;

        /// <summary>
        /// Storage for Property Set_CGRicVoceConto
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGRicVoceConto> _Set_CGRicVoceConto;

        #region Defaults Constructors

        /// <summary>
        /// Constructs a new CGRicVoce
        /// </summary>
        public CGRicVoce() : base() {
            ChangeTracker = new ChangeTracker();
            // The defaults match the column defaults (empty string and 0); the value 0 for
            // TipoSomma and Riga also passes both CHECK rules.
            Descrizione = string.Empty; // SetDefault(Descrizione)
            Livello = 0; // SetDefault(Livello)
            Riga = 0; // SetDefault(Riga)
            TipoSomma = 0; // SetDefault(TipoSomma)
            _Ref_CGRic = default(EntityRef<CGRic>);
            _Ref_CGRicVoce_P = default(EntityRef<CGRicVoce>);
            // The sets get their attach and detach callbacks here, so that adding or removing an
            // item keeps that item's back-reference in step with the set.
            _Set_CGRicVoce_P = new EntitySet<CGRicVoce>(new Action<CGRicVoce>(attach_CGRicVoce_P), new Action<CGRicVoce>(detach_CGRicVoce_P));
            _Set_CGRicVoceConto = new EntitySet<CGRicVoceConto>(new Action<CGRicVoceConto>(attach_CGRicVoceConto), new Action<CGRicVoceConto>(detach_CGRicVoceConto));

            #region [RULE][OnConstructor]
            #endregion [RULE][OnConstructor]
        }

        /// <summary>
        /// Constructs a new CGRicVoce
        /// </summary>
        public CGRicVoce(Guid ud_CGRicVoce) : this() {
            Ud_CGRicVoce = ud_CGRicVoce;
        }
        #endregion Defaults Constructors

        #region PK

        /// <summary>
        /// Returns this instance PK.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK => new PK(Ud_CGRicVoce);

        /// <summary>
        /// Returns this instance PK.
        /// </summary>
        [JsonIgnore]
        public PK PK1 => new PK(Ud_CGRicVoce);

        /// <summary>
        /// Returns this instance PK.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray => new object[]{Ud_CGRicVoce};

        /// <summary>
        /// Returns this instance PK values as SQL-literal.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[]{Ud_CGRicVoce.ToSqlLiteral()};

        /// <summary>
        /// Returns a dynamic linq where of the PK.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Returns the Linq -Where- delegate given the PK columns values.
        /// </summary>
        public static Expression<Func<CGRicVoce, bool>> PkToWhere(object[] pks) {
            return new PK(pks).ToWhere();
        }
        #endregion PK

        #region FindByPK

        /// <summary>
        /// FindByPK
        /// </summary>
        private static IQueryable<CGRicVoce> findByPK(DC dc, Guid Ud_CGRicVoce) {
            return dc.CGRicVoce.Where(e => e.Ud_CGRicVoce == Ud_CGRicVoce);
        }

        /// <summary>
        /// Returns the CGRicVoce instance with Ud_CGRicVoce Property values equals to the supplied arguments.
        /// </summary>
        public static CGRicVoce FindByPK(DC dc, Guid Ud_CGRicVoce, string extraWhere = null) {
            // The filter runs on the primary key, so there is at most one row; when none matches,
            // null is returned.
            var query = findByPK(dc, Ud_CGRicVoce);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Returns the CGRicVoce instance with Ud_CGRicVoce Property values equals to the supplied pk Property values.
        /// </summary>
        public static CGRicVoce FindByPK(DC dc, PK pk, string extraWhere = null) {
            // extraWhere is passed on with the key.
            return FindByPK(dc, pk.Ud_CGRicVoce, extraWhere);
        }

        /// <summary>
        /// Returns the CGRicVoce instance with Ud_CGRicVoce Property values equals to the supplied pk Property values.
        /// </summary>
        public static CGRicVoce FindByPK(DC dc, object[] pks, string extraWhere = null) {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Returns the CGRicVoce instance with Ud_CGRicVoce Property values equals to the supplied arguments.
        /// </summary>
        public static object FindByPK(DC dc, string projection, Guid Ud_CGRicVoce, string extraWhere = null) {
            IQueryable query = findByPK(dc, Ud_CGRicVoce);
            if (extraWhere != null) {
                // The filter is applied before the projection, so extraWhere can name any member of the
                // entity, projected or not.
                query = query.Where(extraWhere);
            }
            if (projection != null) {
                // The projection text is put inside "new(...)" and parsed as Dynamic LINQ, so it
                // must be a comma-separated list of member expressions.
                query = query.Select("new(" + projection + ")");
            }
            return query.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Returns the CGRicVoce instance with Ud_CGRicVoce Property values equals to the supplied pk Property values.
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Ud_CGRicVoce, extraWhere);
        }

        /// <summary>
        /// Returns the CGRicVoce instance with Ud_CGRicVoce Property values equals to the supplied pk Property values.
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Returns the CGRicVoce instance with Ud_CGRicVoce Property values equals to the supplied arguments.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, Guid Ud_CGRicVoce, string extraWhere = null) {
            IQueryable query = findByPK(dc, Ud_CGRicVoce);
            if (extraWhere != null) {
                query = query.Where(extraWhere);
            }
            if (projection != null) {
                query = query.Select("new(" + projection + ")");
            }
            // The caller owns the returned reader and must dispose it.
            return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
        }

        /// <summary>
        /// Returns the CGRicVoce instance with Ud_CGRicVoce Property values equals to the supplied pk Property values.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Ud_CGRicVoce, extraWhere);
        }

        /// <summary>
        /// Returns the CGRicVoce instance with Ud_CGRicVoce Property values equals to the supplied pk Property values.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion FindByPK

        #region Attach/Detach methods

        /// <summary>
        /// Attach the current instance CGRicVoce and all the children to the context
        /// </summary>
        /// <param name="dc">The DataContext</param>
        /// <param name="attachChildren">Indica wheter all the sub children entities need to be attached.</param>
        /// <remarks>There is no DataContext.Detach, use instead Detach of instance or DataContext.Refresh(RefreshMode.OverwriteCurrentValues, <i>instance</i>)</remarks>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            if (dc.DeferredLoadingEnabled) {
                // Saving through a context with deferred loading on is refused, so lazy loads
                // cannot fire while the graph is being attached.
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
            // Children are attached only for an entity that is not being inserted; a new line has
            // no stored children yet, so its child sets are left for the insert to handle.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
                // Each child line is attached with its own default of attachChildren = true, so
                // the whole subtree of lines below this one is walked recursively.
                foreach (CGRicVoce originalEntity in Set_CGRicVoce_P) {
                    originalEntity.AttachToContext(dc);
                }
                foreach (CGRicVoceConto originalEntity in Set_CGRicVoceConto) {
                    originalEntity.AttachToContext(dc);
                }
            }
        }
        #endregion

        #region Clone

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <param name="changes">Optional dictionary of changes to apply.</param>
        public CGRicVoce Clone(Dictionary<string, object> changes = null) {
            var clone = new CGRicVoce();
            if (changes == null) {
                // Without changes only the column fields are copied. The references and child sets
                // are not, so the clone starts with no loaded associations, and its Ts is the same
                // Binary instance.
                clone._Ud_CGRicVoce = _Ud_CGRicVoce;
                clone._Descrizione = _Descrizione;
                clone._Livello = _Livello;
                clone._Riga = _Riga;
                clone._TipoSomma = _TipoSomma;
                clone._Ud_CGRic = _Ud_CGRic;
                clone._Ud_CGRicVoce_P = _Ud_CGRicVoce_P;
                clone._Ts = _Ts;
            } else {
                // Each field takes the value from changes under its property name, or keeps the
                // current one; the nullable parent key and the description go through the same
                // AdjustValue rules as their setters.
                clone._Ud_CGRicVoce = changes.GetValueOrDefault("Ud_CGRicVoce", _Ud_CGRicVoce);
                clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                clone._Livello = changes.GetValueOrDefault("Livello", _Livello);
                clone._Riga = changes.GetValueOrDefault("Riga", _Riga);
                clone._TipoSomma = changes.GetValueOrDefault("TipoSomma", _TipoSomma);
                clone._Ud_CGRic = changes.GetValueOrDefault("Ud_CGRic", _Ud_CGRic);
                clone._Ud_CGRicVoce_P = AdjustValue(changes.GetValueOrDefault("Ud_CGRicVoce_P", _Ud_CGRicVoce_P));
                clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return clone;
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <param name="changes">Optional dictionary of changes to apply.</param>
        public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);
        #endregion

        /// <summary>
        /// Gets the original Database values of the entity.
        /// </summary>
        public new CGRicVoce GetOriginalEntity() => base.GetOriginalEntity<CGRicVoce>();

        /// <summary>
        /// Gets the original value for a member.
        /// </summary>
        public new T GetMemberOriginalValue<T>(Expression<Func<CGRicVoce, T>> lamdba) => base.GetMemberOriginalValue(lamdba);

        /// <summary>
        /// Determines wheter the specific member has been modified.
        /// </summary>
        public new bool IsMemberModified<T>(Expression<Func<CGRicVoce, T>> lamdba) => base.IsMemberModified(lamdba);

        /// <summary>
        /// Returns a readable string representation of this instance.
        /// </summary>
        public override string ToString() => $"CGRicVoce(Ud_CGRicVoce: {Ud_CGRicVoce})";

        #region Columns/Properties/Associations

        [ColumnEx(SqlUserTypeId = 36, Length = 16)]
        [Column(Storage = "_Ud_CGRicVoce", DbType = "uniqueidentifier Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public Guid Ud_CGRicVoce {
            get { return _Ud_CGRicVoce; }
            set {
                #region [RULE][OnSetPrimitive]
                #endregion [RULE][OnSetPrimitive]
                if (_Ud_CGRicVoce != value) {
                    SendPropertyChanging(nameof(Ud_CGRicVoce), _Ud_CGRicVoce, value);
                    _Ud_CGRicVoce = value;
                    SendPropertyChanged(nameof(Ud_CGRicVoce));
                }
            }
        }

        [ColumnEx(SqlUserTypeId = 167, Length = 200, DefaultTS = "\"\"")]
        [Column(DbType = "varchar(200) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Descrizione {
            get { return AdjustValue(_Descrizione, false); }
            set {
                #region [RULE][OnSetPrimitive]
                #endregion [RULE][OnSetPrimitive]
                // The text is normalised before it is compared and stored, so the getter and the
                // setter both go through the same AdjustValue(value, false) rule.
                value = AdjustValue(value, false);
                if (_Descrizione != value) {
                    SendPropertyChanging(nameof(Descrizione), _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged(nameof(Descrizione));
                }
            }
        }

        [ColumnEx(SqlUserTypeId = 48, Length = 1, Precision = 3, DefaultTS = "0", Description = "Questo campo, dovendo avenre una frmula complessa viene valorizzato nell'inlinecode di inside loop at end!")]
        [Column(Storage = "_Livello", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public byte Livello {
            get { return _Livello; }
            set {
                #region [RULE][OnSetPrimitive]
                #endregion [RULE][OnSetPrimitive]
                if (_Livello != value) {
                    SendPropertyChanging(nameof(Livello), _Livello, value);
                    _Livello = value;
                    SendPropertyChanged(nameof(Livello));
                }
            }
        }

        [ColumnEx(SqlUserTypeId = 52, Length = 2, Precision = 5, DefaultTS = "0", ChkName = "CK_CGRicVoce_Riga", ChkExpr = "([Riga]>=(0))")]
        [Column(Storage = "_Riga", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public short Riga {
            get { return _Riga; }
            set {
                #region [RULE][OnSetPrimitive]
                #endregion [RULE][OnSetPrimitive]
                if (_Riga != value) {
                    SendPropertyChanging(nameof(Riga), _Riga, value);
                    _Riga = value;
                    SendPropertyChanged(nameof(Riga));
                }
            }
        }

        [ColumnEx(SqlUserTypeId = 52, Length = 2, Precision = 5, DefaultTS = "0", ChkName = "CK_CGRicVoce_TipoSomma", ChkExpr = "([TipoSomma] = 1 or ([TipoSomma] = 0 or [TipoSomma] = (-1)))")]
        [Column(Storage = "_TipoSomma", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public short TipoSomma {
            get { return _TipoSomma; }
            set {
                #region [RULE][OnSetPrimitive]
                #endregion [RULE][OnSetPrimitive]
                if (_TipoSomma != value) {
                    SendPropertyChanging(nameof(TipoSomma), _TipoSomma, value);
                    _TipoSomma = value;
                    SendPropertyChanged(nameof(TipoSomma));
                }
            }
        }

        [ColumnEx(SqlUserTypeId = 36, Length = 16, VEName = "CGRic")]
        [Column(Storage = "_Ud_CGRic", DbType = "uniqueidentifier Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public Guid Ud_CGRic {
            get { return _Ud_CGRic; }
            set {
                #region [RULE][OnSetPrimitive]
                #endregion [RULE][OnSetPrimitive]
                if (_Ud_CGRic != value) {
                    // Once a CGRic entity has been loaded or assigned, the raw key cannot be
                    // changed on its own; the change must go through Ref_CGRic so that the key and
                    // the reference stay in step.
                    if (_Ref_CGRic.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging(nameof(Ud_CGRic), _Ud_CGRic, value);
                    _Ud_CGRic = value;
                    SendPropertyChanged(nameof(Ud_CGRic));
                }
            }
        }

        [ColumnEx(SqlUserTypeId = 36, Length = 16, VEName = "CGRicVoce")]
        [Column(DbType = "uniqueidentifier Null", UpdateCheck = UpdateCheck.Never)]
        public Guid? Ud_CGRicVoce_P {
            get { return AdjustValue(_Ud_CGRicVoce_P); }
            set {
                #region [RULE][OnSetPrimitive]
                #endregion [RULE][OnSetPrimitive]
                // The value is normalised before the comparison, so a value that AdjustValue maps
                // to the current one raises no change notification.
                value = AdjustValue(value);
                if (!(_Ud_CGRicVoce_P == value)) {
                    // Same rule as for Ud_CGRic: once the parent reference is loaded or assigned,
                    // the parent key can only be changed through Ref_CGRicVoce_P.
                    if (_Ref_CGRicVoce_P.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging(nameof(Ud_CGRicVoce_P), _Ud_CGRicVoce_P, value);
                    _Ud_CGRicVoce_P = value;
                    SendPropertyChanged(nameof(Ud_CGRicVoce_P));
                }
            }
        }

        [ColumnEx(SqlUserTypeId = 189, Length = 8)]
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always)]
        public Binary Ts {
            get { return _Ts; }
            set {
                #region [RULE][OnSetPrimitive]
                #endregion [RULE][OnSetPrimitive]
                // Binary compares by value, so the change event fires only when the row version
                // bytes actually differ.
                if (_Ts != value) {
                    SendPropertyChanging(nameof(Ts), _Ts, value);
                    _Ts = value;
                    SendPropertyChanged(nameof(Ts));
                }
            }
        }


        [Association(Name="FK_CGRicVoce_CGRic", Storage="_Ref_CGRic", ThisKey="Ud_CGRic", OtherKey="Ud_CGRic", IsForeignKey=true)]
        [AssociationEx(IsNullable = false)]
        [JsonIgnore]
        public CGRic Ref_CGRic {
            get { return _Ref_CGRic.Entity; }
            set {
                var previousValue = _Ref_CGRic.Entity;
                // The body also runs when the value is unchanged but nothing has been loaded or
                // assigned yet, so the first assignment is always recorded, even of null.
                if (previousValue != value || _Ref_CGRic.HasLoadedOrAssignedValue == false) {
                    SendPropertyChanging(nameof(Ref_CGRic));
                    // The old parent's back-collection is cleared before the new one is set; the
                    // reference is nulled first so that the detach callback, which sets this
                    // property back to null, finds nothing left to undo.
                    if (previousValue != null) {
                        _Ref_CGRic.Entity = null;
                        previousValue.Set_CGRicVoce.Remove(this);
                    }
                    _Ref_CGRic.Entity = value;
                    if (value != null) {
                        value.Set_CGRicVoce.Add(this);
                        // The foreign key is written to the field directly, skipping the Ud_CGRic
                        // setter, whose guard would throw now that the reference has a value.
                        _Ud_CGRic = value.Ud_CGRic;
                    } else {
                        // With no parent the key falls back to Guid.Empty; the column is not null,
                        // so the line cannot be saved this way unless a layout is set again.
                        _Ud_CGRic = default(Guid);
                    }
                    SendPropertyChanged(nameof(Ref_CGRic));
                }
            }
        }

        [Association(Name="FK_CGRicVoce_CGRicVoce", Storage="_Ref_CGRicVoce_P", ThisKey="Ud_CGRicVoce_P", OtherKey="Ud_CGRicVoce", IsForeignKey=true)]
        [AssociationEx(IsNullable = true)]
        [JsonIgnore]
        public CGRicVoce Ref_CGRicVoce_P {
            get { return _Ref_CGRicVoce_P.Entity; }
            set {
                var previousValue = _Ref_CGRicVoce_P.Entity;
                // Same pattern as Ref_CGRic: it runs on a real change or on the first assignment
                // of the self-reference to a parent line.
                if (previousValue != value || _Ref_CGRicVoce_P.HasLoadedOrAssignedValue == false) {
                    SendPropertyChanging(nameof(Ref_CGRicVoce_P));
                    if (previousValue != null) {
                        _Ref_CGRicVoce_P.Entity = null;
                        previousValue.Set_CGRicVoce_P.Remove(this);
                    }
                    _Ref_CGRicVoce_P.Entity = value;
                    if (value != null) {
                        value.Set_CGRicVoce_P.Add(this);
                        // The parent key is copied from the parent line; when a parent is removed
                        // the key becomes null, and this line becomes a top-level line.
                        _Ud_CGRicVoce_P = value.Ud_CGRicVoce;
                    } else {
                        _Ud_CGRicVoce_P = default(Guid?);
                    }
                    SendPropertyChanged(nameof(Ref_CGRicVoce_P));
                }
            }
        }

        /// <summary>
        /// This is the reverse side of FK_CGRicVoce_CGRicVoce: the child lines whose Ud_CGRicVoce_P
        /// equals this line's key.
        /// </summary>
        [Association(Name = "FK_CGRicVoce_CGRicVoce", Storage = "_Set_CGRicVoce_P", ThisKey = "Ud_CGRicVoce", OtherKey = "Ud_CGRicVoce_P")]
        public EntitySet<CGRicVoce> Set_CGRicVoce_P {
            get { return _Set_CGRicVoce_P; }
            // Assign replaces the contents of the existing tracked set and keeps the set itself,
            // so the attach and detach callbacks go on firing.
            set { _Set_CGRicVoce_P.Assign(value); }
        }

        private void attach_CGRicVoce_P(CGRicVoce entity) {
            SendPropertyChanging(nameof(Ref_CGRicVoce_P));
            // Adding a line to this set sets its parent reference to this line, and that in turn
            // copies this line's key into the child's Ud_CGRicVoce_P.
            entity.Ref_CGRicVoce_P = this;
        }

        private void detach_CGRicVoce_P(CGRicVoce entity) {
            SendPropertyChanging(nameof(Ref_CGRicVoce_P));
            entity.Ref_CGRicVoce_P = null;
        }

        [Association(Name = "FK_CGRicVoceConto_CGRicVoce", Storage = "_Set_CGRicVoceConto", ThisKey = "Ud_CGRicVoce", OtherKey = "Ud_CGRicVoce")]
        public EntitySet<CGRicVoceConto> Set_CGRicVoceConto {
            get { return _Set_CGRicVoceConto; }
            set { _Set_CGRicVoceConto.Assign(value); }
        }

        private void attach_CGRicVoceConto(CGRicVoceConto entity) {
            // The name is passed as a literal string because the property belongs to
            // CGRicVoceConto rather than to this class.
            SendPropertyChanging("Ref_CGRicVoce");
            entity.Ref_CGRicVoce = this;
        }

        private void detach_CGRicVoceConto(CGRicVoceConto entity) {
            SendPropertyChanging("Ref_CGRicVoce");
            entity.Ref_CGRicVoce = null;
        }
        #endregion Columns/Properties/Associations

        #region Validate
        /// <summary>
        /// Executes the validation for all methods of type CheckMethodAttribute
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            // Every check runs even after one has failed, so messages collects the name of every
            // rule that was broken, not just the first.
            messages = messages ?? new List<string>();
            bool success = true;
            if (!ValidateCheck_CK_CGRicVoce_Riga(messages)) {
                success = false;
            }
            if (!ValidateCheck_CK_CGRicVoce_TipoSomma(messages)) {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Applies CHECK validation for: CK_CGRicVoce_Riga
        /// </summary>
        /// <remarks>
        /// The supporting code for the Check is: `Riga >= 0`
        /// </remarks>
        [CheckMethod(Name="CK_CGRicVoce_Riga", Columns="Riga", SourceSQL="([Riga]>=(0))", SourceCS="Riga >= 0", SourceTS="sf.IsNotFalse(sf.GE({0}.Riga, 0))")]
        public bool ValidateCheck_CK_CGRicVoce_Riga(List<string> messages) {
            #region [RULE][OnCheckValidation]
            #endregion [RULE][OnCheckValidation]
            // This mirrors the database CHECK ([Riga]>=(0)); a negative row number is reported as
            // "CK_CGRicVoce_Riga".
            if (Riga >= 0) return true;
            messages.Add("CK_CGRicVoce_Riga");
            return false;
        }

        /// <summary>
        /// Applies CHECK validation for: CK_CGRicVoce_TipoSomma
        /// </summary>
        /// <remarks>
        /// The supporting code for the Check is: `sf.In(TipoSomma, 1, 0, -1)`
        /// </remarks>
        [CheckMethod(Name="CK_CGRicVoce_TipoSomma", Columns="TipoSomma", SourceSQL="([TipoSomma] = 1 or ([TipoSomma] = 0 or [TipoSomma] = (-1)))", SourceCS="sf.In(TipoSomma, 1, 0, -1)", SourceTS="sf.IsNotFalse(({0}.TipoSomma === 1 || {0}.TipoSomma === 0 || {0}.TipoSomma === -1))")]
        public bool ValidateCheck_CK_CGRicVoce_TipoSomma(List<string> messages) {
            #region [RULE][OnCheckValidation]
            #endregion [RULE][OnCheckValidation]
            // Only 1, 0 and -1 are allowed, matching the database CHECK; for example, a TipoSomma
            // of 2 adds "CK_CGRicVoce_TipoSomma".
            if (sf.In((int)TipoSomma, 1, 0, -1)) return true;
            messages.Add("CK_CGRicVoce_TipoSomma");
            return false;
        }

        #endregion Validate
        #region PK internal class

        /// <summary>
        /// This class represents a CGRicVoce Primary Key.
        /// </summary>
        public class PK : IPK, IResourceId {

            public Guid Ud_CGRicVoce;

            /// <summary>
            /// Returns the domain of this key.
            /// </summary>
            public Domain Domain => Domain.ERP;

            /// <summary>
            /// Initialize the PK object with the suplied values.
            /// </summary>
            private void initialize(Guid Ud_CGRicVoce) {
                this.Ud_CGRicVoce = Ud_CGRicVoce;
            }

            #region [RULE][OnAlternatePK]
            #endregion [RULE][OnAlternatePK]

            /// <summary>
            /// Constructs the PK object with the suplied values.
            /// </summary>
            public PK(Guid Ud_CGRicVoce) {
                initialize(Ud_CGRicVoce);
            }

            /// <summary>
            /// Constructs the PK object with the suplied values in the object array.
            /// </summary>
            public PK(object[] pk, DC dc = null) {
                // Only the first element is used; the array must hold at least one item that
                // ConvertEx.ToGuid can turn into a Guid.
                initialize((Guid)ConvertEx.ToGuid(pk[0]));
            }

            /// <summary>
            /// Constructs the PK object with the suplied ResourceId.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(Guid)), dc) { }

            /// <summary>
            /// Returns a dynamic linq where of the PK.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                var where = $"Ud_CGRicVoce = {Ud_CGRicVoce.ToDLinq()}";
                // The key condition and any extra filter are joined with &&, each in its own
                // parentheses; a blank filter gives the key condition alone.
                return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }

            /// <summary>
            /// Returns the Linq -Where- delegate given the PK columns values.
            /// </summary>
            public Expression<Func<CGRicVoce, bool>> ToWhere() {
                // The lambda captures this PK object, so a later change to its Ud_CGRicVoce field
                // also changes the results of the expression.
                return e =>
                    e.Ud_CGRicVoce == Ud_CGRicVoce
                ;
            }

            /// <summary>
            /// Returns the PK as ResourceId
            /// </summary>
            public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(Ud_CGRicVoce);

            /// <summary>
            /// Returns a readable string representation of this instance.
            /// </summary>
            public override string ToString() => $"{Ud_CGRicVoce}";
        }
        #endregion PK internal class
    }
}

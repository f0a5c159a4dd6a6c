/*
 * Maps one row of the dbo.RRRig table for LINQ to SQL and carries extra ColumnEx and AssociationEx
 * metadata for the Tornenix DBM layer. Every property setter raises changing and changed
 * notifications through the DbmEntity base class, but only when the value actually changes. Each
 * scalar foreign key is locked once its matching EntityRef has been loaded or assigned. The four
 * reference properties keep both ends of each association in step and copy the key into the
 * backing field. Three derived columns are stored as plain fields and refreshed together by
 * RefreshComputedProperties. The nested PK class and the static FindByPK helpers turn a primary
 * key into filters, resource ids and single-row queries.
 */
namespace Tornenix.ERP.DBM
{
    using Tornenix.DBM;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;

    using Attributes = Tornenix.DBM.Attributes;
    using list_string = System.Collections.Generic.List<string>;

    /// <summary>
    /// The DebuggerDisplay text reads ChangeTracker.ChangeAction, which the constructor creates, so
    /// every instance has a tracker to show.
    /// </summary>
    [Serializable()]
    [DebuggerDisplay("RRRig [{Id_RRRig}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough()]

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.RRRig")]
    [Attributes.DbTableAttribute(Name="dbo.RRRig", PrimaryKeys="Id_RRRig")]
    public class RRRig: DbmEntity, ISqlIdentity
    {
        /// <summary>
        /// Sets defaults through the property setters. The EntityRef fields start empty, so each
        /// scalar key can still be set freely until a reference is assigned or loaded.
        /// </summary>
        public RRRig()
        {
            // Created before any setter below runs, so the tracker already exists when those
            // setters raise their change notifications.
            ChangeTracker = new ChangeTracker();
            // Four spaces, one for each character of the char(4) column. The setter passes the
            // value through AdjustValue before it is stored.
            Cd_CGEsercizio = "    ";
            // CreditoImp, Simulato and Teorico start at the same values their DefaultTS metadata
            // declares ("0" and "false").
            CreditoImp = decimal.Zero;
            Simulato = false;
            Teorico = false;
            // A default EntityRef has HasLoadedOrAssignedValue false, so the guards in the
            // Cd_CGEsercizio, Id_CGMovR_RR, Id_CGMovR_St and Id_RRTes setters do not throw yet.
            _Ref_CGEsercizio = default;
            _Ref_CGMovR_RR = default;
            _Ref_CGMovR_ST = default;
            _Ref_RRTes = default;
            // Both dates still hold default(DateTime) here, so Giorni reflects those defaults
            // until RefreshComputedProperties runs after real dates are set.
            Giorni = sf.DateDiff("day", DataInizio, DataFine) + 1;
            // At this point Id_CGMovR_RR is null and Id_RRRig is 0, so both _IX values come out as
            // -0, which is 0. The same holds for the St value on the next line.
            Id_CGMovR_RR_IX = Id_CGMovR_RR ?? -Id_RRRig;
            Id_CGMovR_St_IX = Id_CGMovR_St ?? -Id_RRRig;
        }

        /// <summary>
        /// Runs the default constructor first, then sets the key through the setter, which raises
        /// notifications. For new RRRig(42), Id_RRRig is 42 but Id_CGMovR_RR_IX stays 0 until
        /// RefreshComputedProperties turns it into -42.
        /// </summary>
        public RRRig(int id_RRRig)
            : this()
        {
            this.Id_RRRig = id_RRRig;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_RRRig;
        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means LINQ to SQL takes the value from the database
        /// after an insert and writes it into _Id_RRRig, replacing whatever was set before.
        /// </summary>
        [Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_RRRig", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Id_RRRig
        {
            get { return _Id_RRRig; }
            set
            {
                // Assigning the current value is a no-op: no notification, no change recorded.
                // Every setter in the class follows this pattern.
                if (_Id_RRRig != value)
                {
                    this.SendPropertyChanging("Id_RRRig", _Id_RRRig, value);
                    _Id_RRRig = value;
                    this.SendPropertyChanged("Id_RRRig");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGEsercizio;
        /// <summary>
        /// This Column attribute has no Storage, so LINQ to SQL reads and writes through the
        /// property itself, and both directions go through AdjustValue with the same arguments.
        /// </summary>
        [Attributes.ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "CGEsercizio")]
        [global::System.Data.Linq.Mapping.Column(DbType = @"char(4) Not Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never, CanBeNull = false)]
        public string Cd_CGEsercizio
        {
            get { return AdjustValue(_Cd_CGEsercizio, false, 4); }
            set
            {
                // The value is adjusted before the comparison, so the test and the stored field
                // both use the adjusted form.
                value = AdjustValue(value, false, 4);
                if (_Cd_CGEsercizio != value)
                {
                    // Once Ref_CGEsercizio has been loaded or assigned, changing the code directly
                    // throws. Change it through Ref_CGEsercizio instead. Setting the same value
                    // passes, because this check sits inside the inequality test.
                    if (_Ref_CGEsercizio.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CGEsercizio", _Cd_CGEsercizio, value);
                    _Cd_CGEsercizio = value;
                    this.SendPropertyChanged("Cd_CGEsercizio");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _CreditoImp;
        [Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Valore del credito di imposta")]
        public decimal CreditoImp
        {
            get { return _CreditoImp; }
            set
            {
                if (_CreditoImp != value)
                {
                    this.SendPropertyChanging("CreditoImp", _CreditoImp, value);
                    _CreditoImp = value;
                    this.SendPropertyChanged("CreditoImp");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _DataCalc;
        [Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
        public System.DateTime DataCalc
        {
            get { return _DataCalc; }
            set
            {
                if (_DataCalc != value)
                {
                    this.SendPropertyChanging("DataCalc", _DataCalc, value);
                    _DataCalc = value;
                    this.SendPropertyChanged("DataCalc");
                }
            }
        }

        /// <summary>
        /// Backing field for Ts. It is declared here and named as Storage by the Ts column mapping
        /// further down.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        global::System.Data.Linq.Binary _Ts;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DateTime _DataFine;
        /// <summary>
        /// AutoSync.Always makes LINQ to SQL read the column back after both insert and update.
        /// UpdateCheck.Never leaves it out of the optimistic-concurrency comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Storage = "_DataFine", DbType = @"smalldatetime Not Null", AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never, CanBeNull = false)]
        [Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
        public DateTime DataFine
        {
            get { return this._DataFine; }
            set
            {
                if (_DataFine != value)
                {
                    this.SendPropertyChanging("DataFine", _DataFine, value);
                    this._DataFine = value;
                    this.SendPropertyChanged("DataFine");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DateTime _DataInizio;
        /// <summary>
        /// Changing this date does not update Giorni by itself. Giorni is only recomputed by
        /// RefreshComputedProperties or the constructor.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Storage = "_DataInizio", DbType = @"smalldatetime Not Null", AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never, CanBeNull = false)]
        [Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
        public DateTime DataInizio
        {
            get { return this._DataInizio; }
            set
            {
                if (_DataInizio != value)
                {
                    this.SendPropertyChanging("DataInizio", _DataInizio, value);
                    this._DataInizio = value;
                    this.SendPropertyChanged("DataInizio");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Giorni;
        /// <summary>
        /// A stored copy of a derived value. ExpressionCS matches the Giorni_Computed getter, and
        /// DepOnColums names the two dates it is derived from. The setter accepts any value and
        /// never checks it against that formula.
        /// </summary>
        [Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "sf.DateDiff(\"day\",DataInizio,DataFine) + 1", ExpressionTS = "sf.dateDiff(\"day\",{0}.DataInizio,{0}.DataFine) + 1", DepOnColums="DataFine,DataInizio")]
        public int Giorni
        {
            get { return _Giorni; }
            set
            {
                if (_Giorni != value)
                {
                    this.SendPropertyChanging("Giorni", _Giorni, value);
                    _Giorni = value;
                    this.SendPropertyChanged("Giorni");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public int Giorni_Computed
        {
            // Computed afresh on every read and never stored. JsonIgnore keeps it out of JSON,
            // while the stored Giorni is still serialized.
            get { return sf.DateDiff("day", DataInizio, DataFine) + 1; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_CGMovR_RR;
        /// <summary>
        /// Nullable. Null means no CGMovR row is linked through the Ref_CGMovR_RR association,
        /// whose ThisKey names this property.
        /// </summary>
        [Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGMovR")]
        public int? Id_CGMovR_RR
        {
            get { return _Id_CGMovR_RR; }
            set
            {
                if (_Id_CGMovR_RR != value)
                {
                    // Same lock as the other keys: once Ref_CGMovR_RR holds a loaded or assigned
                    // value, a different key can only arrive through the reference setter.
                    if (_Ref_CGMovR_RR.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_CGMovR_RR", _Id_CGMovR_RR, value);
                    _Id_CGMovR_RR = value;
                    this.SendPropertyChanged("Id_CGMovR_RR");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_CGMovR_RR_IX;
        [Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(Id_CGMovR_RR ?? -Id_RRRig)", ExpressionTS = "({0}.Id_CGMovR_RR ? {0}.Id_CGMovR_RR : -{0}.Id_RRRig)", DepOnColums = "Id_CGMovR_RR,Id_RRRig")]
        public int Id_CGMovR_RR_IX
        {
            get { return _Id_CGMovR_RR_IX; }
            set
            {
                if (_Id_CGMovR_RR_IX != value)
                {
                    this.SendPropertyChanging("Id_CGMovR_RR_IX", _Id_CGMovR_RR_IX, value);
                    _Id_CGMovR_RR_IX = value;
                    this.SendPropertyChanged("Id_CGMovR_RR_IX");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public int Id_CGMovR_RR_IX_Computed
        {
            // Worked example: Id_CGMovR_RR = 7 gives 7, while Id_CGMovR_RR = null with Id_RRRig =
            // 42 gives -42.
            get { return Id_CGMovR_RR ?? -Id_RRRig; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_CGMovR_St;
        /// <summary>
        /// The property is spelled St, but its EntityRef and association are spelled ST. The
        /// ThisKey "Id_CGMovR_St" links the two.
        /// </summary>
        [Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGMovR")]
        public int? Id_CGMovR_St
        {
            get { return _Id_CGMovR_St; }
            set
            {
                if (_Id_CGMovR_St != value)
                {
                    if (_Ref_CGMovR_ST.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_CGMovR_St", _Id_CGMovR_St, value);
                    _Id_CGMovR_St = value;
                    this.SendPropertyChanged("Id_CGMovR_St");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_CGMovR_St_IX;
        /// <summary>
        /// Same rule as Id_CGMovR_RR_IX, applied to Id_CGMovR_St: a linked movement id, or
        /// -Id_RRRig when none is linked.
        /// </summary>
        [Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(Id_CGMovR_St ?? -Id_RRRig)", ExpressionTS = "({0}.Id_CGMovR_St ? {0}.Id_CGMovR_St : -{0}.Id_RRRig)", DepOnColums = "Id_CGMovR_St,Id_RRRig")]
        public int Id_CGMovR_St_IX
        {
            get { return _Id_CGMovR_St_IX; }
            set
            {
                if (_Id_CGMovR_St_IX != value)
                {
                    this.SendPropertyChanging("Id_CGMovR_St_IX", _Id_CGMovR_St_IX, value);
                    _Id_CGMovR_St_IX = value;
                    this.SendPropertyChanged("Id_CGMovR_St_IX");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public int Id_CGMovR_St_IX_Computed
        {
            get { return Id_CGMovR_St ?? -Id_RRRig; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _Id_RRTes;
        /// <summary>
        /// Non-nullable key. When Ref_RRTes is set to null, this field falls back to 0.
        /// </summary>
        [Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "RRTes")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_RRTes", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Id_RRTes
        {
            get { return _Id_RRTes; }
            set
            {
                if ((_Id_RRTes != value))
                {
                    // Locked once Ref_RRTes is loaded or assigned, like the other foreign keys.
                    if (_Ref_RRTes.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_RRTes", _Id_RRTes, value);
                    _Id_RRTes = value;
                    this.SendPropertyChanged("Id_RRTes");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Importo_CP;
        [Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
        public decimal Importo_CP
        {
            get { return _Importo_CP; }
            set
            {
                if (_Importo_CP != value)
                {
                    this.SendPropertyChanging("Importo_CP", _Importo_CP, value);
                    _Importo_CP = value;
                    this.SendPropertyChanged("Importo_CP");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Importo_RR;
        [Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
        public decimal Importo_RR
        {
            get { return _Importo_RR; }
            set
            {
                if (_Importo_RR != value)
                {
                    this.SendPropertyChanging("Importo_RR", _Importo_RR, value);
                    _Importo_RR = value;
                    this.SendPropertyChanged("Importo_RR");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Simulato;
        [Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Flag per indicare che il risconto è stato calcolato su un ammortamento simulato")]
        public bool Simulato
        {
            get { return _Simulato; }
            set
            {
                if (_Simulato != value)
                {
                    this.SendPropertyChanging("Simulato", _Simulato, value);
                    _Simulato = value;
                    this.SendPropertyChanged("Simulato");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Teorico;
        [Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Flag per indicare che il risconto è stato calcolato su un ammortamento teorico")]
        public bool Teorico
        {
            get { return _Teorico; }
            set
            {
                if (_Teorico != value)
                {
                    this.SendPropertyChanging("Teorico", _Teorico, value);
                    _Teorico = value;
                    this.SendPropertyChanged("Teorico");
                }
            }
        }

        /// <summary>
        /// IsVersion makes LINQ to SQL use this timestamp for optimistic concurrency on update and
        /// delete. AutoSync.Always reads the new value back after each write, so callers normally
        /// never set it themselves.
        /// </summary>
        [Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Ts", AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always, IsVersion = true, IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "timestamp Null")]
        public global::System.Data.Linq.Binary Ts
        {
            get { return this._Ts; }
            set
            {
                if (this._Ts != value)
                {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        /// <summary>
        /// Copies each *_Computed value into its stored column through the setters, so a
        /// notification is raised only for values that changed. The three assignments do not depend
        /// on each other. Example: with Id_RRRig 42 and no movements linked, both _IX columns
        /// become -42.
        /// </summary>
        public override void RefreshComputedProperties()
        {
            Giorni = Giorni_Computed;
            Id_CGMovR_RR_IX = Id_CGMovR_RR_IX_Computed;
            Id_CGMovR_St_IX = Id_CGMovR_St_IX_Computed;
        }

        #region FK

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<CGEsercizio> _Ref_CGEsercizio;
        [Newtonsoft.Json.JsonIgnore]
        [global::System.Data.Linq.Mapping.Association(Name = "FK_RRRig_CGEsercizio", Storage = "_Ref_CGEsercizio", ThisKey = "Cd_CGEsercizio", OtherKey = "Cd_CGEsercizio", IsForeignKey = true)]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
        public CGEsercizio Ref_CGEsercizio
        {
            get { return this._Ref_CGEsercizio.Entity; }
            set
            {
                CGEsercizio previousValue = this._Ref_CGEsercizio.Entity;
                // The body also runs when the value is unchanged but nothing has been assigned
                // yet. Assigning null the first time therefore still marks the reference as
                // assigned and resets the key.
                if (((previousValue != value)
                            || (this._Ref_CGEsercizio.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGEsercizio");
                    // The old entity is cleared from the EntityRef before this row is removed from
                    // the old parent's Set_RRRig, and only then is the new value stored.
                    if ((previousValue != null))
                    {
                        this._Ref_CGEsercizio.Entity = null;
                        previousValue.Set_RRRig.Remove(this);
                    }
                    this._Ref_CGEsercizio.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RRRig.Add(this);
                        // Writes the backing field, not the property. The EntityRef now has a
                        // value, so the Cd_CGEsercizio setter would throw
                        // ForeignKeyReferenceAlreadyHasValueException. No Cd_CGEsercizio
                        // notification is raised here.
                        this._Cd_CGEsercizio = value.Cd_CGEsercizio;
                    }
                    else
                    {
                        // With no parent, the code field falls back to null. The getter still
                        // passes it through AdjustValue.
                        this._Cd_CGEsercizio = default;
                    }
                    this.SendPropertyChanged("Ref_CGEsercizio");
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<CGMovR> _Ref_CGMovR_RR;
        [Newtonsoft.Json.JsonIgnore]
        [global::System.Data.Linq.Mapping.Association(Name = "FK_RRRig_CGMovR_RR", Storage = "_Ref_CGMovR_RR", ThisKey = "Id_CGMovR_RR", OtherKey = "Id_CGMovR", IsForeignKey = true)]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public CGMovR Ref_CGMovR_RR
        {
            get { return this._Ref_CGMovR_RR.Entity; }
            set
            {
                CGMovR previousValue = this._Ref_CGMovR_RR.Entity;
                // Same detach, attach and key-copy sequence as Ref_CGEsercizio, but here the
                // parent's collection is Set_RRRig_RR and the key copied is Id_CGMovR.
                if (((previousValue != value)
                            || (this._Ref_CGMovR_RR.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGMovR_RR");
                    if ((previousValue != null))
                    {
                        this._Ref_CGMovR_RR.Entity = null;
                        previousValue.Set_RRRig_RR.Remove(this);
                    }
                    this._Ref_CGMovR_RR.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RRRig_RR.Add(this);
                        this._Id_CGMovR_RR = value.Id_CGMovR;
                    }
                    else
                    {
                        // Null makes Id_CGMovR_RR null, so Id_CGMovR_RR_IX_Computed falls back to
                        // -Id_RRRig until the stored _IX column is refreshed.
                        this._Id_CGMovR_RR = default;
                    }
                    this.SendPropertyChanged("Ref_CGMovR_RR");
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<CGMovR> _Ref_CGMovR_ST;
        [Newtonsoft.Json.JsonIgnore]
        [global::System.Data.Linq.Mapping.Association(Name = "FK_RRRig_CGMovR_ST", Storage = "_Ref_CGMovR_ST", ThisKey = "Id_CGMovR_St", OtherKey = "Id_CGMovR", IsForeignKey = true)]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public CGMovR Ref_CGMovR_ST
        {
            get { return this._Ref_CGMovR_ST.Entity; }
            set
            {
                CGMovR previousValue = this._Ref_CGMovR_ST.Entity;
                // Same sequence for the ST association. The parent's collection here is
                // Set_RRRig_ST, so one CGMovR can list this row in both of its collections.
                if (((previousValue != value)
                            || (this._Ref_CGMovR_ST.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGMovR_ST");
                    if ((previousValue != null))
                    {
                        this._Ref_CGMovR_ST.Entity = null;
                        previousValue.Set_RRRig_ST.Remove(this);
                    }
                    this._Ref_CGMovR_ST.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RRRig_ST.Add(this);
                        this._Id_CGMovR_St = value.Id_CGMovR;
                    }
                    else
                    {
                        this._Id_CGMovR_St = default;
                    }
                    this.SendPropertyChanged("Ref_CGMovR_ST");
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<RRTes> _Ref_RRTes;
        /// <summary>
        /// DeleteOnNull is LINQ to SQL's flag for deleting this row on submit once the reference is
        /// set to null. The DeleteRule records the CASCADE rule for the same foreign key.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [global::System.Data.Linq.Mapping.Association(Name = "FK_RRRig_RRTes", Storage = "_Ref_RRTes", ThisKey = "Id_RRTes", OtherKey = "Id_RRTes", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
        public RRTes Ref_RRTes
        {
            get { return this._Ref_RRTes.Entity; }
            set
            {
                RRTes previousValue = this._Ref_RRTes.Entity;
                if (((previousValue != value)
                            || (this._Ref_RRTes.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_RRTes");
                    if ((previousValue != null))
                    {
                        this._Ref_RRTes.Entity = null;
                        previousValue.Set_RRRig.Remove(this);
                    }
                    this._Ref_RRTes.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RRRig.Add(this);
                        // The key is copied into the field directly, for the same reason as
                        // Ref_CGEsercizio: the Id_RRTes setter would throw now that the reference
                        // holds a value.
                        this._Id_RRTes = value.Id_RRTes;
                    }
                    else
                    {
                        this._Id_RRTes = default;
                    }
                    this.SendPropertyChanged("Ref_RRTes");
                }
            }
        }
        #endregion
        #region Costruttore di copia
        /// <summary>
        /// Restituisce una copia della entity in ingresso.
        /// Se viene passato un Dictionary le modifiche elencate sostituiranno i valori di partenza.
        /// Non vengono copiate le associazioni.
        /// </summary>
        public RRRig Clone(global::System.Collections.Generic.Dictionary<string, object> changes=null)
        {
            // The constructor gives the clone its own ChangeTracker and empty EntityRefs, so
            // associations are never shared. The field writes below bypass the setters and raise
            // no notifications.
            var clone = new RRRig();

            // Plain copy: every stored column field, including the key, the derived columns and
            // the Ts version, is copied as it stands.
            if (changes == null)
            {
                clone._Id_RRRig = this._Id_RRRig;
                clone._Cd_CGEsercizio = this._Cd_CGEsercizio;
                clone._CreditoImp = this._CreditoImp;
                clone._DataCalc = this._DataCalc;
                clone._DataFine = this._DataFine;
                clone._DataInizio = this._DataInizio;
                clone._Giorni = this._Giorni;
                clone._Id_CGMovR_RR = this._Id_CGMovR_RR;
                clone._Id_CGMovR_RR_IX = this._Id_CGMovR_RR_IX;
                clone._Id_CGMovR_St = this._Id_CGMovR_St;
                clone._Id_CGMovR_St_IX = this._Id_CGMovR_St_IX;
                clone._Id_RRTes = this._Id_RRTes;
                clone._Importo_CP = this._Importo_CP;
                clone._Importo_RR = this._Importo_RR;
                clone._Simulato = this._Simulato;
                clone._Teorico = this._Teorico;
                clone._Ts = this._Ts;
            }
            else
            {
                // Each field comes from GetValueOrDefault on changes under the property name, with
                // the current field as the fallback.
                clone._Id_RRRig = changes.GetValueOrDefault("Id_RRRig", this._Id_RRRig);
                // Only this field goes through AdjustValue, matching what its setter does, because
                // direct field writes skip the setter.
                clone._Cd_CGEsercizio = AdjustValue(changes.GetValueOrDefault("Cd_CGEsercizio", this._Cd_CGEsercizio),false,4);
                clone._CreditoImp = changes.GetValueOrDefault("CreditoImp", this._CreditoImp);
                clone._DataCalc = changes.GetValueOrDefault("DataCalc", this._DataCalc);
                clone._DataFine = changes.GetValueOrDefault("DataFine", this._DataFine);
                clone._DataInizio = changes.GetValueOrDefault("DataInizio", this._DataInizio);
                // Derived columns are taken as given. Overriding DataInizio or DataFine alone
                // leaves the cloned Giorni at the old value until RefreshComputedProperties runs
                // on the clone.
                clone._Giorni = changes.GetValueOrDefault("Giorni", this._Giorni);
                clone._Id_CGMovR_RR = changes.GetValueOrDefault("Id_CGMovR_RR", this._Id_CGMovR_RR);
                clone._Id_CGMovR_RR_IX = changes.GetValueOrDefault("Id_CGMovR_RR_IX", this._Id_CGMovR_RR_IX);
                clone._Id_CGMovR_St = changes.GetValueOrDefault("Id_CGMovR_St", this._Id_CGMovR_St);
                clone._Id_CGMovR_St_IX = changes.GetValueOrDefault("Id_CGMovR_St_IX", this._Id_CGMovR_St_IX);
                clone._Id_RRTes = changes.GetValueOrDefault("Id_RRTes", this._Id_RRTes);
                clone._Importo_CP = changes.GetValueOrDefault("Importo_CP", this._Importo_CP);
                clone._Importo_RR = changes.GetValueOrDefault("Importo_RR", this._Importo_RR);
                clone._Simulato = changes.GetValueOrDefault("Simulato", this._Simulato);
                clone._Teorico = changes.GetValueOrDefault("Teorico", this._Teorico);
                clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }

            return clone;
        }

        /// <summary>
        /// Restituisce una copia della entity in ingresso.
        /// Se viene passato un Dictionary le modifiche elencate sostituiranno i valori di partenza.
        /// Non vengono copiate le associazioni.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            // Lets code that only knows the base type clone through the same path as Clone.
            return Clone(changes);
        }
        #endregion
        #region Supporto change tracking
        /// <summary>
        /// Passes RRRig as the type argument to the base class's generic overload.
        /// </summary>
        public RRRig GetOriginalEntity()
        {
            return GetOriginalEntity<RRRig>();
        }

        /// <summary>
        /// Fixes the entity type, so callers pass a lambda such as e =&gt; e.DataFine and the base
        /// method resolves which member is meant.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<RRRig, T>> lamdba)
        {
            return base.GetMemberOriginalValue<RRRig, T>(lamdba);
        }
        public bool IsMemberModified<T>(Expression<Func<RRRig, T>> lamdba)
        {
            return base.IsMemberModified<RRRig, T>(lamdba);
        }
        #endregion
        public override string ToString()
        {
            // Example: Id_RRRig 42 gives "RRRig(Id_RRRig: 42)".
            return $"RRRig(Id_RRRig: {Id_RRRig})";
        }
        [Newtonsoft.Json.JsonIgnore]
        public override IPK IPK
        {
            get
            {
                // A new PK on each read, so it reflects the current Id_RRRig. PK1 below returns
                // the same thing typed as PK.
                return new PK(Id_RRRig);
            }
        }
        [Newtonsoft.Json.JsonIgnore]
        public PK PK1
        {
            get
            {
                return new PK(Id_RRRig);
            }
        }
        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                // Boxes the single key value into a one-element array, the same shape that
                // PK(object[]) reads back.
                return new object[] { Id_RRRig };
            }
        }
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[] { Id_RRRig.ToSqlLiteral() };
            }
        }
        public override bool ValidateChecks_All(list_string messages=null)
        {
            // When the caller passes null, a local list is used and its messages are lost. The
            // caller then only sees the returned flag.
            messages = messages ?? new list_string { };
            bool ok = true;
            #region Chk: CK_RRRig_Data DM=0
            // CK_RRRig_Data is the only check evaluated here.
            if (ValidateCheck_CK_RRRig_Data(messages) == false)
            {
                ok = false;
            }
            #endregion
            return ok;
        }
        #region Chk: CK_RRRig_Data DM=0
        /// <param name="messages">Se il controllo non è superato viene aggiunta la stringa "CK_RRRig_Data".</param>
        [Attributes.CheckMethod(Name="CK_RRRig_Data",SourceCS= "DataInizio <= DataFine" , SourceTS= "sf.IsNotFalse(sf.LE({0}.DataInizio, {0}.DataFine))" , Columns= "DataFine,DataInizio" , SourceSQL= "([DataInizio]<=[DataFine])")]
        public bool ValidateCheck_CK_RRRig_Data(list_string messages)
        {
            // Equal dates pass. DataInizio after DataFine fails.
            if ((DataInizio <= DataFine))
            {
                return true;
            }

            // On failure the check's name is added to messages, so a direct caller must pass a
            // non-null list whenever the check can fail.
            messages.Add("CK_RRRig_Data");
            return false;
        }
        #endregion

        #region IIdentityProperty implementation-->
        /// <summary>
        /// Reads and writes Id_RRRig. The setter goes through the Id_RRRig property, so it raises
        /// the same notifications.
        /// </summary>
        public int SqlIdentityProperty
        {
            get
            {
                return Id_RRRig;
            }
            set
            {
                Id_RRRig = value;
            }
        }
        #endregion
        #region PK1 class
        /// <summary>
        /// Wraps the one-column primary key. Every constructor funnels into initialize.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            #region Chiave primaria
            public int Id_RRRig;
            #endregion

            #region IResourceId
            public Domain Domain
            {
                get
                {
                    // Always ERP, for every key value.
                    return Domain.ERP;
                }
            }
            #endregion
            void initialize(int Id_RRRig)
            {
                this.Id_RRRig = Id_RRRig;
            }

            public PK(int Id_RRRig)
            {
                initialize(Id_RRRig);
            }

            /// <summary>
            /// Only pk[0] is read, and dc is not used. Convert.ToInt32 accepts boxed numbers or
            /// numeric strings, and a null element becomes 0.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToInt32(pk[0]));
            }
            /// <summary>
            /// Decodes the resource id as one int and passes the result on as the object array the
            /// previous constructor expects.
            /// </summary>
            public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(new Type[] { typeof(int) }), dc)
            {
            }
            public string ToDLinqWhere(string extraFilter = null)
            {
                // Builds a Dynamic LINQ predicate string from the key. ToDLinq turns the int into
                // its literal form.
                var where = string.Concat("Id_RRRig = ", Id_RRRig.ToDLinq());
                if (!extraFilter.IsNullOrWhiteSpace())
                {
                    // A non-blank extraFilter is combined through the template "({0}) && ({1})",
                    // so both sides are parenthesized before being joined with &&.
                    return Tornenix.Extensions.String_Extensions.Merge("({0}) && ({1})", where, extraFilter);
                }
                return where;
            }
            public Expression<Func<RRRig, bool>> ToWhere()
            {
                // The lambda captures this PK instance, so it reads Id_RRRig when the expression
                // runs, not when it was built.
                return e => (e.Id_RRRig == Id_RRRig);
            }
            public string ToResourceId(bool skipTenant=false)
            {
                // Encodes only the key value.
                return Tornenix.DBM.ResourceId.Encode(Id_RRRig);
            }

            public override string ToString()
            {
                return Id_RRRig.ToString();
            }
        }
        #endregion

        #region Metodi statici
        public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        /// <summary>
        /// Builds the PK from pks, which reads only pks[0], and returns its expression predicate.
        /// </summary>
        public static Expression<Func<RRRig, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }
        /// <summary>
        /// Returns an unexecuted query. Each public overload adds its own filter or projection
        /// before running it.
        /// </summary>
        static global::System.Linq.IQueryable<RRRig> findByPK(DC dc, int Id_RRRig)
        {
            return dc
            .RRRig
            .Where(e => e.Id_RRRig == Id_RRRig);
        }
        public static RRRig FindByPK(DC dc, int Id_RRRig, string extraWhere = null)
        {
            var query = findByPK(dc, Id_RRRig);
            // extraWhere is a Dynamic LINQ string applied after the key filter. It can only narrow
            // the result.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Null when no row has the key or when extraWhere excludes it.
            return query.FirstOrDefault();
        }
        public static RRRig FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_RRRig, extraWhere: extraWhere);
        }
        public static RRRig FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // Goes through PK(object[]), so only pks[0] counts.
            return FindByPK(dc, new PK(pks, dc), extraWhere: extraWhere);
        }
        public static object FindByPK(DC dc, string projection, int Id_RRRig, string extraWhere = null)
        {
            global::System.Linq.IQueryable query = findByPK(dc, Id_RRRig);
            if (extraWhere != null)
            {
                query = query.Where(extraWhere);
            }
            if (projection != null)
            {
                // extraWhere is applied first, so it can name any member of the entity, including
                // columns that the projection leaves out.
                query = query.Select("new(" + projection + ")");
            }
            // Materializes the matches, which for a primary-key filter is at most one, and returns
            // the first, or null.
            return query.ToList<object>().FirstOrDefault();
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_RRRig, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_RRRig, string extraWhere = null)
        {
            global::System.Linq.IQueryable query = findByPK(dc, Id_RRRig);
            if (extraWhere != null)
            {
                query = query.Where(extraWhere);
            }
            if (projection != null)
            {
                query = query.Select("new(" + projection + ")");
            }
            // Skips object materialization and returns the open reader. The caller must dispose
            // it. CommandBehavior.Default does not close the connection along with the reader.
            return dc.GetSqlCommand(query).ExecReader(global::System.Data.CommandBehavior.Default);
        }
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_RRRig, extraWhere);
        }
        /// <summary>
        /// Same as the object[] overload of FindByPK1, with the key taken from pks[0].
        /// </summary>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Refuses a dc whose DeferredLoadingEnabled is true, as the message states, before
            // anything is attached.
            if (dc.DeferredLoadingEnabled)
            {
                throw new global::System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
            if (attachChildren)
            {
                // The value is discarded, so only whatever the ChangeAction getter does when read
                // has any effect. Nothing else here depends on attachChildren.
                _ = this.ChangeTracker.ChangeAction;
            }
        }
    }
}

/*
 * Maps one row of the dbo.ParcR table to a LINQ to SQL entity built on DbmEntity. Each column
 * property normalizes string input and raises changing and changed notifications through the base
 * class. It also refuses a direct change to a foreign-key code once the matching parent reference
 * is loaded or assigned. The five parent navigation properties keep both sides in step: they move
 * this row between the parents' collections and copy the parent's key into the raw column field. A
 * nested PK type turns the single identity key into a dynamic-LINQ filter, an expression tree or a
 * resource id, and the static FindByPK overloads all funnel into one query over dc.ParcR. Clone
 * copies fields with optional overrides, and ValidateChecks_All runs C# forms of the table's four
 * check constraints before an entity is attached for saving.
 */
using System;
using System.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    #region ParcR

    /// <summary>
    /// Definizione rigo parametrico
    /// </summary>
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.ParcR")]
    [global::Tornenix.DBM.Attributes.DbTable(Name = "dbo.ParcR", PrimaryKeys = "Id_ParcR")]
    [global::System.Diagnostics.DebuggerDisplay("ParcR [{Id_ParcR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class ParcR : global::Tornenix.DBM.DbmEntity, global::Tornenix.DBM.ISqlIdentity
    {
        /// <summary>
        /// Builds a fresh, unattached row with its own ChangeTracker. The two percentages are set
        /// to 0, matching the DefaultTS of "0" on their columns. Livello and RivalsaRitenuta keep
        /// the int default 0, which CK_ParcR_Livello and CK_ParcR_RivalsaRitenuta reject, so
        /// callers must set both to 1 or 2 before the row validates.
        /// </summary>
        public ParcR()
        {
            this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
            // Goes through the public setter, so the constructor value gets the same AdjustValue
            // treatment as any later assignment. AdjustValue is called with the not-null flag
            // (false) and length 4 for this char(4) Not Null column.
            this.CD_TipoRitenutaCassa_L1 = "    ";
            this.Perc_Imponibile = 0m;
            this.Perc_RitenutaCassa = 0m;
            // Each EntityRef starts with no loaded or assigned value. Because of that,
            // Cd_Aliquota, Cd_CGCausale, CD_CGContoParc, Cd_TipoReddito and Id_ParcT can be set
            // directly until the matching navigation property is assigned or loaded.
            this._Ref_Aliquota = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.Aliquota>);
            this._Ref_CGCausale = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGCausale>);
            this._Ref_CGContoParc = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGConto>);
            this._Ref_ParcT = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.ParcT>);
            this._Ref_TipoReddito = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.TipoReddito>);
        }

        /// <summary>
        /// Only stores the key and reads nothing from the database. Because the value goes through
        /// the Id_ParcR setter, any id other than 0 raises the usual change notifications on the
        /// new instance.
        /// </summary>
        public ParcR(int id_ParcR) : this()
        {
            this.Id_ParcR = id_ParcR;
        }

        #region Colonne
        /// <summary>
        /// Backing field for the identity key. The mapping marks the column database-generated with
        /// AutoSync on insert, so for a new row the value is filled in from the database after the
        /// insert rather than chosen by the caller.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_ParcR;

        /// <summary>
        /// Numero identificativo del rigo parametrico.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_ParcR", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Id_ParcR
        {
            get => this._Id_ParcR;
            set
            {
                // Equality guard shared by every column setter: assigning the value already held
                // raises no notifications. SendPropertyChanging receives both the old and the new
                // value before the field is overwritten.
                if (this._Id_ParcR != value)
                {
                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.Id_ParcR), this._Id_ParcR, value);
                    this._Id_ParcR = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.Id_ParcR));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_Aliquota;

        /// <summary>
        /// Codice dell’aliquota su cui agire
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Aliquota")]
        [global::System.Data.Linq.Mapping.Column(DbType = "char(3) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_Aliquota
        {
            // Reads are adjusted too, with the same arguments as the setter: nullable (true) and
            // length 3, matching char(3) Null. The check methods therefore see the adjusted form
            // even when the field was filled directly, as Clone does when no dictionary is given.
            get => base.AdjustValue(this._Cd_Aliquota, true, 3);
            set
            {
                // The incoming value is adjusted before the equality test, so two inputs that
                // adjust to the same string count as no change and raise no notifications.
                value = base.AdjustValue(value, true, 3);
                if (this._Cd_Aliquota != value)
                {
                    // Once Ref_Aliquota has been loaded or assigned, the code can only change
                    // through that reference. A direct assignment of a different value throws
                    // ForeignKeyReferenceAlreadyHasValueException, so the code and the referenced
                    // Aliquota cannot disagree.
                    if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.Cd_Aliquota), this._Cd_Aliquota, value);
                    this._Cd_Aliquota = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.Cd_Aliquota));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CGCausale;

        /// <summary>
        /// Codice della causale contabile da assegnare
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CGCausale")]
        [global::System.Data.Linq.Mapping.Column(DbType = "char(3) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_CGCausale
        {
            get => base.AdjustValue(this._Cd_CGCausale, true, 3);
            set
            {
                value = base.AdjustValue(value, true, 3);
                if (this._Cd_CGCausale != value)
                {
                    // Same rule as for Cd_Aliquota, tied to Ref_CGCausale. After that reference is
                    // loaded or assigned, change the causale through Ref_CGCausale instead.
                    if (this._Ref_CGCausale.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.Cd_CGCausale), this._Cd_CGCausale, value);
                    this._Cd_CGCausale = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.Cd_CGCausale));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _CD_CGContoParc;

        /// <summary>
        /// Codice del conto associato alla contabilizzazione dell’arrotondamento imponibile
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
        [global::System.Data.Linq.Mapping.Column(DbType = "char(12) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string CD_CGContoParc
        {
            // Length 12 here, matching char(12). The associated CGConto is matched on its
            // Cd_CGConto, not on a column with the same name as this one.
            get => base.AdjustValue(this._CD_CGContoParc, true, 12);
            set
            {
                value = base.AdjustValue(value, true, 12);
                if (this._CD_CGContoParc != value)
                {
                    // Locked once Ref_CGContoParc is loaded or assigned; that navigation setter is
                    // then the only way to change this code.
                    if (this._Ref_CGContoParc.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.CD_CGContoParc), this._CD_CGContoParc, value);
                    this._CD_CGContoParc = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.CD_CGContoParc));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_TipoReddito;

        /// <summary>
        /// Codice della tipologia di reddito per cui attribuire la ritenuta d’acconto
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "TipoReddito")]
        [global::System.Data.Linq.Mapping.Column(DbType = "char(2) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_TipoReddito
        {
            // Length 2, matching char(2) Null.
            get => base.AdjustValue(this._Cd_TipoReddito, true, 2);
            set
            {
                value = base.AdjustValue(value, true, 2);
                if (this._Cd_TipoReddito != value)
                {
                    // Locked once Ref_TipoReddito is loaded or assigned.
                    if (this._Ref_TipoReddito.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.Cd_TipoReddito), this._Cd_TipoReddito, value);
                    this._Cd_TipoReddito = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.Cd_TipoReddito));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _CD_TipoRitenutaCassa_L1;

        /// <summary>
        /// Codice tipo di ritenuta cassa previdenziale su imponibile netto imposte se causale di magazzio, lordo se causale cg
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, SqlUserTypeId = 175, ChkName = "CK_ParcR_CD_TipoRitenutaCassa_L1", ChkExpr = "([CD_TipoRitenutaCassa_L1]<>'')")]
        [global::System.Data.Linq.Mapping.Column(DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string CD_TipoRitenutaCassa_L1
        {
            // Unlike the other codes, this one passes false to AdjustValue, matching its Not Null
            // column. It has no parent reference, so it can be reassigned at any time. A value
            // made only of spaces still fails CK_ParcR_CD_TipoRitenutaCassa_L1.
            get => base.AdjustValue(this._CD_TipoRitenutaCassa_L1, false, 4);
            set
            {
                value = base.AdjustValue(value, false, 4);
                if (this._CD_TipoRitenutaCassa_L1 != value)
                {
                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.CD_TipoRitenutaCassa_L1), this._CD_TipoRitenutaCassa_L1, value);
                    this._CD_TipoRitenutaCassa_L1 = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.CD_TipoRitenutaCassa_L1));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _CD_TipoRitenutaCassa_L2;

        /// <summary>
        /// Codice tipo di ritenuta cassa previdenziale su imponibile al lordo imposte se causale di magazzio, netto se causale cg
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, SqlUserTypeId = 175)]
        [global::System.Data.Linq.Mapping.Column(DbType = "char(4) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string CD_TipoRitenutaCassa_L2
        {
            // Nullable counterpart of L1: AdjustValue gets true, and ValidateChecks_All runs no
            // check on this column.
            get => base.AdjustValue(this._CD_TipoRitenutaCassa_L2, true, 4);
            set
            {
                value = base.AdjustValue(value, true, 4);
                if (this._CD_TipoRitenutaCassa_L2 != value)
                {
                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.CD_TipoRitenutaCassa_L2), this._CD_TipoRitenutaCassa_L2, value);
                    this._CD_TipoRitenutaCassa_L2 = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.CD_TipoRitenutaCassa_L2));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_ParcT;

        /// <summary>
        /// Numero identificativo del parametro rigo che guida la registrazione fiscale.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "ParcT")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_ParcT", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Id_ParcT
        {
            // Integer key of the owning ParcT. The column is not nullable, and setting Ref_ParcT
            // to null writes 0 into the backing field.
            get => this._Id_ParcT;
            set
            {
                if (this._Id_ParcT != value)
                {
                    // Locked once Ref_ParcT is loaded or assigned; from then on the parent is
                    // changed by assigning Ref_ParcT.
                    if (this._Ref_ParcT.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.Id_ParcT), this._Id_ParcT, value);
                    this._Id_ParcT = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.Id_ParcT));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Livello;

        /// <summary>
        /// Livello per cui chiedere conferma per la cancellazione. (1= se non attribuito; 2= sempre)
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ChkName = "CK_ParcR_Livello", ChkExpr = "([Livello]=(1) OR [Livello]=(2))")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Livello", DbType = "int Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Livello
        {
            // The setter accepts any int. Only 1 and 2 pass CK_ParcR_Livello, which is checked
            // here by ValidateCheck_CK_ParcR_Livello and in the database.
            get => this._Livello;
            set
            {
                if (this._Livello != value)
                {
                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.Livello), this._Livello, value);
                    this._Livello = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.Livello));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Perc_Imponibile;

        /// <summary>
        /// Percentuale della quota imponibile
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Perc_Imponibile", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public decimal Perc_Imponibile
        {
            get => this._Perc_Imponibile;
            set
            {
                // No range or scale check is made here. The column is numeric(18,2) with a default
                // of 0.
                if (this._Perc_Imponibile != value)
                {
                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.Perc_Imponibile), this._Perc_Imponibile, value);
                    this._Perc_Imponibile = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.Perc_Imponibile));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Perc_RitenutaCassa;

        /// <summary>
        /// Percentuale ritenuta cassa non accreditata a terzi
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Perc_RitenutaCassa", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public decimal Perc_RitenutaCassa
        {
            get => this._Perc_RitenutaCassa;
            set
            {
                // No range check is made. Like Perc_Imponibile, this column is numeric(18,2) Not
                // Null with a default of 0.
                if (this._Perc_RitenutaCassa != value)
                {
                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.Perc_RitenutaCassa), this._Perc_RitenutaCassa, value);
                    this._Perc_RitenutaCassa = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.Perc_RitenutaCassa));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _RivalsaRitenuta;

        /// <summary>
        /// 1= rigo solo ritenuta cassa previdenziale, 2= solo rivalsa con aliquota
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ChkName = "CK_ParcR_RivalsaRitenuta", ChkExpr = "([RivalsaRitenuta]=(1) OR [RivalsaRitenuta]=(2))")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_RivalsaRitenuta", DbType = "int Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int RivalsaRitenuta
        {
            // Must be 1 or 2 under CK_ParcR_RivalsaRitenuta. It also decides whether Cd_Aliquota
            // must be empty (1) or filled (2) under CK_ParcR_CD_Aliquota, so the two are changed
            // together.
            get => this._RivalsaRitenuta;
            set
            {
                if (this._RivalsaRitenuta != value)
                {
                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.RivalsaRitenuta), this._RivalsaRitenuta, value);
                    this._RivalsaRitenuta = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.RivalsaRitenuta));
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Timestamp di riga per gestione optimistic concurrency
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
        public global::System.Data.Linq.Binary Ts
        {
            // Row version column, read back from the database after every insert and update
            // (AutoSync.Always). Because it is marked IsVersion, the update's concurrency check
            // compares it. Clone copies it, so a clone carries the same version as its source.
            get => this._Ts;
            set
            {
                if (this._Ts != value)
                {
                    this.SendPropertyChanging(nameof(global::Tornenix.ERP.DBM.ParcR.Ts), this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged(nameof(global::Tornenix.ERP.DBM.ParcR.Ts));
                }
            }
        }
        #endregion

        #region PrimaKey e FindByPk()
        /// <summary>
        /// Each key accessor builds a new value from the current Id_ParcR. A key taken before
        /// insert therefore keeps the id it was built with, 0 for a new row, even after the
        /// database assigns the identity.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnore()]
        public override global::Tornenix.DBM.IPK IPK => new PK(this.Id_ParcR);

        [global::Newtonsoft.Json.JsonIgnore()]
        public PK PK1 => new PK(this.Id_ParcR);

        [global::Newtonsoft.Json.JsonIgnore()]
        public override object[] PKAsObjectArray => new object[] { this.Id_ParcR };

        /// <summary>
        /// Single-element array because the primary key is only Id_ParcR; the text comes from the
        /// ToSqlLiteral extension.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnore()]
        public override string[] PKAsSqlLiteralArray => new string[] { this.Id_ParcR.ToSqlLiteral() };

        /// <summary>
        /// Classe che rappresenta la chiave primaria della tabella
        /// </summary>
        public class PK :
           global::Tornenix.DBM.IPK,
           global::Tornenix.DBM.IResourceId
        {
            // PK Generato in automatico

            public int Id_ParcR;

            /// <summary>
            /// Each PK of this table reports the ERP domain.
            /// </summary>
            public Domain Domain => Domain.ERP;


            // Metodi Generati e/o manuali

            private void initialize(
                int Id_ParcR
            )
            {
                // Every constructor overload ends in this one field assignment.
                this.Id_ParcR = Id_ParcR;
            }

            public PK(
                int Id_ParcR
            )
            {
                this.initialize(
                    Id_ParcR
                );
            }

            /// <summary>
            /// Reads only pk[0], through Convert.ToInt32. A boxed int, a long within int range or a
            /// numeric string all work: { "42" } yields 42. A null element converts to 0, an
            /// out-of-range number throws OverflowException and an empty array throws
            /// IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk, global::Tornenix.ERP.DBM.DC dc = null)
            {
                this.initialize(
                    Id_ParcR: global::System.Convert.ToInt32(pk[0])
                );
            }

            /// <summary>
            /// Decodes the resource id as a single int key and passes the resulting array to the
            /// object[] constructor, so the pk[0] conversion rules above apply.
            /// </summary>
            public PK(
                global::Tornenix.DBM.ResourceId resourceId,
                global::Tornenix.ERP.DBM.DC dc = null
            ) :
                this((object[])resourceId.DecodeKey(
                        typeof(int)),
                     dc)
            {
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // Builds a dynamic-LINQ filter on the key column, with the id formatted by the
                // ToDLinq extension.
                string filter = string.Format(
                    "Id_ParcR = {0}",
                    this.Id_ParcR.ToDLinq()
                );
                // A null, empty or whitespace extraFilter returns the key filter alone. Otherwise
                // the pattern "({0}) && ({1})" puts each part in parentheses and joins them with
                // &&. An extraFilter containing || therefore cannot widen the match past this key:
                // extra "Livello == 2" gives "(<key filter>) && (Livello == 2)".
                if (extraFilter.IsNullOrWhiteSpace())
                {
                    return filter;
                }
                return global::Tornenix.Extensions.String_Extensions.Merge("({0}) && ({1})", filter, extraFilter);
            }

            /// <summary>
            /// The lambda captures this PK object, not a copy of the id. If the public Id_ParcR
            /// field is changed afterwards, the expression filters by the new value when it is
            /// evaluated.
            /// </summary>
            public System.Linq.Expressions.Expression<System.Func<global::Tornenix.ERP.DBM.ParcR, bool>> ToWhere() =>
                e => e.Id_ParcR == this.Id_ParcR;

            /// <summary>
            /// Codifica la chiave primaria in un ResourceId
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes only the id; the PK(ResourceId) constructor turns the result back into a
                // key.
                return global::Tornenix.DBM.ResourceId.Encode(this.Id_ParcR);
            }

            /// <summary>
            /// Restituisce una stringa che rappresenta il PK corrente.
            /// </summary>
            /// <returns>stringa</returns>
            public override string ToString()
            {
                return this.Id_ParcR.ToString();
            }
        }

        /// <summary>
        /// Restituisce una stringa che rappresenta il record corrente tramite il suo PK.
        /// </summary>
        /// <returns>stringa</returns>
        public override string ToString()
        {
            // Unlike PK.ToString, includes the table and column name: id 42 gives "ParcR(Id_ParcR:
            // 42)".
            return string.Format("ParcR(Id_ParcR: {0})", this.Id_ParcR);
        }

        /// <summary>
        /// Traduce il resourceId in una stringa what where che sfrutta le proprietà estese {ToDLinqWhere}
        /// </summary>
        /// <returns></returns>
        public static string ToDLinqWhere(
            global::Tornenix.DBM.ResourceId resourceId,
            string extraFilter = null
        )
        {
            // Decodes the resource id without a data context, then reuses PK.ToDLinqWhere, so the
            // same empty-extraFilter rule applies.
            PK pk = new PK(resourceId, null);
            return pk.ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Traduce il proprio PK in un where
        /// </summary>
        /// <returns></returns>
        public static System.Linq.Expressions.Expression<System.Func<ParcR, bool>>
                      PkToWhere(object[] pks)
        {
            // Follows the PK(object[]) rules, so only the first element of pks is used.
            var pk = new PK(pks, null);
            return pk.ToWhere();
        }

        /// <summary>
        /// Restituisce un'interrogazione che seleziona la classe in base al proprio PK.
        /// L'interrogazione può essere successivamente estesa con ulteriori Where e/o Orderby e/o projection (Select).
        /// Non esegue l'interrogazione.
        /// </summary>
        /// <param name="dc">Dtai context</param>
        /// <param name="pk"> PK della classe</param>
        private static global::System.Linq.IQueryable<ParcR> findByPK(
            DC dc,
            int Id_ParcR
        ) =>
            from e in dc.ParcR
            where
                e.Id_ParcR == Id_ParcR
            select e;

        /// <summary>
        /// Carica un ParcR in base al proprio PK.
        /// </summary>
        /// <param name="dc">Dtai context</param>
        /// <param name="pk"> PK della classe</param>
        public static ParcR FindByPK(
            DC dc,
            int Id_ParcR,
            string extraWhere = null
        ) =>
            global::System.Linq.Queryable.FirstOrDefault(extraWhere == null ? findByPK(dc,
                                                                 Id_ParcR) : findByPK(dc,
                                                                 Id_ParcR).Where(extraWhere));

        /// <summary>
        /// Carica un ParcR in base al proprio PK.
        /// </summary>
        /// <param name="dc">Dtai context</param>
        /// <param name="pkRecord"> PK della classe</param>
        /// <param name="extraWhere">Ulteriore filtro, in aggiunto al FindByPK</param>
        public static ParcR FindByPK(
            DC dc,
            PK pk,
            string extraWhere = null
        ) =>
            FindByPK(dc, pk.Id_ParcR, extraWhere);

        /// <summary>
        /// Carica un ParcR in base al proprio PK.
        /// </summary>
        /// <param name="dc">Dtai context</param>
        /// <param name="pkRecord"> PK della classe</param>
        /// <param name="extraWhere">Ulteriore filtro, in aggiunto al FindByPK</param>
        public static ParcR FindByPK(
            DC dc,
            object[] pks,
            string extraWhere = null
        ) =>
            FindByPK(dc, new PK(pks, dc), extraWhere);

        /// <summary>
        /// Carica una classe in base al proprio PK.
        /// </summary>
        /// <param name="dc">Dtai context</param>
        /// <param name="projection">Nome delle property da caricare nell'oggetto di ritorno.
        /// L'oggetto da creare sarà di tipo anonymous type</param>
        /// <param name="pkRecord"> PK della classe</param>
        /// <param name="extraWhere">Ulteriore filtro, in aggiunto al FindByPK</param>
        /// <seealso cref="https://msdn.microsoft.com/it-it/library/bb548891%28v=vs.110%29.aspx?f=255&MSPPError=-2147217396"/>
        public static object FindByPK(
            DC dc,
            string projection,
            int Id_ParcR,
            string extraWhere = null
        )
        {
            // extraWhere is applied before the projection, so the filter refers to entity columns,
            // projected or not. A null projection returns the whole entity.
            global::System.Linq.IQueryable iq = findByPK(dc, Id_ParcR);
            // extraWhere is a dynamic-LINQ string from Tornenix.Linq.Dynamic, parsed at run time
            // against the ParcR columns; null skips it.
            if (extraWhere != null)
            {
                iq = iq.Where(extraWhere);
            }
            // Wraps the comma-separated member list in a dynamic-LINQ object initializer.
            // "Livello, Perc_Imponibile" becomes "new(Livello, Perc_Imponibile)", and the returned
            // object holds only those members.
            if (projection != null)
            {
                iq = iq.Select(String.Concat("new(",
                                             projection,
                                             ")"));
            }
            // Runs the query and materializes the rows. The filter is on the primary key, so at
            // most one row comes back. The result is null when the key does not exist or
            // extraWhere excludes the row.
            return iq
                    .ToList<object>()
                    .FirstOrDefault();
        }

        /// <summary>
        /// Carica una classe in base al proprio PK.
        /// </summary>
        /// <param name="dc">Dtai context</param>
        /// <param name="projection">Nome delle property da caricare nell'oggetto di ritorno.
        /// L'oggetto da creare sarà di tipo anonymous type.
        /// Se projection è vuota carica l'intera classe</param>
        /// <param name="pkRecord"> PK della classe</param>
        /// <param name="extraWhere">Ulteriore filtro, in aggiunto al FindByPK</param>
        public static object FindByPK(
            DC dc,
            string projection,
            PK pk,
            string extraWhere = null
        ) =>
            FindByPK(dc, projection, pk.Id_ParcR, extraWhere);

        /// <summary>
        /// Carica una classe in base al proprio PK.
        /// </summary>
        /// <param name="dc">Dtai context</param>
        /// <param name="projection">Nome delle property da caricare nell'oggetto di ritorno.
        /// L'oggetto da creare sarà di tipo anonymous type.
        /// Se projection è vuota carica l'intera classe</param>
        /// <param name="pkRecord"> PK della classe</param>
        /// <param name="extraWhere">Ulteriore filtro, in aggiunto al FindByPK</param>
        public static object FindByPK(
            DC dc,
            string projection,
            object[] pks,
            string extraWhere = null
        ) =>
            FindByPK(dc, projection, new PK(pks, dc), extraWhere);

        /// <summary>
        /// Carica una classe in base al proprio PK.
        /// </summary>
        /// <param name="dc">Dtai context</param>
        /// <param name="projection">Nome delle property da caricare nell'oggetto di ritorno.
        /// L'oggetto da creare sarà di tipo anonymous type</param>
        /// <param name="pkRecord"> PK della classe</param>
        /// <param name="extraWhere">Ulteriore filtro, in aggiunto al FindByPK</param>
        /// <seealso cref="https://msdn.microsoft.com/it-it/library/bb548891%28v=vs.110%29.aspx?f=255&MSPPError=-2147217396"/>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(
            DC dc,
            string projection,
            int Id_ParcR,
            string extraWhere = null
        )
        {
            // Builds the same query as the object-returning FindByPK, but returns a SqlDataReader
            // over the generated SQL instead of building objects.
            global::System.Linq.IQueryable iq = findByPK(dc, Id_ParcR);
            if (extraWhere != null)
            {
                iq = iq.Where(extraWhere);
            }
            if (projection != null)
            {
                iq = iq.Select(String.Concat("new(",
                                             projection,
                                             ")"));
            }
            // The reader is opened with CommandBehavior.Default, so closing it leaves the
            // connection open. The caller receives an open reader and must dispose it. With a
            // projection, only the listed columns come back.
            return ((global::System.Data.Linq.DataContext)dc)
                        .GetSqlCommand(iq)
                        .ExecReader(global::System.Data.CommandBehavior.Default);
        }

        /// <summary>
        /// Carica una classe in base al proprio PK.
        /// </summary>
        /// <param name="dc">Dtai context</param>
        /// <param name="projection">Nome delle property da caricare nell'oggetto di ritorno.
        /// L'oggetto da creare sarà di tipo anonymous type.
        /// Se projection è vuota carica l'intera classe.</param>
        /// <param name="pkRecord"> PK della classe</param>
        /// <param name="extraWhere">Ulteriore filtro, in aggiunto al FindByPK</param>        
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(
            DC dc,
            string projection,
            PK pk,
            string extraWhere = null
        ) =>
            FindByPK1(dc,
                     projection,
                     pk.Id_ParcR,
                     extraWhere);

        /// <summary>
        /// Carica una classe in base al proprio PK.
        /// </summary>
        /// <param name="dc">Dtai context</param>
        /// <param name="projection">Nome delle property da caricare nell'oggetto di ritorno.
        /// L'oggetto da creare sarà di tipo anonymous type.
        /// Se projection è vuota carica l'intera classe</param>
        /// <param name="pkRecord"> PK della classe</param>
        /// <param name="extraWhere">Ulteriore filtro, in aggiunto al FindByPK</param>        
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(
            DC dc,
            string projection,
            object[] pks,
            string extraWhere = null
        ) =>
            FindByPK1(dc,
                     projection,
                     new PK(pks, dc),
                     extraWhere);
        #endregion  PrimaKey e FindByPk

        #region AttachToContext()
        /// <summary>
        /// Attaches this ParcR to the context.
        /// </summary>
        /// <param name="dc"> the context</param>
        public void AttachToContext(global::Tornenix.ERP.DBM.DC dc, bool attachChildren = true)
        {
            // Saving through this model needs deferred loading turned off; with it on, the method
            // throws before anything is attached.
            if (dc.DeferredLoadingEnabled)
            {
                throw new global::System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            // The base class attaches the entity to the underlying LINQ to SQL DataContext.
            base.AttachToContext((global::System.Data.Linq.DataContext)dc);
            if (attachChildren)
            {
                // The ChangeAction value is read and then discarded, so attachChildren has an
                // effect only through that getter. ParcR declares only parent references and no
                // child collections.
                _ = this.ChangeTracker.ChangeAction;
            }
        }
        #endregion AttachToContext()

        #region Clone()

        /// <summary>
        /// Clone dell'oggetto corrente.
        /// </summary>
        /// <param name="changes">
        /// Se valorizzato rappresenta le property da non clonare (il cui valore è il valore della relativa chiave nel dictionary).
        /// </param>
        public ParcR Clone(
            global::System.Collections.Generic.Dictionary<string, object> changes = null
        )
        {
            // The constructor gives the copy its own ChangeTracker and empty parent references.
            // The clone therefore holds none of the source's loaded parents, such as Ref_Aliquota
            // or Ref_ParcT, and its foreign-key code setters stay unlocked.
            var retVal = new ParcR();

            if (changes == null)
            {
                // Non faccio alcuna CalculatedProperty, nessun Adjust, nessun Attach

                retVal._Id_ParcR = this._Id_ParcR;

                retVal._Cd_Aliquota = this._Cd_Aliquota;

                retVal._Cd_CGCausale = this._Cd_CGCausale;

                retVal._CD_CGContoParc = this._CD_CGContoParc;

                retVal._Cd_TipoReddito = this._Cd_TipoReddito;

                retVal._CD_TipoRitenutaCassa_L1 = this._CD_TipoRitenutaCassa_L1;

                retVal._CD_TipoRitenutaCassa_L2 = this._CD_TipoRitenutaCassa_L2;

                retVal._Id_ParcT = this._Id_ParcT;

                retVal._Livello = this._Livello;

                retVal._Perc_Imponibile = this._Perc_Imponibile;

                retVal._Perc_RitenutaCassa = this._Perc_RitenutaCassa;

                retVal._RivalsaRitenuta = this._RivalsaRitenuta;

                // Key and row version are copied as well, so the clone describes the same row as
                // its source.
                retVal._Ts = this._Ts;
            }
            else
            {

                // Each field is looked up in the dictionary by its property name, with the source
                // value as fallback. Per the method's summary, { "Livello": 2 } gives a clone
                // equal to the source except Livello = 2. The keys must match these exact property
                // names.
                retVal._Id_ParcR = changes.GetValueOrDefault<int>("Id_ParcR", this._Id_ParcR);

                // In this branch every string, overridden or copied, is adjusted again with the
                // same flag and length as its setter. Int, decimal and Ts values are stored as
                // returned.
                retVal._Cd_Aliquota = base.AdjustValue(
                    changes.GetValueOrDefault<string>("Cd_Aliquota", this._Cd_Aliquota),
                    true,
                    3
                );

                retVal._Cd_CGCausale = base.AdjustValue(
                    changes.GetValueOrDefault<string>("Cd_CGCausale", this._Cd_CGCausale),
                    true,
                    3
                );

                retVal._CD_CGContoParc = base.AdjustValue(
                    changes.GetValueOrDefault<string>("CD_CGContoParc", this._CD_CGContoParc),
                    true,
                    12
                );

                retVal._Cd_TipoReddito = base.AdjustValue(
                    changes.GetValueOrDefault<string>("Cd_TipoReddito", this._Cd_TipoReddito),
                    true,
                    2
                );

                retVal._CD_TipoRitenutaCassa_L1 = base.AdjustValue(
                    changes.GetValueOrDefault<string>("CD_TipoRitenutaCassa_L1", this._CD_TipoRitenutaCassa_L1),
                    false,
                    4
                );

                retVal._CD_TipoRitenutaCassa_L2 = base.AdjustValue(
                    changes.GetValueOrDefault<string>("CD_TipoRitenutaCassa_L2", this._CD_TipoRitenutaCassa_L2),
                    true,
                    4
                );

                retVal._Id_ParcT = changes.GetValueOrDefault<int>("Id_ParcT", this._Id_ParcT);

                retVal._Livello = changes.GetValueOrDefault<int>("Livello", this._Livello);

                retVal._Perc_Imponibile = changes.GetValueOrDefault<decimal>("Perc_Imponibile", this._Perc_Imponibile);

                retVal._Perc_RitenutaCassa = changes.GetValueOrDefault<decimal>("Perc_RitenutaCassa", this._Perc_RitenutaCassa);

                retVal._RivalsaRitenuta = changes.GetValueOrDefault<int>("RivalsaRitenuta", this._RivalsaRitenuta);

                retVal._Ts = changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Ts", this._Ts);
            }

            return retVal;
        }

        /// <summary>
        /// Lets code that holds only the DbmEntity base clone a ParcR. It forwards to Clone, so a
        /// null dictionary means a raw field copy.
        /// </summary>
        public override object CloneBase(
            global::System.Collections.Generic.Dictionary<string, object> changes
        )
        {
            return this.Clone(changes);
        }
        #endregion Clone()

        #region Metodi OriginalValue
        /// <summary>
        /// The base class does the lookup; the cast narrows its result to ParcR.
        /// </summary>
        public ParcR GetOriginalEntity()
        {
            return (ParcR)base.GetOriginalEntity<ParcR>();
        }

        /// <summary>
        /// The lambda names the member to look up, for example p =&gt; p.Livello.
        /// </summary>
        public T GetMemberOriginalValue<T>(
            System.Linq.Expressions.Expression<System.Func<global::Tornenix.ERP.DBM.ParcR, T>> lamdba)
        {
            return base.GetMemberOriginalValue<ParcR, T>(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<global::Tornenix.ERP.DBM.ParcR, T>> lamdba)
        {
            return base.IsMemberModified<ParcR, T>(lamdba);
        }
        #endregion Metodi OriginalValue

        #region Check ChekClass e definite in DB
        /// <summary>
        /// Verifica completa di tutti i constraint definiti via codice e nel database
        /// </summary>
        public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null)
        {
            // A null list is replaced so the check methods can always call Add. In that case the
            // collected names never reach the caller, and only the return value matters.
            messages = messages ?? new System.Collections.Generic.List<string>();

            // Every check runs even after one has failed, so messages ends up with the name of
            // each failing constraint, not just the first. Example: if only Livello is 3, the list
            // gains "CK_ParcR_Livello" and the result is false.
            bool value = true;
            if (!this.ValidateCheck_CK_ParcR_CD_Aliquota(messages))
            {
                value = false;
            }

            if (!this.ValidateCheck_CK_ParcR_CD_TipoRitenutaCassa_L1(messages))
            {
                value = false;
            }

            if (!this.ValidateCheck_CK_ParcR_Livello(messages))
            {
                value = false;
            }

            if (!this.ValidateCheck_CK_ParcR_RivalsaRitenuta(messages))
            {
                value = false;
            }

            return value;
        }

        [global::Tornenix.DBM.Attributes.CheckMethod(
            Name = @"CK_ParcR_CD_Aliquota",
            SourceSQL = "([CD_Aliquota]<>'' AND [RivalsaRitenuta]=(2) OR [CD_Aliquota]='' AND [RivalsaRitenuta]=(1))",
            Columns = "Cd_Aliquota,RivalsaRitenuta",
            SourceCS = @"(sf.OR(sf.AND(sf.NE(Cd_Aliquota, String.Empty), RivalsaRitenuta == 2), sf.AND(sf.EQ(Cd_Aliquota, String.Empty), RivalsaRitenuta == 1))).IsNotFalse()",
            SourceTS = @"sf.IsNotFalse(sf.OR(sf.AND(sf.NE({0}.Cd_Aliquota, """"), sf.EQ({0}.RivalsaRitenuta, 2)), sf.AND(sf.EQ({0}.Cd_Aliquota, """"), sf.EQ({0}.RivalsaRitenuta, 1))))"
        )]
        public bool ValidateCheck_CK_ParcR_CD_Aliquota(System.Collections.Generic.List<string> messages)
        {
            // The expression is the one recorded as SourceCS in the attribute, and SourceSQL
            // records the database constraint of the same name. Per that SQL, a non-empty aliquota
            // code requires RivalsaRitenuta 2 and an empty one requires 1. Example: a filled code
            // with RivalsaRitenuta 1 fails, and so does an empty code with 2.
            if ((sf.OR(sf.AND(sf.NE(Cd_Aliquota, string.Empty), RivalsaRitenuta == 2), sf.AND(sf.EQ(Cd_Aliquota, string.Empty), RivalsaRitenuta == 1))).IsNotFalse())
            {
                return true;
            }

            // The constraint name itself is what gets reported; ValidateChecks_All collects these
            // names.
            messages.Add("CK_ParcR_CD_Aliquota");
            return false;
        }

        [global::Tornenix.DBM.Attributes.CheckMethod(
            Name = @"CK_ParcR_CD_TipoRitenutaCassa_L1",
            SourceSQL = "([CD_TipoRitenutaCassa_L1]<>'')",
            Columns = "CD_TipoRitenutaCassa_L1",
            SourceCS = "CD_TipoRitenutaCassa_L1.TrimEnd() != String.Empty",
            SourceTS = @"sf.IsNotFalse(sf.NE({0}.CD_TipoRitenutaCassa_L1, """"))"
        )]
        public bool ValidateCheck_CK_ParcR_CD_TipoRitenutaCassa_L1(System.Collections.Generic.List<string> messages)
        {
            // Trailing spaces are ignored, so a code made only of spaces fails. Because the column
            // is char(4), values read from the database are padded with trailing spaces, and
            // trimming keeps a real short code passing.
            if (CD_TipoRitenutaCassa_L1.TrimEnd() != string.Empty)
            {
                return true;
            }

            messages.Add("CK_ParcR_CD_TipoRitenutaCassa_L1");
            return false;
        }

        [global::Tornenix.DBM.Attributes.CheckMethod(
            Name = @"CK_ParcR_Livello",
            SourceSQL = "([Livello]=(1) OR [Livello]=(2))",
            Columns = "Livello",
            SourceCS = "sf.In(Livello, 1, 2)",
            SourceTS = "sf.IsNotFalse(({0}.Livello === 1 || {0}.Livello === 2))"
        )]
        public bool ValidateCheck_CK_ParcR_Livello(System.Collections.Generic.List<string> messages)
        {
            // Per SourceSQL, only 1 and 2 pass. The 0 that a new instance holds fails and adds
            // "CK_ParcR_Livello".
            if (sf.In(Livello, 1, 2))
            {
                return true;
            }

            messages.Add("CK_ParcR_Livello");
            return false;
        }

        [global::Tornenix.DBM.Attributes.CheckMethod(
            Name = @"CK_ParcR_RivalsaRitenuta",
            SourceSQL = "([RivalsaRitenuta]=(1) OR [RivalsaRitenuta]=(2))",
            Columns = "RivalsaRitenuta",
            SourceCS = "sf.In(RivalsaRitenuta, 1, 2)",
            SourceTS = "sf.IsNotFalse(({0}.RivalsaRitenuta === 1 || {0}.RivalsaRitenuta === 2))"
        )]
        public bool ValidateCheck_CK_ParcR_RivalsaRitenuta(System.Collections.Generic.List<string> messages)
        {
            // Same 1-or-2 rule for RivalsaRitenuta. A row can pass this check and still fail
            // CK_ParcR_CD_Aliquota, which ties this value to whether Cd_Aliquota is empty.
            if (sf.In(RivalsaRitenuta, 1, 2))
            {
                return true;
            }

            messages.Add("CK_ParcR_RivalsaRitenuta");
            return false;
        }
        #endregion Check ChekClass e definite in DB

        #region Navigazioni Andata (verso altre classi)
        /// <summary>
        /// Parent reference for Cd_Aliquota, matched on Cd_Aliquota on both sides. The association
        /// is nullable, so clearing it is allowed and leaves the code null.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_ParcR_CD_Aliquota", Storage = "_Ref_Aliquota", ThisKey = "Cd_Aliquota", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [global::Newtonsoft.Json.JsonIgnore()]
        public global::Tornenix.ERP.DBM.Aliquota Ref_Aliquota
        {
            get
            {
                return this._Ref_Aliquota.Entity;
            }
            set
            {
                global::Tornenix.ERP.DBM.Aliquota previousValue = this._Ref_Aliquota.Entity;
                // The second condition lets even a first assignment of the current value, null
                // included, go through. That marks the reference as assigned, which from then on
                // locks the Cd_Aliquota setter.
                if (previousValue != value || _Ref_Aliquota.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_Aliquota");
                    if (previousValue != null)
                    {
                        // The reference is cleared before the old parent's Set_ParcR is updated,
                        // so during that Remove this row already reports no Aliquota.
                        this._Ref_Aliquota.Entity = null;
                        previousValue.Set_ParcR.Remove(this);
                    }
                    this._Ref_Aliquota.Entity = value;
                    if (value != null)
                    {
                        value.Set_ParcR.Add(this);
                        // The key is written to the field, not through Cd_Aliquota, whose setter
                        // would throw now that the reference is assigned. No separate Cd_Aliquota
                        // notification is raised.
                        this._Cd_Aliquota = value.Cd_Aliquota;
                    }
                    else
                    {
                        // Clearing the reference sets the code to null, which the nullable column
                        // allows.
                        this._Cd_Aliquota = default(string);
                    }
                    this.SendPropertyChanged("Ref_Aliquota");
                }
            }
        }

        /// <summary>
        /// Same synchronization as Ref_Aliquota, with Cd_CGCausale as the key on both sides and the
        /// causale's Set_ParcR as the child collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_ParcR_CD_CGCausale", Storage = "_Ref_CGCausale", ThisKey = "Cd_CGCausale", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [global::Newtonsoft.Json.JsonIgnore()]
        public global::Tornenix.ERP.DBM.CGCausale Ref_CGCausale
        {
            get
            {
                return this._Ref_CGCausale.Entity;
            }
            set
            {
                global::Tornenix.ERP.DBM.CGCausale previousValue = this._Ref_CGCausale.Entity;
                if (previousValue != value || _Ref_CGCausale.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_CGCausale");
                    if (previousValue != null)
                    {
                        this._Ref_CGCausale.Entity = null;
                        previousValue.Set_ParcR.Remove(this);
                    }
                    this._Ref_CGCausale.Entity = value;
                    if (value != null)
                    {
                        value.Set_ParcR.Add(this);
                        this._Cd_CGCausale = value.Cd_CGCausale;
                    }
                    else
                    {
                        this._Cd_CGCausale = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGCausale");
                }
            }
        }

        /// <summary>
        /// Here the keys differ: this row's CD_CGContoParc points at the account's Cd_CGConto. The
        /// account tracks these rows in Set_ParcRParc, not Set_ParcR.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_ParcR_CD_CGContoParc", Storage = "_Ref_CGContoParc", ThisKey = "CD_CGContoParc", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [global::Newtonsoft.Json.JsonIgnore()]
        public global::Tornenix.ERP.DBM.CGConto Ref_CGContoParc
        {
            get
            {
                return this._Ref_CGContoParc.Entity;
            }
            set
            {
                global::Tornenix.ERP.DBM.CGConto previousValue = this._Ref_CGContoParc.Entity;
                if (previousValue != value || _Ref_CGContoParc.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_CGContoParc");
                    if (previousValue != null)
                    {
                        this._Ref_CGContoParc.Entity = null;
                        previousValue.Set_ParcRParc.Remove(this);
                    }
                    this._Ref_CGContoParc.Entity = value;
                    if (value != null)
                    {
                        value.Set_ParcRParc.Add(this);
                        // Copies the account's Cd_CGConto into the CD_CGContoParc field directly,
                        // since that setter would throw once the reference is assigned.
                        this._CD_CGContoParc = value.Cd_CGConto;
                    }
                    else
                    {
                        this._CD_CGContoParc = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGContoParc");
                }
            }
        }

        /// <summary>
        /// The only non-nullable parent. With DeleteOnNull, LINQ to SQL deletes this row on submit
        /// when the reference is set to null, and the CASCADE rule deletes ParcR rows when their
        /// ParcT is deleted in the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_ParcR_ParcT", Storage = "_Ref_ParcT", ThisKey = "Id_ParcT", OtherKey = "Id_ParcT", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
        [global::Newtonsoft.Json.JsonIgnore()]
        public global::Tornenix.ERP.DBM.ParcT Ref_ParcT
        {
            get
            {
                return this._Ref_ParcT.Entity;
            }
            set
            {
                global::Tornenix.ERP.DBM.ParcT previousValue = this._Ref_ParcT.Entity;
                if (previousValue != value || _Ref_ParcT.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_ParcT");
                    if (previousValue != null)
                    {
                        this._Ref_ParcT.Entity = null;
                        previousValue.Set_ParcR.Remove(this);
                    }
                    this._Ref_ParcT.Entity = value;
                    if (value != null)
                    {
                        value.Set_ParcR.Add(this);
                        // Copies the parent's identity into the field. For a parent not yet
                        // inserted, this copies whatever Id_ParcT the parent holds at that moment.
                        this._Id_ParcT = value.Id_ParcT;
                    }
                    else
                    {
                        // With no parent, the int key falls back to 0.
                        this._Id_ParcT = default(int);
                    }
                    this.SendPropertyChanged("Ref_ParcT");
                }
            }
        }

        /// <summary>
        /// Same pattern for the income type, matched on Cd_TipoReddito on both sides.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_ParcR_CD_TipoReddito", Storage = "_Ref_TipoReddito", ThisKey = "Cd_TipoReddito", OtherKey = "Cd_TipoReddito", IsForeignKey = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [global::Newtonsoft.Json.JsonIgnore()]
        public global::Tornenix.ERP.DBM.TipoReddito Ref_TipoReddito
        {
            get
            {
                return this._Ref_TipoReddito.Entity;
            }
            set
            {
                global::Tornenix.ERP.DBM.TipoReddito previousValue = this._Ref_TipoReddito.Entity;
                if (previousValue != value || _Ref_TipoReddito.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_TipoReddito");
                    if (previousValue != null)
                    {
                        this._Ref_TipoReddito.Entity = null;
                        previousValue.Set_ParcR.Remove(this);
                    }
                    this._Ref_TipoReddito.Entity = value;
                    if (value != null)
                    {
                        value.Set_ParcR.Add(this);
                        this._Cd_TipoReddito = value.Cd_TipoReddito;
                    }
                    else
                    {
                        this._Cd_TipoReddito = default(string);
                    }
                    this.SendPropertyChanged("Ref_TipoReddito");
                }
            }
        }

        /// <summary>
        /// Holders for the five parent references. Each records whether a value was loaded or
        /// assigned, which is what the foreign-key code setters test before allowing a change.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.Aliquota> _Ref_Aliquota;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGCausale> _Ref_CGCausale;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGConto> _Ref_CGContoParc;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.ParcT> _Ref_ParcT;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.TipoReddito> _Ref_TipoReddito;
        #endregion Navigazioni Andata (verso altre classi)

        #region Implementazione ISqlIdentity
        /// <summary>
        /// Exposes the identity column under ISqlIdentity. The setter goes through Id_ParcR, so
        /// assignments raise the same change notifications.
        /// </summary>
        public int SqlIdentityProperty
        {
            get
            {
                return this.Id_ParcR;
            }
            set
            {
                this.Id_ParcR = value;
            }
        }
        #endregion Implementazione ISqlIdentity
    }
    #endregion ParcR
}

/*
 * Maps one slice of the DORig row's columns, CAPartenza through DataDoc, onto properties of a
 * partial LINQ to SQL entity class. Each settable property keeps a private backing field. Its
 * setter compares the old and new value and, only on a real change, raises SendPropertyChanging
 * with both values, writes the field, then raises SendPropertyChanged. String and date values pass
 * through AdjustValue in both getter and setter. Most code setters throw
 * ForeignKeyReferenceAlreadyHasValueException once their association reference is loaded or
 * assigned, so a key column and its related object cannot drift apart. Columns marked
 * IsDbGenerated or AutoSync.Always are read back from the database after saves, and DataConsegna_R
 * is a server-computed column that also has an in-memory counterpart.
 */
using System;
using Tornenix.DBM.Attributes;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    public partial class DORig : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
    {
        #region CAPartenza : smallint(16, NULL) 
        /// <summary>
        /// The Column attribute names this field as Storage, so LINQ to SQL writes it directly when
        /// materializing a row. Values loaded from the database therefore bypass the setter and
        /// raise no change notifications.
        /// </summary>
        private short _CAPartenza;
        /// <summary>
        /// UpdateCheck.WhenChanged puts this column into the optimistic concurrency check only when
        /// the entity changed it. CanBeNull = false matches the non-nullable short.
        /// </summary>
        [Column(Storage = "_CAPartenza", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Precision = 5, Length = 2, SqlUserTypeId = 52, DefaultTS = "0")]
        public short CAPartenza
        {
            // Plain pass-through: a non-nullable numeric column needs no AdjustValue step, unlike
            // the string and date properties below.
            get { return this._CAPartenza; }
            set
            {
                // The equality guard keeps a reassignment of the current value from raising either
                // notification. For example, setting 3 when the field already holds 3 does
                // nothing.
                if ((_CAPartenza != value))
                {
                    // Changing is raised before the field is written and carries both old and new
                    // values, so a listener still sees the prior state. Changed follows the write,
                    // and every setter in this class keeps that order.
                    this.SendPropertyChanging("CAPartenza", _CAPartenza, value);
                    this._CAPartenza = value;
                    this.SendPropertyChanged("CAPartenza");
                }
            }
        }
        #endregion //CAPartenza

        #region Cambio : numeric(18, 6) Not Null
        /// <summary>
        /// IsDbGenerated with AutoSync.Always makes LINQ to SQL read this column back after insert
        /// and update. What the database holds then replaces whatever was assigned here. ColumnEx
        /// records a default of 1 and a check that the value be greater than zero.
        /// </summary>
        private decimal _Cambio;
        /// <summary>
        /// Valore del cambio.
        /// </summary>
        [Column(Storage = "_Cambio", DbType = "numeric(18,6) Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Precision = 18, Scale = 6, Length = 9, SqlUserTypeId = 108, DefaultTS = "1", ChkExpr = "([Cambio]>(0))", ChkName = "CK_DORig_Cambio", Description = "Valore del cambio.")]
        public decimal Cambio
        {
            get { return this._Cambio; }
            set
            {
                // Decimal equality is numeric, not textual. 1.0m and 1.000000m compare equal, so
                // changing only the scale raises no notification.
                if ((_Cambio != value))
                {
                    this.SendPropertyChanging("Cambio", _Cambio, value);
                    this._Cambio = value;
                    this.SendPropertyChanged("Cambio");
                }
            }
        }
        #endregion //Cambio

        #region Cd_Aliquota : char(3, NULL) 
        /// <summary>
        /// No Storage is named, so LINQ to SQL sets this column through the property itself on
        /// load. Values read from the database therefore also pass through AdjustValue and the
        /// reference guard below.
        /// </summary>
        private string _Cd_Aliquota;
        /// <summary>
        /// Codice aliquota IVA.  Obbligatorio per righe in cui PrezzoTotaleV != 0
        /// </summary>
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Aliquota", Description = "Codice aliquota IVA.  Obbligatorio per righe in cui PrezzoTotaleV != 0")]
        public string Cd_Aliquota
        {
            // The getter applies the same AdjustValue(…, true, 3) call as the setter. What callers
            // read thus matches the form the setter compares against.
            get { return this.AdjustValue(_Cd_Aliquota, true, 3); }
            set
            {
                // The incoming value is adjusted before the comparison. Two inputs that
                // AdjustValue maps to the same string count as equal and raise nothing.
                value = this.AdjustValue(value, true, 3);
                if ((_Cd_Aliquota != value))
                {
                    // Once the associated Aliquota reference has been loaded or assigned, the key
                    // may only change through that reference. Writing the key column directly
                    // throws, which prevents the code and the related object from disagreeing.
                    if (_Ref_Aliquota.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Notifications are sent only after the guard passes, so a rejected change
                    // leaves the field and any listeners untouched.
                    this.SendPropertyChanging("Cd_Aliquota", _Cd_Aliquota, value);
                    this._Cd_Aliquota = value;
                    this.SendPropertyChanged("Cd_Aliquota");
                }
            }
        }
        #endregion //Cd_Aliquota

        #region Cd_Aliquota_E : char(3, NULL) 
        /// <summary>
        /// Guarded by its own association field, separate from Cd_Aliquota's. A loaded reference on
        /// one code never blocks changes to the other, even though both carry the same VEName.
        /// </summary>
        private string _Cd_Aliquota_E;
        /// <summary>
        /// Eventuale codice di esenzione riportato dalla testa.
        /// </summary>
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Aliquota", Description = "Eventuale codice di esenzione riportato dalla testa.")]
        public string Cd_Aliquota_E
        {
            get { return this.AdjustValue(_Cd_Aliquota_E, true, 3); }
            set
            {
                value = this.AdjustValue(value, true, 3);
                if ((_Cd_Aliquota_E != value))
                {
                    // Same rule as Cd_Aliquota: with the exemption reference loaded or assigned, a
                    // direct edit of this code throws.
                    if (_Ref_Aliquota_E.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_Aliquota_E", _Cd_Aliquota_E, value);
                    this._Cd_Aliquota_E = value;
                    this.SendPropertyChanged("Cd_Aliquota_E");
                }
            }
        }
        #endregion //Cd_Aliquota_E

        #region Cd_Aliquota_R : char(3, NULL) 
        /// <summary>
        /// Marked IsDbGenerated with AutoSync.Always, so a value set here is overwritten by the
        /// database's value after each save. It still has its own reference guard.
        /// </summary>
        private string _Cd_Aliquota_R;
        /// <summary>
        /// Codice aliquota effettivo utilizzato per il calcolo dell'imposta sulle righe.
        /// </summary>
        [Column(DbType = "char(3) Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice aliquota effettivo utilizzato per il calcolo dell'imposta sulle righe.")]
        public string Cd_Aliquota_R
        {
            get { return this.AdjustValue(_Cd_Aliquota_R, true, 3); }
            set
            {
                value = this.AdjustValue(value, true, 3);
                if ((_Cd_Aliquota_R != value))
                {
                    // The reference check runs before any notification, so a blocked assignment
                    // raises no Changing event.
                    if (_Ref_Aliquota_R.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_Aliquota_R", _Cd_Aliquota_R, value);
                    this._Cd_Aliquota_R = value;
                    this.SendPropertyChanged("Cd_Aliquota_R");
                }
            }
        }
        #endregion //Cd_Aliquota_R

        #region Cd_AR : varchar(20, NULL) 
        /// <summary>
        /// ColumnEx records a check that the code equal its upper-case form under a case-sensitive
        /// collation. A code such as "ab12" would therefore fail that constraint, while "AB12"
        /// passes.
        /// </summary>
        private string _Cd_AR;
        /// <summary>
        /// Codice Articolo  NULL se riga descrittiva  
        /// </summary>
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "AR", Description = "Codice Articolo  NULL se riga descrittiva  ", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", ChkName = "CK_DORig_Cd_AR")]
        public string Cd_AR
        {
            // Varchar columns call AdjustValue without a length, while fixed-width char columns
            // pass their width: 3 for Cd_Aliquota, 7 for Cd_CF, 12 for Cd_CGConto.
            get { return this.AdjustValue(_Cd_AR, true); }
            set
            {
                value = this.AdjustValue(value, true);
                if ((_Cd_AR != value))
                {
                    // Two references guard the article code: the article itself and the lot. If
                    // either has been loaded or assigned, changing Cd_AR throws.
                    if (_Ref_AR.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // This lot check also appears in Cd_ARLotto's setter. A loaded lot reference
                    // therefore freezes both the lot code and the article code.
                    if (_Ref_ARLotto.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_AR", _Cd_AR, value);
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }
        #endregion //Cd_AR

        #region Cd_ARLotto : varchar(20, NULL) 
        /// <summary>
        /// Only the lot reference guards this code. A loaded article reference does not block
        /// changing the lot code.
        /// </summary>
        private string _Cd_ARLotto;
        /// <summary>
        /// Codice del lotto
        /// </summary>
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "ARLotto", Description = "Codice del lotto")]
        public string Cd_ARLotto
        {
            get { return this.AdjustValue(_Cd_ARLotto, true); }
            set
            {
                value = this.AdjustValue(value, true);
                if ((_Cd_ARLotto != value))
                {
                    // Throws before notifying if the lot object is already attached, matching the
                    // guard order used in the other code setters.
                    if (_Ref_ARLotto.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_ARLotto", _Cd_ARLotto, value);
                    this._Cd_ARLotto = value;
                    this.SendPropertyChanged("Cd_ARLotto");
                }
            }
        }
        #endregion //Cd_ARLotto

        #region Cd_ARMisura : char(2, NULL) 
        /// <summary>
        /// AutoSync.Always without IsDbGenerated: LINQ to SQL still reads this column back after
        /// insert and update. A value changed on the database side during save replaces the one set
        /// here.
        /// </summary>
        private string _Cd_ARMisura;
        /// <summary>
        /// Codice unità di misura.  Obbligatorio se viene Qta != 0
        /// </summary>
        [Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "ARMisura", Description = "Codice unità di misura.  Obbligatorio se viene Qta != 0")]
        public string Cd_ARMisura
        {
            // Fixed width 2, matching char(2).
            get { return this.AdjustValue(_Cd_ARMisura, true, 2); }
            set
            {
                value = this.AdjustValue(value, true, 2);
                if ((_Cd_ARMisura != value))
                {
                    if (_Ref_ARMisura.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_ARMisura", _Cd_ARMisura, value);
                    this._Cd_ARMisura = value;
                    this.SendPropertyChanged("Cd_ARMisura");
                }
            }
        }
        #endregion //Cd_ARMisura

        #region Cd_CACda : varchar(20, NULL) 
        /// <summary>
        /// No summary and no description in ColumnEx. The setter follows the usual adjust, compare,
        /// guard, notify sequence against its CACda reference.
        /// </summary>
        private string _Cd_CACda;
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "CACda")]
        public string Cd_CACda
        {
            get { return this.AdjustValue(_Cd_CACda, true); }
            set
            {
                value = this.AdjustValue(value, true);
                if ((_Cd_CACda != value))
                {
                    // A direct edit throws while the CACda reference is loaded or assigned.
                    if (_Ref_CACda.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CACda", _Cd_CACda, value);
                    this._Cd_CACda = value;
                    this.SendPropertyChanged("Cd_CACda");
                }
            }
        }
        #endregion //Cd_CACda

        #region Cd_CAFormula : varchar(20, NULL) 
        /// <summary>
        /// Varchar(20) code guarded by the CAFormula reference, the same way Cd_CACda is guarded by
        /// its own.
        /// </summary>
        private string _Cd_CAFormula;
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "CAFormula")]
        public string Cd_CAFormula
        {
            get { return this.AdjustValue(_Cd_CAFormula, true); }
            set
            {
                value = this.AdjustValue(value, true);
                if ((_Cd_CAFormula != value))
                {
                    if (_Ref_CAFormula.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CAFormula", _Cd_CAFormula, value);
                    this._Cd_CAFormula = value;
                    this.SendPropertyChanged("Cd_CAFormula");
                }
            }
        }
        #endregion //Cd_CAFormula

        #region Cd_CAVda : char(12, NULL) 
        /// <summary>
        /// Char(12) code, so AdjustValue receives length 12 in both accessors.
        /// </summary>
        private string _Cd_CAVda;
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CAVda")]
        public string Cd_CAVda
        {
            get { return this.AdjustValue(_Cd_CAVda, true, 12); }
            set
            {
                value = this.AdjustValue(value, true, 12);
                if ((_Cd_CAVda != value))
                {
                    // A direct edit throws while the CAVda reference is loaded or assigned.
                    if (_Ref_CAVda.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CAVda", _Cd_CAVda, value);
                    this._Cd_CAVda = value;
                    this.SendPropertyChanged("Cd_CAVda");
                }
            }
        }
        #endregion //Cd_CAVda

        #region Cd_CF : char(7, NULL) 
        /// <summary>
        /// Database-generated with AutoSync.Always, yet still settable and guarded. After a save
        /// the entity holds the database's value, whatever was assigned before.
        /// </summary>
        private string _Cd_CF;
        /// <summary>
        /// Codice Cliente/Fornitore  
        /// </summary>
        [Column(DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 7, SqlUserTypeId = 175, Description = "Codice Cliente/Fornitore  ")]
        public string Cd_CF
        {
            // Fixed width 7, matching char(7).
            get { return this.AdjustValue(_Cd_CF, true, 7); }
            set
            {
                value = this.AdjustValue(value, true, 7);
                if ((_Cd_CF != value))
                {
                    if (_Ref_CF.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CF", _Cd_CF, value);
                    this._Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }
        #endregion //Cd_CF

        #region Cd_CGConto : char(12, NULL) 
        /// <summary>
        /// Char(12) account code guarded by the CGConto reference.
        /// </summary>
        private string _Cd_CGConto;
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
        public string Cd_CGConto
        {
            get { return this.AdjustValue(_Cd_CGConto, true, 12); }
            set
            {
                value = this.AdjustValue(value, true, 12);
                if ((_Cd_CGConto != value))
                {
                    if (_Ref_CGConto.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CGConto", _Cd_CGConto, value);
                    this._Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }
        #endregion //Cd_CGConto

        #region Cd_DO : char(3, NULL) 
        /// <summary>
        /// Database-generated and always synced, like Cd_CF. A value assigned here lasts only until
        /// the next save reads the column back.
        /// </summary>
        private string _Cd_DO;
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 3, SqlUserTypeId = 175)]
        public string Cd_DO
        {
            get { return this.AdjustValue(_Cd_DO, true, 3); }
            set
            {
                value = this.AdjustValue(value, true, 3);
                if ((_Cd_DO != value))
                {
                    if (_Ref_DO.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_DO", _Cd_DO, value);
                    this._Cd_DO = value;
                    this.SendPropertyChanged("Cd_DO");
                }
            }
        }
        #endregion //Cd_DO

        #region Cd_DOSottoCommessa : varchar(20, NULL) 
        /// <summary>
        /// Subject to the same upper-case check recorded in ColumnEx as Cd_AR. Lower-case codes
        /// would fail it.
        /// </summary>
        private string _Cd_DOSottoCommessa;
        /// <summary>
        /// Codice della Commessa
        /// </summary>
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "DOSottoCommessa", Description = "Codice della Commessa", ChkExpr = "([Cd_DOSottoCommessa]=upper([Cd_DOSottoCommessa]) collate Latin1_General_CS_AS)", ChkName = "CK_DORig_Cd_DOSottoCommessa")]
        public string Cd_DOSottoCommessa
        {
            get { return this.AdjustValue(_Cd_DOSottoCommessa, true); }
            set
            {
                value = this.AdjustValue(value, true);
                if ((_Cd_DOSottoCommessa != value))
                {
                    // A direct edit throws while the DOSottoCommessa reference is loaded or
                    // assigned.
                    if (_Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_DOSottoCommessa", _Cd_DOSottoCommessa, value);
                    this._Cd_DOSottoCommessa = value;
                    this.SendPropertyChanged("Cd_DOSottoCommessa");
                }
            }
        }
        #endregion //Cd_DOSottoCommessa

        #region Cd_LS_C : char(7, NULL) 
        /// <summary>
        /// Database-generated and always synced, so the value read after a save comes from the
        /// database row.
        /// </summary>
        private string _Cd_LS_C;
        /// <summary>
        /// Codice listino per i componenti: replicato dalla testa documento per velocizzare le movimentazioni di magazzino implicite.
        /// </summary>
        [Column(DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 7, SqlUserTypeId = 175, Description = "Codice listino per i componenti: replicato dalla testa documento per velocizzare le movimentazioni di magazzino implicite.", ChkExpr = "([Cd_LS_C] IS NULL)", ChkName = "CK_DoRig_Cd_LS_C")]
        public string Cd_LS_C
        {
            get { return this.AdjustValue(_Cd_LS_C, true, 7); }
            set
            {
                value = this.AdjustValue(value, true, 7);
                if ((_Cd_LS_C != value))
                {
                    if (_Ref_LS_C.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_LS_C", _Cd_LS_C, value);
                    this._Cd_LS_C = value;
                    this.SendPropertyChanged("Cd_LS_C");
                }
            }
        }
        #endregion //Cd_LS_C

        #region Cd_MG_A : char(5, NULL) 
        /// <summary>
        /// The arrival warehouse code feeds two references: the warehouse and the arrival location.
        /// Either one being loaded or assigned blocks a direct change.
        /// </summary>
        private string _Cd_MG_A;
        /// <summary>
        /// Codice del Magazzino di Arrivo.  Obbligatorio se MagAFlag = 1.
        /// </summary>
        [Column(DbType = "char(5) Null", UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 5, SqlUserTypeId = 175, VEName = "MG", Description = "Codice del Magazzino di Arrivo.  Obbligatorio se MagAFlag = 1.", ChkExpr = "([Cd_MG_A]=upper([Cd_MG_A]) collate Latin1_General_CS_AS)", ChkName = "CK_DORig_Cd_MG_A")]
        public string Cd_MG_A
        {
            get { return this.AdjustValue(_Cd_MG_A, true, 5); }
            set
            {
                value = this.AdjustValue(value, true, 5);
                if ((_Cd_MG_A != value))
                {
                    if (_Ref_MG_A.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The location check also appears in Cd_MGUbicazione_A's setter. An attached
                    // arrival location fixes both the warehouse and the location code.
                    if (_Ref_MgUbicazione_A.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MG_A", _Cd_MG_A, value);
                    this._Cd_MG_A = value;
                    this.SendPropertyChanged("Cd_MG_A");
                }
            }
        }
        #endregion //Cd_MG_A

        #region Cd_MG_P : char(5, NULL) 
        /// <summary>
        /// Mirrors Cd_MG_A for the departure side, checking the departure warehouse and departure
        /// location references.
        /// </summary>
        private string _Cd_MG_P;
        /// <summary>
        /// Codice del Magazzino di partenza.  Obbligatorio se MagPFlag = 1.
        /// </summary>
        [Column(DbType = "char(5) Null", UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 5, SqlUserTypeId = 175, VEName = "MG", Description = "Codice del Magazzino di partenza.  Obbligatorio se MagPFlag = 1.", ChkExpr = "([Cd_MG_P]=upper([Cd_MG_P]) collate Latin1_General_CS_AS)", ChkName = "CK_DORig_Cd_MG_P")]
        public string Cd_MG_P
        {
            get { return this.AdjustValue(_Cd_MG_P, true, 5); }
            set
            {
                value = this.AdjustValue(value, true, 5);
                if ((_Cd_MG_P != value))
                {
                    if (_Ref_MG_P.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // An attached departure location blocks changing the departure warehouse code
                    // too.
                    if (_Ref_MgUbicazione_P.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MG_P", _Cd_MG_P, value);
                    this._Cd_MG_P = value;
                    this.SendPropertyChanged("Cd_MG_P");
                }
            }
        }
        #endregion //Cd_MG_P

        #region Cd_MGCausale : char(3, NULL) 
        /// <summary>
        /// Char(3) code with AutoSync.Always. It is read back after saves although it is not marked
        /// database-generated.
        /// </summary>
        private string _Cd_MGCausale;
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "MGCausale")]
        public string Cd_MGCausale
        {
            get { return this.AdjustValue(_Cd_MGCausale, true, 3); }
            set
            {
                value = this.AdjustValue(value, true, 3);
                if ((_Cd_MGCausale != value))
                {
                    if (_Ref_MGCausale.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MGCausale", _Cd_MGCausale, value);
                    this._Cd_MGCausale = value;
                    this.SendPropertyChanged("Cd_MGCausale");
                }
            }
        }
        #endregion //Cd_MGCausale

        #region Cd_MGEsercizio : char(4, NULL) 
        /// <summary>
        /// Char(4) code, database-generated and always synced, guarded by the MGEsercizio
        /// reference.
        /// </summary>
        private string _Cd_MGEsercizio;
        /// <summary>
        /// Codice esercizio di magazzino.
        /// </summary>
        [Column(DbType = "char(4) Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 4, SqlUserTypeId = 175, Description = "Codice esercizio di magazzino.")]
        public string Cd_MGEsercizio
        {
            get { return this.AdjustValue(_Cd_MGEsercizio, true, 4); }
            set
            {
                value = this.AdjustValue(value, true, 4);
                if ((_Cd_MGEsercizio != value))
                {
                    if (_Ref_MGEsercizio.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MGEsercizio", _Cd_MGEsercizio, value);
                    this._Cd_MGEsercizio = value;
                    this.SendPropertyChanged("Cd_MGEsercizio");
                }
            }
        }
        #endregion //Cd_MGEsercizio

        #region Cd_MGUbicazione_A : varchar(20, NULL) 
        /// <summary>
        /// Only the arrival location reference guards this code. A loaded warehouse reference does
        /// not block changing the location alone.
        /// </summary>
        private string _Cd_MGUbicazione_A;
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "MGUbicazione", ChkExpr = "([Cd_MGUbicazione_A]=upper([Cd_MGUbicazione_A]) collate Latin1_General_CS_AS)", ChkName = "CK_DORig_Cd_MGUbicazione_A")]
        public string Cd_MGUbicazione_A
        {
            get { return this.AdjustValue(_Cd_MGUbicazione_A, true); }
            set
            {
                // Adjusted without a length because the column is varchar(20).
                value = this.AdjustValue(value, true);
                if ((_Cd_MGUbicazione_A != value))
                {
                    if (_Ref_MgUbicazione_A.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MGUbicazione_A", _Cd_MGUbicazione_A, value);
                    this._Cd_MGUbicazione_A = value;
                    this.SendPropertyChanged("Cd_MGUbicazione_A");
                }
            }
        }
        #endregion //Cd_MGUbicazione_A

        #region Cd_MGUbicazione_P : varchar(20, NULL) 
        /// <summary>
        /// Departure-side twin of Cd_MGUbicazione_A, with the same upper-case check recorded in
        /// ColumnEx.
        /// </summary>
        private string _Cd_MGUbicazione_P;
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "MGUbicazione", ChkExpr = "([Cd_MGUbicazione_P]=upper([Cd_MGUbicazione_P]) collate Latin1_General_CS_AS)", ChkName = "CK_DORig_Cd_MGUbicazione_P")]
        public string Cd_MGUbicazione_P
        {
            get { return this.AdjustValue(_Cd_MGUbicazione_P, true); }
            set
            {
                value = this.AdjustValue(value, true);
                if ((_Cd_MGUbicazione_P != value))
                {
                    if (_Ref_MgUbicazione_P.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MGUbicazione_P", _Cd_MGUbicazione_P, value);
                    this._Cd_MGUbicazione_P = value;
                    this.SendPropertyChanged("Cd_MGUbicazione_P");
                }
            }
        }
        #endregion //Cd_MGUbicazione_P

        #region Cd_ReverseCharge : char(3, NULL) 
        /// <summary>
        /// Char(3) code guarded by the ReverseCharge reference.
        /// </summary>
        private string _Cd_ReverseCharge;
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ReverseCharge")]
        public string Cd_ReverseCharge
        {
            get { return this.AdjustValue(_Cd_ReverseCharge, true, 3); }
            set
            {
                value = this.AdjustValue(value, true, 3);
                if ((_Cd_ReverseCharge != value))
                {
                    if (_Ref_ReverseCharge.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_ReverseCharge", _Cd_ReverseCharge, value);
                    this._Cd_ReverseCharge = value;
                    this.SendPropertyChanged("Cd_ReverseCharge");
                }
            }
        }
        #endregion //Cd_ReverseCharge

        #region CD_TipoRitenutaCassa : varchar(4, NULL) 
        /// <summary>
        /// Unlike every other code property here, this one has no association guard. It can change
        /// at any time, even with related objects loaded.
        /// </summary>
        private string _CD_TipoRitenutaCassa;
        [Column(DbType = "varchar(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, SqlUserTypeId = 167, Description = "Codice Tipo RitenutaCassa")]
        public string CD_TipoRitenutaCassa
        {
            // Adjusted without a length, as for the other varchar columns.
            get { return this.AdjustValue(_CD_TipoRitenutaCassa, true); }
            set
            {
                value = this.AdjustValue(value, true);
                if ((_CD_TipoRitenutaCassa != value))
                {
                    this.SendPropertyChanging("CD_TipoRitenutaCassa", _CD_TipoRitenutaCassa, value);
                    this._CD_TipoRitenutaCassa = value;
                    this.SendPropertyChanged("CD_TipoRitenutaCassa");
                }
            }
        }
        #endregion //CD_TipoRitenutaCassa

        #region Cd_VL : char(3, NULL) 
        /// <summary>
        /// Currency code, database-generated and always synced, so the saved row's value replaces
        /// what is set here.
        /// </summary>
        private string _Cd_VL;
        /// <summary>
        /// Codice Valuta.  
        /// </summary>
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice Valuta.  ")]
        public string Cd_VL
        {
            get { return this.AdjustValue(_Cd_VL, true, 3); }
            set
            {
                value = this.AdjustValue(value, true, 3);
                if ((_Cd_VL != value))
                {
                    if (_Ref_VL.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_VL", _Cd_VL, value);
                    this._Cd_VL = value;
                    this.SendPropertyChanged("Cd_VL");
                }
            }
        }
        #endregion //Cd_VL

        #region Contabile : bit(1, NULL) 
        /// <summary>
        /// Non-null bit whose recorded default is false. Being database-generated and always
        /// synced, it reflects the database value after each save.
        /// </summary>
        private bool _Contabile;
        [Column(Storage = "_Contabile", DbType = "bit Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        public bool Contabile
        {
            get { return this._Contabile; }
            set
            {
                if ((_Contabile != value))
                {
                    this.SendPropertyChanging("Contabile", _Contabile, value);
                    this._Contabile = value;
                    this.SendPropertyChanged("Contabile");
                }
            }
        }
        #endregion //Contabile

        #region DataConsegna : smalldatetime(32, NULL) 
        /// <summary>
        /// Nullable date column. AutoSync.Always reads it back after saves, so a default applied by
        /// the database shows up in the entity.
        /// </summary>
        private System.Nullable<System.DateTime> _DataConsegna;
        /// <summary>
        /// Data di Consegna  ABL Default: DoTes.DataConsegna.
        /// </summary>
        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Precision = 16, Length = 4, SqlUserTypeId = 58, Description = "Data di Consegna  ABL Default: DoTes.DataConsegna.")]
        public System.Nullable<System.DateTime> DataConsegna
        {
            get { return this.AdjustValue(_DataConsegna); }
            set
            {
                value = this.AdjustValue(value);
                // The fields are copied into locals so the equality test below reads the
                // pre-assignment value.
                System.Nullable<System.DateTime> _DataConsegnaTmpEquals = _DataConsegna;
                System.Nullable<System.DateTime> _DataConsegnaTmpEquals2 = value;
                // Treated as unchanged when both are null, or both have values and those values
                // are equal. Null to a date, a date to null, or two different dates raise the
                // notifications. Null replaced by null raises nothing.
                if ((((_DataConsegnaTmpEquals.HasValue == _DataConsegnaTmpEquals2.HasValue) 
                            && ((_DataConsegnaTmpEquals.HasValue == false) 
                            || (_DataConsegnaTmpEquals.Value == _DataConsegnaTmpEquals2.Value))) 
                            == false))
                {
                    this.SendPropertyChanging("DataConsegna", _DataConsegna, value);
                    this._DataConsegna = value;
                    this.SendPropertyChanged("DataConsegna");
                }
            }
        }
        #endregion //DataConsegna

        #region DataConsegna_R : smalldatetime(32, NULL) Computed
        /// <summary>
        /// Backing field for the computed column, which the server fills with DataConsegna or, when
        /// that is null, DataDoc.
        /// </summary>
        private System.Nullable<System.DateTime> _DataConsegna_R;
        /// <summary>
        /// UpdateCheck.Never keeps this computed column out of concurrency checks. IsDbGenerated
        /// with AutoSync.Always makes each save refresh it from the server's expression.
        /// </summary>
        [Column(DbType = "smalldatetime Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, AutoSync = AutoSync.Always, Expression = "(isnull([DataConsegna],[DataDoc]))")]
        [ColumnEx(Precision = 16, Length = 4, SqlUserTypeId = 58, DepOnColums = "DataConsegna,DataDoc", ExpressionCS = "(DataConsegna ?? DataDoc)", ExpressionTS = "({0}.DataConsegna ? {0}.DataConsegna : {0}.DataDoc)")]
        public System.Nullable<System.DateTime> DataConsegna_R
        {
            get { return this.AdjustValue(_DataConsegna_R); }
            set
            {
                value = this.AdjustValue(value);
                System.Nullable<System.DateTime> _DataConsegna_RTmpEquals = _DataConsegna_R;
                System.Nullable<System.DateTime> _DataConsegna_RTmpEquals2 = value;
                // Same null-aware comparison as DataConsegna. The setter mainly serves the values
                // synced back from the database.
                if ((((_DataConsegna_RTmpEquals.HasValue == _DataConsegna_RTmpEquals2.HasValue) 
                            && ((_DataConsegna_RTmpEquals.HasValue == false) 
                            || (_DataConsegna_RTmpEquals.Value == _DataConsegna_RTmpEquals2.Value))) 
                            == false))
                {
                    this.SendPropertyChanging("DataConsegna_R", _DataConsegna_R, value);
                    this._DataConsegna_R = value;
                    this.SendPropertyChanged("DataConsegna_R");
                }
            }
        }

        /// <summary>
        /// Excluded from JSON serialization, so only the stored DataConsegna_R is emitted, not this
        /// in-memory duplicate.
        /// </summary>
        [JsonIgnore()]
        public System.Nullable<System.DateTime> DataConsegna_R_Computed
        {
            // Recomputes the server expression from the current in-memory values, so it can differ
            // from DataConsegna_R until the next save. With DataConsegna null and DataDoc set, it
            // returns DataDoc.
            get { return (DataConsegna ?? DataDoc); }
        }
        #endregion //DataConsegna_R

        #region DataDoc : smalldatetime(32, NULL) 
        /// <summary>
        /// Database-generated and always synced. It also feeds DataConsegna_R whenever DataConsegna
        /// is null.
        /// </summary>
        private System.Nullable<System.DateTime> _DataDoc;
        /// <summary>
        /// Data Documento
        /// </summary>
        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Precision = 16, Length = 4, SqlUserTypeId = 58, Description = "Data Documento")]
        public System.Nullable<System.DateTime> DataDoc
        {
            get { return this.AdjustValue(_DataDoc); }
            set
            {
                value = this.AdjustValue(value);
                System.Nullable<System.DateTime> _DataDocTmpEquals = _DataDoc;
                System.Nullable<System.DateTime> _DataDocTmpEquals2 = value;
                // Same null-aware inequality test used for the other date properties.
                if ((((_DataDocTmpEquals.HasValue == _DataDocTmpEquals2.HasValue) 
                            && ((_DataDocTmpEquals.HasValue == false) 
                            || (_DataDocTmpEquals.Value == _DataDocTmpEquals2.Value))) 
                            == false))
                {
                    // Changing DataDoc does not notify DataConsegna_R or DataConsegna_R_Computed.
                    // Listeners that need the effective delivery date must re-read it themselves.
                    this.SendPropertyChanging("DataDoc", _DataDoc, value);
                    this._DataDoc = value;
                    this.SendPropertyChanged("DataDoc");
                }
            }
        }
        #endregion //DataDoc
    }
}

/*
 * Maps one database row to a LINQ to SQL entity: each public property pairs a [Column] mapping
 * with a Tornenix.DBM [ColumnEx] description and wraps a private backing field. Every setter
 * follows the same sequence: string values pass through AdjustValue, unchanged values are skipped,
 * then come the partial Changing hook, SendPropertyChanging with old and new values, the field
 * write, SendPropertyChanged and the partial Changed hook. Because of this, notifications go out
 * only when the stored value actually differs. Setters of foreign-key codes throw once the
 * matching association reference has been loaded or assigned. LarghezzaMks and LunghezzaMks are
 * computed by the database from DimensioniFattore, and each has an in-memory *_Computed twin that
 * reflects unsaved edits.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Xml.Linq;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;

using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Tornenix.ERP.DBM
{
    public partial class AR : DbmEntity
    {
        /// <summary>
        /// Each column has a pair of partial hooks: Changing receives the incoming value before the
        /// field is written, and Changed runs after both notifications. Under C# partial method
        /// rules, a hook with no implementing declaration in another part of this class is removed
        /// along with its call, so the setters pay nothing for it. An implementation that throws
        /// from Changing leaves the field and listeners untouched, because the write and both
        /// notifications come after it.
        /// </summary>
        partial void OnCd_IntraServizioChanging(String value);
        partial void OnCd_IntraServizioChanged();
        partial void OnCd_Nazione_OrigineChanging(String value);
        partial void OnCd_Nazione_OrigineChanged();
        partial void OnCd_Provincia_OrigineChanging(String value);
        partial void OnCd_Provincia_OrigineChanged();
        partial void OnCd_VBRepartoChanging(String value);
        partial void OnCd_VBRepartoChanged();
        partial void OnClasseAbcChanging(String value);
        partial void OnClasseAbcChanged();
        /// <summary>
        /// Value-type hooks are typed to the exact property type (decimal, bool, short, nullable
        /// int). An implementation therefore sees the same value the setter compares and stores,
        /// but reassigning the parameter cannot change what gets stored.
        /// </summary>
        partial void OnCostoStandardChanging(decimal value);
        partial void OnCostoStandardChanged();
        partial void OnDBFantasmaChanging(bool value);
        partial void OnDBFantasmaChanged();
        partial void OnDBKitChanging(bool value);
        partial void OnDBKitChanged();
        partial void OnDescrizioneChanging(String value);
        partial void OnDescrizioneChanged();
        partial void OnDescrizioneBreveChanging(String value);
        partial void OnDescrizioneBreveChanged();
        partial void OnDimensioniFattoreChanging(decimal value);
        partial void OnDimensioniFattoreChanged();
        /// <summary>
        /// The ExtraInfo hook receives the XElement instance itself, so any edits a hook makes to
        /// that element show up in the object the entity then keeps.
        /// </summary>
        partial void OnExtraInfoChanging(System.Xml.Linq.XElement value);
        partial void OnExtraInfoChanged();
        partial void OnFittizioChanging(bool value);
        partial void OnFittizioChanged();
        partial void OnFTE_CodiceTipoChanging(String value);
        partial void OnFTE_CodiceTipoChanged();
        partial void OnFTE_CodiceValoreChanging(String value);
        partial void OnFTE_CodiceValoreChanged();
        /// <summary>
        /// This hook can receive null, since the column is a nullable int.
        /// </summary>
        partial void OnId_ARCategoriaChanging(System.Nullable<int> value);
        partial void OnId_ARCategoriaChanged();
        partial void OnIntraTipoChanging(string value);
        partial void OnIntraTipoChanged();
        partial void OnLarghezzaChanging(decimal value);
        partial void OnLarghezzaChanged();
        partial void OnLarghezzaMksChanging(decimal value);
        partial void OnLarghezzaMksChanged();
        partial void OnLottoMinimoChanging(decimal value);
        partial void OnLottoMinimoChanged();
        partial void OnLottoRiordinoChanging(decimal value);
        partial void OnLottoRiordinoChanged();
        partial void OnLunghezzaChanging(decimal value);
        partial void OnLunghezzaChanged();
        partial void OnLunghezzaMksChanging(decimal value);
        partial void OnLunghezzaMksChanged();
        partial void OnMG_GiacenzaNonNegativaChanging(bool value);
        partial void OnMG_GiacenzaNonNegativaChanged();
        partial void OnMG_LottoObbligatorioChanging(bool value);
        partial void OnMG_LottoObbligatorioChanged();
        partial void OnMG_MatricolaObbligatoriaChanging(bool value);
        partial void OnMG_MatricolaObbligatoriaChanged();
        partial void OnModelloChanging(String value);
        partial void OnModelloChanged();
        partial void OnMrpAggiornaCostoDistintaChanging(bool value);
        partial void OnMrpAggiornaCostoDistintaChanged();
        partial void OnMRPConsideraDaAcquistareChanging(bool value);
        partial void OnMRPConsideraDaAcquistareChanged();
        partial void OnMrpForzaExpDistintaChanging(bool value);
        partial void OnMrpForzaExpDistintaChanged();
        partial void OnMrpGiorniCoperturaChanging(short value);
        partial void OnMrpGiorniCoperturaChanged();
        partial void OnMrpGiorniRiordinoChanging(short value);
        partial void OnMrpGiorniRiordinoChanged();
        partial void OnMrpIgnoraDistintaChanging(bool value);
        partial void OnMrpIgnoraDistintaChanged();
        partial void OnMrpIncludiChanging(bool value);
        partial void OnMrpIncludiChanged();


        #region " Column Properties "

        #region Cd_IntraServizio

        /// <summary>
        /// The check expression admits NULL, or a value that isnumeric accepts and whose len
        /// exceeds 4. With char(6), '12345' (len 5) and '123456' pass, while '1234' fails. The
        /// setter itself does not test this, so a value outside the rule is caught only where the
        /// constraint is applied.
        /// </summary>
        [ColumnEx(Length = 6, SqlUserTypeId = 175, ChkName = "CK_AR_Cd_IntraServizio", ChkExpr = "([Cd_IntraServizio] IS NULL OR isnumeric([Cd_IntraServizio])=(1) AND len([Cd_IntraServizio])>(4))")]
        [Column(DbType = "char(6) Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public String Cd_IntraServizio
        {
            // The getter normalises the stored field with the same arguments the setter uses.
            // Across this class, the second AdjustValue argument is true for Null columns and
            // false for Not Null ones, and the third, where given, equals the char(n) length; here
            // that is true and 6 for char(6) Null.
            get
            {
                return AdjustValue(this._Cd_IntraServizio, true, 6);
            }
            set
            {
                // Normalising before the comparison means that an incoming value AdjustValue turns
                // into the stored form compares equal and raises no notifications.
                value = AdjustValue(value, true, 6);
                // String != compares content ordinally, not instances, so a freshly built string
                // equal to the current one is a no-op.
                if ((this._Cd_IntraServizio != value))
                {
                    this.OnCd_IntraServizioChanging(value);
                    // The handler gets the column name, the old field value and the new value
                    // before the write, so it can still see the pre-edit state.
                    // SendPropertyChanged follows only after the field is updated.
                    this.SendPropertyChanging("Cd_IntraServizio", _Cd_IntraServizio, value);
                    this._Cd_IntraServizio = value;
                    this.SendPropertyChanged("Cd_IntraServizio");
                    this.OnCd_IntraServizioChanged();
                }
            }
        }
        #endregion // Cd_IntraServizio

        #region Cd_Nazione

        /// <summary>
        /// The code is stored as char(2) and may be NULL, hence true and 2 in both AdjustValue
        /// calls below.
        /// </summary>
        [ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione")]
        [Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public String Cd_Nazione_Origine
        {
            get
            {
                return AdjustValue(this._Cd_Nazione_Origine, true, 2);
            }
            set
            {
                value = AdjustValue(value, true, 2);
                if ((this._Cd_Nazione_Origine != value))
                {
                    // Once the nation reference has been loaded or assigned, the raw code may no
                    // longer change here. LINQ to SQL's
                    // ForeignKeyReferenceAlreadyHasValueException signals that the edit must go
                    // through the reference, otherwise key and reference would disagree.
                    if (this._Ref_Nazione_Origine.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    // The province reference also guards this code, so the nation code cannot move
                    // under a province reference that is already in place. Both checks run before
                    // any hook or notification, so a throw leaves the entity and its listeners
                    // unchanged.
                    if (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.OnCd_Nazione_OrigineChanging(value);
                    this.SendPropertyChanging("Cd_Nazione_Origine", _Cd_Nazione_Origine, value);
                    this._Cd_Nazione_Origine = value;
                    this.SendPropertyChanged("Cd_Nazione_Origine");
                    this.OnCd_Nazione_OrigineChanged();
                }
            }
        }
        #endregion // Cd_Nazione

        #region Cd_Provincia

        /// <summary>
        /// The check compares the code to its upper-cased form under a case-sensitive collation, so
        /// 'AB ' passes and 'ab ' or 'Ab ' fails. A NULL makes the comparison unknown, which a
        /// CHECK constraint lets through.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia", ChkName = "CK_AR_Cd_Provincia_Origine", ChkExpr = "([Cd_Provincia_Origine]=(upper([Cd_Provincia_Origine])) collate Latin1_General_CS_AS)")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, IsDbGenerated = false)]
        public String Cd_Provincia_Origine
        {
            get
            {
                // The getter pads and normalises with length 3 to match char(3), so reads and
                // comparisons use the same form.
                return AdjustValue(this._Cd_Provincia_Origine, true, 3);
            }
            set
            {
                value = AdjustValue(value, true, 3);
                if ((this._Cd_Provincia_Origine != value))
                {
                    // Unlike the nation setter, only the province reference guards this code; a
                    // loaded nation reference alone does not block it.
                    if (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.OnCd_Provincia_OrigineChanging(value);
                    this.SendPropertyChanging("Cd_Provincia_Origine", _Cd_Provincia_Origine, value);
                    this._Cd_Provincia_Origine = value;
                    this.SendPropertyChanged("Cd_Provincia_Origine");
                    this.OnCd_Provincia_OrigineChanged();
                }
            }
        }
        #endregion // Cd_Provincia

        #region Cd_VBReparto

        /// <summary>
        /// The code is stored as char(2) and may be NULL. Its guard below ties it to the VBReparto
        /// reference the same way the other code columns are tied to theirs.
        /// </summary>
        [ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "VBReparto")]
        [Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, IsDbGenerated = false)]
        public String Cd_VBReparto
        {
            get
            {
                return AdjustValue(this._Cd_VBReparto, true, 2);
            }
            set
            {
                value = AdjustValue(value, true, 2);
                if ((this._Cd_VBReparto != value))
                {
                    // The code cannot be changed once the reference has a loaded or assigned
                    // value; set the reference instead so key and association stay consistent.
                    if (this._Ref_VBReparto.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.OnCd_VBRepartoChanging(value);
                    this.SendPropertyChanging("Cd_VBReparto", _Cd_VBReparto, value);
                    this._Cd_VBReparto = value;
                    this.SendPropertyChanged("Cd_VBReparto");
                    this.OnCd_VBRepartoChanged();
                }
            }
        }
        #endregion // Cd_VBReparto

        #region ClasseAbc

        /// <summary>
        /// The check admits only a blank or 'A', 'B', 'C'. The column is Not Null, so AdjustValue
        /// is called with false and length 1, and null is not a stored state here.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"\"", Description = "Classe ABC ", ChkName = "CK_AR_ClasseAbc", ChkExpr = "([ClasseAbc]=' ' OR ([ClasseAbc]='C' OR ([ClasseAbc]='B' OR [ClasseAbc]='A')))")]
        [Column(DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public String ClasseAbc
        {
            get
            {
                // The getter applies the same false/1 normalisation as the setter, so a read
                // followed by a write of the same value is a no-op.
                return AdjustValue(this._ClasseAbc, false, 1);
            }
            set
            {
                value = AdjustValue(value, false, 1);
                if ((this._ClasseAbc != value))
                {
                    this.OnClasseAbcChanging(value);
                    this.SendPropertyChanging("ClasseAbc", _ClasseAbc, value);
                    this._ClasseAbc = value;
                    this.SendPropertyChanged("ClasseAbc");
                    this.OnClasseAbcChanged();
                }
            }
        }
        #endregion // ClasseAbc

        #region CostoStandard

        /// <summary>
        /// numeric(18,8) holds up to 10 integer digits and 8 decimals, and the check requires a
        /// value of 0 or more. The setter does not test the sign, so a negative cost is rejected
        /// only where the constraint is applied.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", Description = "Costo Standard", ChkName = "CK_AR_CostoStandard", ChkExpr = "([CostoStandard]>=(0))")]
        [Column(Storage = "_CostoStandard", DbType = "numeric(18,8) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public decimal CostoStandard
        {
            get
            {
                return this._CostoStandard;
            }
            set
            {
                // Decimal != compares numeric value, not scale: with 5.0m stored, assigning 5.00m
                // compares equal, raises nothing and keeps the old representation.
                if ((this._CostoStandard != value))
                {
                    this.OnCostoStandardChanging(value);
                    this.SendPropertyChanging("CostoStandard", _CostoStandard, value);
                    this._CostoStandard = value;
                    this.SendPropertyChanged("CostoStandard");
                    this.OnCostoStandardChanged();
                }
            }
        }
        #endregion // CostoStandard

        #region DBFantasma

        /// <summary>
        /// This is a Not Null bit with default false. Its Description links it to the item's use
        /// inside a Distinta Base.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Articolo Fantasma se utilizzato in Distinta Base")]
        [Column(Storage = "_DBFantasma", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool DBFantasma
        {
            get
            {
                return this._DBFantasma;
            }
            set
            {
                // A bool setter only notifies when the value flips; assigning the same value twice
                // raises nothing.
                if ((this._DBFantasma != value))
                {
                    this.OnDBFantasmaChanging(value);
                    this.SendPropertyChanging("DBFantasma", _DBFantasma, value);
                    this._DBFantasma = value;
                    this.SendPropertyChanged("DBFantasma");
                    this.OnDBFantasmaChanged();
                }
            }
        }
        #endregion // DBFantasma

        #region DBKit

        /// <summary>
        /// This is a Not Null bit with default false. It follows the same flip-only notification
        /// pattern as the other flags.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_DBKit", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool DBKit
        {
            get
            {
                return this._DBKit;
            }
            set
            {
                if ((this._DBKit != value))
                {
                    this.OnDBKitChanging(value);
                    this.SendPropertyChanging("DBKit", _DBKit, value);
                    this._DBKit = value;
                    this.SendPropertyChanged("DBKit");
                    this.OnDBKitChanged();
                }
            }
        }
        #endregion // DBKit

        #region Descrizione

        /// <summary>
        /// This is a varchar(80) Not Null column. Unlike the char columns, AdjustValue is called
        /// without a length here, and false matches the Not Null mapping.
        /// </summary>
        [ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione breve dell'articolo.")]
        [Column(DbType = "varchar(80) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public String Descrizione
        {
            get
            {
                // The getter and setter share the same AdjustValue arguments, so the comparison in
                // the setter works on the normalised form.
                return AdjustValue(this._Descrizione, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if ((this._Descrizione != value))
                {
                    this.OnDescrizioneChanging(value);
                    this.SendPropertyChanging("Descrizione", _Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                    this.OnDescrizioneChanged();
                }
            }
        }
        #endregion // Descrizione

        #region DescrizioneBreve

        /// <summary>
        /// This is a varchar(40) Not Null column, normalised like Descrizione with no length
        /// argument.
        /// </summary>
        [ColumnEx(Length = 40, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        [Column(DbType = "varchar(40) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public String DescrizioneBreve
        {
            get
            {
                return AdjustValue(this._DescrizioneBreve, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if ((this._DescrizioneBreve != value))
                {
                    this.OnDescrizioneBreveChanging(value);
                    this.SendPropertyChanging("DescrizioneBreve", _DescrizioneBreve, value);
                    this._DescrizioneBreve = value;
                    this.SendPropertyChanged("DescrizioneBreve");
                    this.OnDescrizioneBreveChanged();
                }
            }
        }
        #endregion // DescrizioneBreve

        #region DimensioniFattore

        /// <summary>
        /// This factor multiplies Larghezza and Lunghezza into LarghezzaMks and LunghezzaMks. Its
        /// default is 1.0, and the check forbids exactly 0, so a zero factor would zero both
        /// derived columns. Example: a factor of 0.001 with Lunghezza 1500 gives LunghezzaMks 1.5.
        /// </summary>
        [ColumnEx(Length = 13, Precision = 25, Scale = 12, SqlUserTypeId = 108, DefaultTS = "1.0", Description = "Fattore in cui sono espresse Altezza/Lunghezza/Larghezza", ChkName = "CK_AR_DimensioniFattore", ChkExpr = "([DimensioniFattore]<>(0))")]
        [Column(Storage = "_DimensioniFattore", DbType = "numeric(25,12) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public decimal DimensioniFattore
        {
            get
            {
                return this._DimensioniFattore;
            }
            set
            {
                // A change here alters both computed columns. The *_Computed properties reflect it
                // at once, while the stored *Mks values change only after the database recomputes
                // them and the entity is refreshed.
                if ((this._DimensioniFattore != value))
                {
                    this.OnDimensioniFattoreChanging(value);
                    this.SendPropertyChanging("DimensioniFattore", _DimensioniFattore, value);
                    this._DimensioniFattore = value;
                    this.SendPropertyChanged("DimensioniFattore");
                    this.OnDimensioniFattoreChanged();
                }
            }
        }
        #endregion // DimensioniFattore

        #region ExtraInfo

        /// <summary>
        /// JsonIgnore keeps this XML out of Newtonsoft serialization. UpdateCheck.Never keeps it
        /// out of the optimistic concurrency comparison, so changes to it by others never cause a
        /// conflict on this column.
        /// </summary>
        [JsonIgnore()]
        [ColumnEx(Length = -1, SqlUserTypeId = 241)]
        [Column(Storage = "_ExtraInfo", DbType = "xml Null", UpdateCheck = UpdateCheck.Never)]
        public System.Xml.Linq.XElement ExtraInfo
        {
            get
            {
                return this._ExtraInfo;
            }
            set
            {
                // XElement does not overload !=, so this is a reference comparison. Assigning an
                // equal but distinct element still raises both notifications, while editing the
                // current element in place bypasses the setter entirely.
                if ((this._ExtraInfo != value))
                {
                    this.OnExtraInfoChanging(value);
                    this.SendPropertyChanging("ExtraInfo", _ExtraInfo, value);
                    this._ExtraInfo = value;
                    this.SendPropertyChanged("ExtraInfo");
                    this.OnExtraInfoChanged();
                }
            }
        }
        #endregion // ExtraInfo

        #region Fittizio

        /// <summary>
        /// This is a Not Null bit with default false, using the plain flip-only setter pattern.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_Fittizio", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool Fittizio
        {
            get
            {
                return this._Fittizio;
            }
            set
            {
                if ((this._Fittizio != value))
                {
                    this.OnFittizioChanging(value);
                    this.SendPropertyChanging("Fittizio", _Fittizio, value);
                    this._Fittizio = value;
                    this.SendPropertyChanged("Fittizio");
                    this.OnFittizioChanged();
                }
            }
        }
        #endregion // Fittizio

        #region FTE_CodiceTipo

        /// <summary>
        /// This is a varchar(35) Null column, hence true and no length in the AdjustValue calls
        /// below.
        /// </summary>
        [ColumnEx(Length = 35, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(35) Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public String FTE_CodiceTipo
        {
            get
            {
                return AdjustValue(this._FTE_CodiceTipo, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if ((this._FTE_CodiceTipo != value))
                {
                    this.OnFTE_CodiceTipoChanging(value);
                    this.SendPropertyChanging("FTE_CodiceTipo", _FTE_CodiceTipo, value);
                    this._FTE_CodiceTipo = value;
                    this.SendPropertyChanged("FTE_CodiceTipo");
                    this.OnFTE_CodiceTipoChanged();
                }
            }
        }
        #endregion // FTE_CodiceTipo

        #region FTE_CodiceValore

        /// <summary>
        /// This column has the same shape as FTE_CodiceTipo: varchar(35), nullable, and normalised
        /// with true and no length.
        /// </summary>
        [ColumnEx(Length = 35, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(35) Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public String FTE_CodiceValore
        {
            get
            {
                return AdjustValue(this._FTE_CodiceValore, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if ((this._FTE_CodiceValore != value))
                {
                    this.OnFTE_CodiceValoreChanging(value);
                    this.SendPropertyChanging("FTE_CodiceValore", _FTE_CodiceValore, value);
                    this._FTE_CodiceValore = value;
                    this.SendPropertyChanged("FTE_CodiceValore");
                    this.OnFTE_CodiceValoreChanged();
                }
            }
        }
        #endregion // FTE_CodiceValore

        #region Id_ARCategoria

        /// <summary>
        /// This is a nullable int key tied to the ARCategoria reference; null means no category is
        /// set.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "ARCategoria")]
        [Column(Storage = "_Id_ARCategoria", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public System.Nullable<int> Id_ARCategoria
        {
            get
            {
                return this._Id_ARCategoria;
            }
            set
            {
                // Nullable != is lifted: null against 5 differs, null against null is equal, and 5
                // against 5 is equal. Clearing an already empty key therefore raises nothing.
                if ((this._Id_ARCategoria != value))
                {
                    // As with the string codes, the key is frozen once the category reference has
                    // been loaded or assigned, and the check runs before any notification.
                    if (this._Ref_ARCategoria.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.OnId_ARCategoriaChanging(value);
                    this.SendPropertyChanging("Id_ARCategoria", _Id_ARCategoria, value);
                    this._Id_ARCategoria = value;
                    this.SendPropertyChanged("Id_ARCategoria");
                    this.OnId_ARCategoriaChanged();
                }
            }
        }
        #endregion // Id_ARCategoria

        #region IntraTipo

        /// <summary>
        /// Default "B"; the check admits only 'S' or 'B'. The column is Not Null char(1), hence
        /// false and 1 for AdjustValue.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"B\"", ChkName = "CK_AR_IntraTipo", ChkExpr = "([IntraTipo]='S' OR [IntraTipo]='B')")]
        [Column(DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public string IntraTipo
        {
            get
            {
                return AdjustValue(this._IntraTipo, false, 1);
            }
            set
            {
                value = AdjustValue(value, false, 1);
                if ((this._IntraTipo != value))
                {
                    this.OnIntraTipoChanging(value);
                    this.SendPropertyChanging("IntraTipo", _IntraTipo, value);
                    this._IntraTipo = value;
                    this.SendPropertyChanged("IntraTipo");
                    this.OnIntraTipoChanged();
                }
            }
        }
        #endregion // IntraTipo

        #region Larghezza

        /// <summary>
        /// numeric(18,4) with a check of 0 or more. This is one operand of LarghezzaMks.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 4, SqlUserTypeId = 108, DefaultTS = "0.0", Description = "Larghezza", ChkName = "CK_AR_Larghezza", ChkExpr = "([Larghezza]>=(0))")]
        [Column(Storage = "_Larghezza", DbType = "numeric(18,4) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public decimal Larghezza
        {
            get
            {
                return this._Larghezza;
            }
            set
            {
                // Writing this does not touch LarghezzaMks; only LarghezzaMks_Computed follows
                // immediately.
                if ((this._Larghezza != value))
                {
                    this.OnLarghezzaChanging(value);
                    this.SendPropertyChanging("Larghezza", _Larghezza, value);
                    this._Larghezza = value;
                    this.SendPropertyChanged("Larghezza");
                    this.OnLarghezzaChanged();
                }
            }
        }
        #endregion // Larghezza

        #region LarghezzaMks

        /// <summary>
        /// The database computes this column as isnull(DimensioniFattore*Larghezza, 0).
        /// IsDbGenerated with AutoSync.Always makes LINQ to SQL read it back after each insert and
        /// update, and UpdateCheck.Never leaves it out of the concurrency check.
        /// </summary>
        [ColumnEx(Length = 17, Precision = 38, Scale = 10, SqlUserTypeId = 108, Description = "Larghezza in metri", ExpressionCS = "DimensioniFattore * Larghezza", ExpressionTS = "{0}.DimensioniFattore * {0}.Larghezza", DepOnColums = "DimensioniFattore,Larghezza")]
        [Column(Storage = "_LarghezzaMks", DbType = "numeric(38,10) Not Null", UpdateCheck = UpdateCheck.Never, IsDbGenerated = true, Expression = "(isnull([DimensioniFattore]*[Larghezza],(0)))", CanBeNull = false, AutoSync = AutoSync.Always)]
        public decimal LarghezzaMks
        {
            get
            {
                return this._LarghezzaMks;
            }
            // The setter exists so that loading and the post-save refresh can fill the field.
            // Because the column is database-generated, a value set from code is not written and
            // is overwritten on the next refresh.
            set
            {
                if ((this._LarghezzaMks != value))
                {
                    this.OnLarghezzaMksChanging(value);
                    this.SendPropertyChanging("LarghezzaMks", _LarghezzaMks, value);
                    this._LarghezzaMks = value;
                    this.SendPropertyChanged("LarghezzaMks");
                    this.OnLarghezzaMksChanged();
                }
            }
        }

        /// <summary>
        /// This evaluates the same product in memory from the current values, so it includes
        /// unsaved edits and needs no round trip. Example: DimensioniFattore 1.0 and Larghezza 20
        /// give 20.0. Its scale follows the decimal operands rather than numeric(38,10), and
        /// JsonIgnore keeps it out of JSON.
        /// </summary>
        [JsonIgnore()]
        public decimal LarghezzaMks_Computed
        {
            // Within the column ranges this cannot overflow: the factor stays below 10^13 and the
            // width below 10^14, so the product is below 10^27, well inside the decimal limit of
            // about 7.9×10^28.
            get { return DimensioniFattore * Larghezza; }
        }
        #endregion // LarghezzaMks

        #region LottoMinimo

        /// <summary>
        /// numeric(18,8), default 0, with a check of 0 or more. The setter accepts any decimal and
        /// leaves range enforcement to the constraint.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", Description = "Lotto minimo di riordino", ChkName = "CK_AR_LottoMinimo", ChkExpr = "([LottoMinimo]>=(0))")]
        [Column(Storage = "_LottoMinimo", DbType = "numeric(18,8) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public decimal LottoMinimo
        {
            get
            {
                return this._LottoMinimo;
            }
            set
            {
                if ((this._LottoMinimo != value))
                {
                    this.OnLottoMinimoChanging(value);
                    this.SendPropertyChanging("LottoMinimo", _LottoMinimo, value);
                    this._LottoMinimo = value;
                    this.SendPropertyChanged("LottoMinimo");
                    this.OnLottoMinimoChanged();
                }
            }
        }
        #endregion // LottoMinimo

        #region LottoRiordino

        /// <summary>
        /// This column has the same shape as LottoMinimo: numeric(18,8), default 0, with a check of
        /// 0 or more. Its Description speaks of multiples of the reorder lot.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", Description = "Multipli del lotto di riordino.", ChkName = "CK_AR_LottoRiordino", ChkExpr = "([LottoRiordino]>=(0))")]
        [Column(Storage = "_LottoRiordino", DbType = "numeric(18,8) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public decimal LottoRiordino
        {
            get
            {
                return this._LottoRiordino;
            }
            set
            {
                if ((this._LottoRiordino != value))
                {
                    this.OnLottoRiordinoChanging(value);
                    this.SendPropertyChanging("LottoRiordino", _LottoRiordino, value);
                    this._LottoRiordino = value;
                    this.SendPropertyChanged("LottoRiordino");
                    this.OnLottoRiordinoChanged();
                }
            }
        }
        #endregion // LottoRiordino

        #region Lunghezza

        /// <summary>
        /// numeric(18,4) with a check of 0 or more. This is the operand of LunghezzaMks, just as
        /// Larghezza is of LarghezzaMks.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 4, SqlUserTypeId = 108, DefaultTS = "0.0", Description = "Lunghezza", ChkName = "CK_AR_Lunghezza", ChkExpr = "([Lunghezza]>=(0))")]
        [Column(Storage = "_Lunghezza", DbType = "numeric(18,4) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public decimal Lunghezza
        {
            get
            {
                return this._Lunghezza;
            }
            set
            {
                if ((this._Lunghezza != value))
                {
                    this.OnLunghezzaChanging(value);
                    this.SendPropertyChanging("Lunghezza", _Lunghezza, value);
                    this._Lunghezza = value;
                    this.SendPropertyChanged("Lunghezza");
                    this.OnLunghezzaChanged();
                }
            }
        }
        #endregion // Lunghezza

        #region LunghezzaMks

        /// <summary>
        /// This mirrors LarghezzaMks: the database computes isnull(DimensioniFattore*Lunghezza, 0)
        /// and LINQ to SQL syncs it back after insert and update. Any value set here from code is
        /// replaced on refresh.
        /// </summary>
        [ColumnEx(Length = 17, Precision = 38, Scale = 10, SqlUserTypeId = 108, Description = "Lunghezza in metri", ExpressionCS = "DimensioniFattore * Lunghezza", ExpressionTS = "{0}.DimensioniFattore * {0}.Lunghezza", DepOnColums = "DimensioniFattore,Lunghezza")]
        [Column(Storage = "_LunghezzaMks", DbType = "numeric(38,10) Not Null", UpdateCheck = UpdateCheck.Never, IsDbGenerated = true, Expression = "(isnull([DimensioniFattore]*[Lunghezza],(0)))", CanBeNull = false, AutoSync = AutoSync.Always)]
        public decimal LunghezzaMks
        {
            get
            {
                return this._LunghezzaMks;
            }
            set
            {
                if ((this._LunghezzaMks != value))
                {
                    this.OnLunghezzaMksChanging(value);
                    this.SendPropertyChanging("LunghezzaMks", _LunghezzaMks, value);
                    this._LunghezzaMks = value;
                    this.SendPropertyChanged("LunghezzaMks");
                    this.OnLunghezzaMksChanged();
                }
            }
        }

        /// <summary>
        /// This is the in-memory product of the current DimensioniFattore and Lunghezza. It is
        /// useful before saving, when LunghezzaMks still holds the last value read from the
        /// database.
        /// </summary>
        [JsonIgnore()]
        public decimal LunghezzaMks_Computed
        {
            get { return DimensioniFattore * Lunghezza; }
        }
        #endregion // LunghezzaMks

        #region MG_GiacenzaNonNegativa

        /// <summary>
        /// This is a Not Null bit with default false. The setter enforces nothing about stock
        /// itself and only records the flag.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_MG_GiacenzaNonNegativa", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool MG_GiacenzaNonNegativa
        {
            get
            {
                return this._MG_GiacenzaNonNegativa;
            }
            set
            {
                if ((this._MG_GiacenzaNonNegativa != value))
                {
                    this.OnMG_GiacenzaNonNegativaChanging(value);
                    this.SendPropertyChanging("MG_GiacenzaNonNegativa", _MG_GiacenzaNonNegativa, value);
                    this._MG_GiacenzaNonNegativa = value;
                    this.SendPropertyChanged("MG_GiacenzaNonNegativa");
                    this.OnMG_GiacenzaNonNegativaChanged();
                }
            }
        }
        #endregion // MG_GiacenzaNonNegativa

        #region MG_LottoObbligatorio

        /// <summary>
        /// This is a Not Null bit with default false, using the flip-only notification pattern.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_MG_LottoObbligatorio", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool MG_LottoObbligatorio
        {
            get
            {
                return this._MG_LottoObbligatorio;
            }
            set
            {
                if ((this._MG_LottoObbligatorio != value))
                {
                    this.OnMG_LottoObbligatorioChanging(value);
                    this.SendPropertyChanging("MG_LottoObbligatorio", _MG_LottoObbligatorio, value);
                    this._MG_LottoObbligatorio = value;
                    this.SendPropertyChanged("MG_LottoObbligatorio");
                    this.OnMG_LottoObbligatorioChanged();
                }
            }
        }
        #endregion // MG_LottoObbligatorio

        #region MG_MatricolaObbligatoria

        /// <summary>
        /// This is a Not Null bit with default false, using the same pattern as
        /// MG_LottoObbligatorio.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_MG_MatricolaObbligatoria", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool MG_MatricolaObbligatoria
        {
            get
            {
                return this._MG_MatricolaObbligatoria;
            }
            set
            {
                if ((this._MG_MatricolaObbligatoria != value))
                {
                    this.OnMG_MatricolaObbligatoriaChanging(value);
                    this.SendPropertyChanging("MG_MatricolaObbligatoria", _MG_MatricolaObbligatoria, value);
                    this._MG_MatricolaObbligatoria = value;
                    this.SendPropertyChanged("MG_MatricolaObbligatoria");
                    this.OnMG_MatricolaObbligatoriaChanged();
                }
            }
        }
        #endregion // MG_MatricolaObbligatoria

        #region Modello

        /// <summary>
        /// This is a varchar(20) Not Null column, normalised with false and no length like the
        /// other varchar Not Null columns.
        /// </summary>
        [ColumnEx(Length = 20, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        [Column(DbType = "varchar(20) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public String Modello
        {
            get
            {
                return AdjustValue(this._Modello, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if ((this._Modello != value))
                {
                    this.OnModelloChanging(value);
                    this.SendPropertyChanging("Modello", _Modello, value);
                    this._Modello = value;
                    this.SendPropertyChanged("Modello");
                    this.OnModelloChanged();
                }
            }
        }
        #endregion // Modello

        #region MrpAggiornaCostoDistinta

        /// <summary>
        /// This is a Not Null bit with default false; the Description states its meaning for the
        /// Distinta Base cost.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Aggiorna il costo di Distinta Base")]
        [Column(Storage = "_MrpAggiornaCostoDistinta", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool MrpAggiornaCostoDistinta
        {
            get
            {
                return this._MrpAggiornaCostoDistinta;
            }
            set
            {
                if ((this._MrpAggiornaCostoDistinta != value))
                {
                    this.OnMrpAggiornaCostoDistintaChanging(value);
                    this.SendPropertyChanging("MrpAggiornaCostoDistinta", _MrpAggiornaCostoDistinta, value);
                    this._MrpAggiornaCostoDistinta = value;
                    this.SendPropertyChanged("MrpAggiornaCostoDistinta");
                    this.OnMrpAggiornaCostoDistintaChanged();
                }
            }
        }
        #endregion // MrpAggiornaCostoDistinta

        #region MRPConsideraDaAcquistare

        /// <summary>
        /// This is a Not Null bit with default false. Per its Description, it is meant to be set on
        /// items that are bought rather than produced.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Per la produzione impostare a 1 negli articoli da acquistare.")]
        [Column(Storage = "_MRPConsideraDaAcquistare", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool MRPConsideraDaAcquistare
        {
            get
            {
                return this._MRPConsideraDaAcquistare;
            }
            set
            {
                if ((this._MRPConsideraDaAcquistare != value))
                {
                    this.OnMRPConsideraDaAcquistareChanging(value);
                    this.SendPropertyChanging("MRPConsideraDaAcquistare", _MRPConsideraDaAcquistare, value);
                    this._MRPConsideraDaAcquistare = value;
                    this.SendPropertyChanged("MRPConsideraDaAcquistare");
                    this.OnMRPConsideraDaAcquistareChanged();
                }
            }
        }
        #endregion // MRPConsideraDaAcquistare

        #region MrpForzaExpDistinta

        /// <summary>
        /// According to its Description, this flag only has effect together with MrpIgnoraDistinta.
        /// The setter does not check that pairing, so either flag can be set independently.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Se MrpIgnoraDistinta è attivo viene esplosa la distinta nelle proposte d'ordine")]
        [Column(Storage = "_MrpForzaExpDistinta", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool MrpForzaExpDistinta
        {
            get
            {
                return this._MrpForzaExpDistinta;
            }
            set
            {
                if ((this._MrpForzaExpDistinta != value))
                {
                    this.OnMrpForzaExpDistintaChanging(value);
                    this.SendPropertyChanging("MrpForzaExpDistinta", _MrpForzaExpDistinta, value);
                    this._MrpForzaExpDistinta = value;
                    this.SendPropertyChanged("MrpForzaExpDistinta");
                    this.OnMrpForzaExpDistintaChanged();
                }
            }
        }
        #endregion // MrpForzaExpDistinta

        #region MrpGiorniCopertura

        /// <summary>
        /// smallint maps exactly to short, so the C# type cannot hold a value the column would
        /// reject for size. The check still requires 0 or more, and the default is 30.
        /// </summary>
        [ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52, DefaultTS = "30", Description = "Giorni di copertura proposta ordine per l'Mrp", ChkName = "CK_AR_MrpGiorniCopertura", ChkExpr = "([MrpGiorniCopertura]>=(0))")]
        [Column(Storage = "_MrpGiorniCopertura", DbType = "smallint Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public short MrpGiorniCopertura
        {
            get
            {
                return this._MrpGiorniCopertura;
            }
            set
            {
                // short != compares values directly; a negative value is accepted here and
                // rejected only by the constraint.
                if ((this._MrpGiorniCopertura != value))
                {
                    this.OnMrpGiorniCoperturaChanging(value);
                    this.SendPropertyChanging("MrpGiorniCopertura", _MrpGiorniCopertura, value);
                    this._MrpGiorniCopertura = value;
                    this.SendPropertyChanged("MrpGiorniCopertura");
                    this.OnMrpGiorniCoperturaChanged();
                }
            }
        }
        #endregion // MrpGiorniCopertura

        #region MrpGiorniRiordino

        /// <summary>
        /// This is a smallint with default 0 and a check of 0 or more, the same shape as
        /// MrpGiorniCopertura.
        /// </summary>
        [ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52, DefaultTS = "0", Description = "Giorni di riordino.", ChkName = "CK_AR_MrpGiorniRiordino", ChkExpr = "([MrpGiorniRiordino]>=(0))")]
        [Column(Storage = "_MrpGiorniRiordino", DbType = "smallint Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public short MrpGiorniRiordino
        {
            get
            {
                return this._MrpGiorniRiordino;
            }
            set
            {
                if ((this._MrpGiorniRiordino != value))
                {
                    this.OnMrpGiorniRiordinoChanging(value);
                    this.SendPropertyChanging("MrpGiorniRiordino", _MrpGiorniRiordino, value);
                    this._MrpGiorniRiordino = value;
                    this.SendPropertyChanged("MrpGiorniRiordino");
                    this.OnMrpGiorniRiordinoChanged();
                }
            }
        }
        #endregion // MrpGiorniRiordino

        #region MrpIgnoraDistinta

        /// <summary>
        /// This is a Not Null bit with default false. Its Description says it makes the item be
        /// treated as a raw material, and MrpForzaExpDistinta depends on it.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "True se l'Mrp deve trattare l'articolo come una materia prima")]
        [Column(Storage = "_MrpIgnoraDistinta", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool MrpIgnoraDistinta
        {
            get
            {
                return this._MrpIgnoraDistinta;
            }
            set
            {
                if ((this._MrpIgnoraDistinta != value))
                {
                    this.OnMrpIgnoraDistintaChanging(value);
                    this.SendPropertyChanging("MrpIgnoraDistinta", _MrpIgnoraDistinta, value);
                    this._MrpIgnoraDistinta = value;
                    this.SendPropertyChanged("MrpIgnoraDistinta");
                    this.OnMrpIgnoraDistintaChanged();
                }
            }
        }
        #endregion // MrpIgnoraDistinta

        #region MrpIncludi

        /// <summary>
        /// This is the only flag in this class whose DefaultTS is true, so an item counts as
        /// included unless it is explicitly switched off.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "true", Description = "Includi nell'elaborazione Mrp")]
        [Column(Storage = "_MrpIncludi", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool MrpIncludi
        {
            get
            {
                return this._MrpIncludi;
            }
            set
            {
                if ((this._MrpIncludi != value))
                {
                    this.OnMrpIncludiChanging(value);
                    this.SendPropertyChanging("MrpIncludi", _MrpIncludi, value);
                    this._MrpIncludi = value;
                    this.SendPropertyChanged("MrpIncludi");
                    this.OnMrpIncludiChanged();
                }
            }
        }
        #endregion // MrpIncludi

        #endregion

    }
}

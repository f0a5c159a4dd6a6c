/*
 * Maps seven database tables to LINQ to SQL entity classes: Banca and BancaSupporto, plus CACda,
 * CACdaGruppo, CAFormula, CAFormulaDef and CAFormulaMis. Each class keeps column values in private
 * fields that LINQ to SQL fills directly through the Storage names. The public properties add
 * string handling on top: many map an empty input to NULL, trim trailing blanks and turn a stored
 * NULL back into an empty string. EntityRef fields hold the rows reached through the declared
 * foreign keys. Each class also exposes its key twice: the values in the per-instance PrimaryKey2
 * and the column names in the static PrimaryKey0.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System;
    
    
    /// <summary>
    /// Table Banca is keyed by Cd_CGConto, and the same column is a foreign key to CGConto, so each
    /// bank row shares its key with one CGConto row. Two more account codes, Cd_CGConto_Portafoglio
    /// and Cd_CGConto_Sbf, point at further CGConto rows, and Cd_Nazione and Cd_Provincia point at
    /// lookup rows.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="Banca")]
    [global::System.SerializableAttribute()]
    public class Banca
    {
        /// <summary>
        /// Key value, kept exactly as assigned or loaded: no trimming and no NULL mapping, unlike
        /// most string columns here, so trailing blanks take part in comparisons.
        /// </summary>
        private string _Cd_CGConto;

        private string _Azienda;

        private string _BicCode;

        /// <summary>
        /// For the string properties that trim, this field and the ones like it can still hold
        /// trailing blanks when LINQ to SQL loads a padded column, because loading writes the field
        /// directly and skips the setter.
        /// </summary>
        private string _CAP;

        private string _Cd_AbiCab;

        private string _Cd_CGConto_Portafoglio;

        private string _Cd_CGConto_Sbf;

        private string _Cd_Nazione;

        private string _Cd_Provincia;

        private string _Cin_It;

        /// <summary>
        /// A non-nullable decimal: a new instance holds 0, and the column can never be read back as
        /// NULL through this field.
        /// </summary>
        private decimal _CommissioneInsolutiE;

        private string _ContoCorr;

        /// <summary>
        /// Nullable, so a missing date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _DataAut;

        private string _Descrizione;

        /// <summary>
        /// Nullable decimal: null and 0 are different states, and callers must check HasValue
        /// before using Value.
        /// </summary>
        private System.Nullable<decimal> _FidoSbf;

        private string _Firma;

        /// <summary>
        /// A byte, so only whole values from 0 to 255 fit; assigning a larger int needs an explicit
        /// cast, which wraps unless checked.
        /// </summary>
        private byte _GgValuta;

        private string _Iban;

        private string _Indirizzo;

        private string _Intendenza;

        private string _Localita;

        private string _Note_Banca;

        private string _NumeroAut;


        /// <summary>
        /// Builds a new one-element array on every read from the current Cd_CGConto value. The
        /// array is a copy of the key, so changing its items does not change the entity.
        /// </summary>
        public object[] PrimaryKey2
        {
        get
        {
        object[] d = new object[1];
        d[0] = Cd_CGConto;
        return d;
        }
        }
        
        /// <summary>
        /// Primary key column. Both accessors pass the value through untouched, so a new Banca
        /// reads null here until a code is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto", Storage="_Cd_CGConto", IsPrimaryKey=true)]
        public string Cd_CGConto
        {
            get
            {
                // Returns the raw field, possibly null, unlike the neighbouring string properties
                // that substitute an empty string.
                return this._Cd_CGConto;
            }
            set
            {
                #region Cd_CGConto_Validation

                #endregion
                // The empty validation region adds no check, so any value, null included, is
                // stored.
                this._Cd_CGConto = value;
            }
        }
        
        /// <summary>
        /// Maps empty input to NULL but does not trim, so trailing blanks in a loaded value are
        /// returned as they are.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Azienda", Storage="_Azienda")]
        public string Azienda
        {
            get
            {
                // A stored NULL comes back as an empty string, so callers never get null here but
                // also cannot tell NULL from empty.
                if (this._Azienda != null)
                    return this._Azienda;
                else
                    return string.Empty;
            }
            set
            {
                #region Azienda_Validation

                #endregion
                // An empty string is turned into null so that it is saved as NULL. The round trip
                // is "" to null on write and null to "" on read.
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }

                this._Azienda = value;
            }
        }
        
        /// <summary>
        /// Same NULL and empty mapping as Azienda, with no trimming.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="BicCode", Storage="_BicCode")]
        public string BicCode
        {
            get
            {
                if (this._BicCode != null)
                    return this._BicCode;
                else
                    return string.Empty;
            }
            set
            {
                #region BicCode_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }

                this._BicCode = value;
            }
        }
        
        /// <summary>
        /// Trims trailing blanks both on write and on read. For example, "20100  " is stored and
        /// returned as "20100".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CAP", Storage="_CAP")]
        public string CAP
        {
            get
            {
                // The getter trims as well because values loaded from the database reach the field
                // through Storage and never pass through the setter below.
                if (this._CAP != null)
                    return this._CAP.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region CAP_Validation

                #endregion
                // Only null or "" become NULL. A blank-only value such as "   " is neither, so
                // TrimEnd reduces it to "" and it is stored as an empty string rather than NULL,
                // though it reads back as "" either way.
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._CAP = value;
            }
        }
        
        /// <summary>
        /// Marked as generated by the database, so LINQ to SQL leaves it out of the INSERT and
        /// reads the stored value back afterwards. A value set here before an insert is replaced by
        /// what the database produces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AbiCab", Storage="_Cd_AbiCab", IsDbGenerated=true)]
        public string Cd_AbiCab
        {
            get
            {
                // Trims on read for the same reason as CAP: a value synced back from the database
                // is written straight into the field.
                if (this._Cd_AbiCab != null)
                    return this._Cd_AbiCab.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region Cd_AbiCab_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._Cd_AbiCab = value;
            }
        }
        
        /// <summary>
        /// Code of a second CGConto row used by Ref_CGConto_Portafoglio. Because the setter stores
        /// "" as NULL, an empty code means no linked row rather than a link to an empty key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Portafoglio", Storage="_Cd_CGConto_Portafoglio")]
        public string Cd_CGConto_Portafoglio
        {
            get
            {
                if (this._Cd_CGConto_Portafoglio != null)
                    return this._Cd_CGConto_Portafoglio;
                else
                    return string.Empty;
            }
            set
            {
                #region Cd_CGConto_Portafoglio_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }

                this._Cd_CGConto_Portafoglio = value;
            }
        }
        
        /// <summary>
        /// Code of the CGConto row used by Ref_CGConto_Sbf, with the same empty-to-NULL rule as
        /// Cd_CGConto_Portafoglio.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Sbf", Storage="_Cd_CGConto_Sbf")]
        public string Cd_CGConto_Sbf
        {
            get
            {
                if (this._Cd_CGConto_Sbf != null)
                    return this._Cd_CGConto_Sbf;
                else
                    return string.Empty;
            }
            set
            {
                #region Cd_CGConto_Sbf_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }

                this._Cd_CGConto_Sbf = value;
            }
        }
        
        /// <summary>
        /// Cd_Nazione is used by two associations: on its own for Ref_Nazione and together with
        /// Cd_Provincia for Ref_Provincia. Changing it affects both lookups.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione", Storage="_Cd_Nazione")]
        public string Cd_Nazione
        {
            get
            {
                if (this._Cd_Nazione != null)
                    return this._Cd_Nazione;
                else
                    return string.Empty;
            }
            set
            {
                #region Cd_Nazione_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }

                this._Cd_Nazione = value;
            }
        }
        
        /// <summary>
        /// Second half of the composite key for Ref_Provincia. A province code only identifies a
        /// row together with Cd_Nazione.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Provincia", Storage="_Cd_Provincia")]
        public string Cd_Provincia
        {
            get
            {
                if (this._Cd_Provincia != null)
                    return this._Cd_Provincia;
                else
                    return string.Empty;
            }
            set
            {
                #region Cd_Provincia_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }

                this._Cd_Provincia = value;
            }
        }
        
        /// <summary>
        /// Also generated by the database, like Cd_AbiCab: LINQ to SQL does not send it on insert
        /// and reads it back afterwards, trimmed on read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cin_It", Storage="_Cin_It", IsDbGenerated=true)]
        public string Cin_It
        {
            get
            {
                if (this._Cin_It != null)
                    return this._Cin_It.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region Cin_It_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._Cin_It = value;
            }
        }
        
        /// <summary>
        /// A plain pass-through with no rounding or range check. Any scale or sign the caller gives
        /// is kept.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CommissioneInsolutiE", Storage="_CommissioneInsolutiE")]
        public decimal CommissioneInsolutiE
        {
            get
            {
                return this._CommissioneInsolutiE;
            }
            set
            {
                #region CommissioneInsolutiE_Validation

                #endregion
                this._CommissioneInsolutiE = value;
            }
        }
        
        /// <summary>
        /// A third column generated by the database. Any value assigned before insert is
        /// overwritten when LINQ to SQL reads the stored value back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="ContoCorr", Storage="_ContoCorr", IsDbGenerated=true)]
        public string ContoCorr
        {
            get
            {
                if (this._ContoCorr != null)
                    return this._ContoCorr.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region ContoCorr_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._ContoCorr = value;
            }
        }
        
        /// <summary>
        /// Pass-through nullable date. Assigning null clears it, and the time part of the DateTime
        /// is kept as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataAut", Storage="_DataAut")]
        public System.Nullable<System.DateTime> DataAut
        {
            get
            {
                return this._DataAut;
            }
            set
            {
                #region DataAut_Validation

                #endregion
                this._DataAut = value;
            }
        }
        
        /// <summary>
        /// Requires a non-null value: both accessors call TrimEnd with no null check, so assigning
        /// null throws NullReferenceException. Reading it on a new Banca before any assignment
        /// throws too, because the field starts as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                #region Descrizione_Validation

                #endregion
                // Trailing blanks are removed before storing, so "Main branch  " is held as "Main
                // branch".
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Pass-through nullable decimal. No conversion happens between null and 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="FidoSbf", Storage="_FidoSbf")]
        public System.Nullable<decimal> FidoSbf
        {
            get
            {
                return this._FidoSbf;
            }
            set
            {
                #region FidoSbf_Validation

                #endregion
                this._FidoSbf = value;
            }
        }
        
        /// <summary>
        /// Follows the CAP pattern: empty becomes NULL, other values are trimmed on write and
        /// trimmed again on read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Firma", Storage="_Firma")]
        public string Firma
        {
            get
            {
                if (this._Firma != null)
                    return this._Firma.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region Firma_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._Firma = value;
            }
        }
        
        /// <summary>
        /// Pass-through byte with no range check beyond what the type itself allows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="GgValuta", Storage="_GgValuta")]
        public byte GgValuta
        {
            get
            {
                return this._GgValuta;
            }
            set
            {
                #region GgValuta_Validation

                #endregion
                this._GgValuta = value;
            }
        }
        
        /// <summary>
        /// Only trailing blanks are removed, so spacing inside the value is kept. For example, "AB
        /// 12 34  " becomes "AB 12 34".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Iban", Storage="_Iban")]
        public string Iban
        {
            get
            {
                if (this._Iban != null)
                    return this._Iban.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region Iban_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._Iban = value;
            }
        }
        
        /// <summary>
        /// Same trim and NULL handling as CAP. Leading blanks survive because only TrimEnd is
        /// applied.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indirizzo", Storage="_Indirizzo")]
        public string Indirizzo
        {
            get
            {
                if (this._Indirizzo != null)
                    return this._Indirizzo.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region Indirizzo_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._Indirizzo = value;
            }
        }
        
        /// <summary>
        /// Same trim and NULL handling as CAP.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Intendenza", Storage="_Intendenza")]
        public string Intendenza
        {
            get
            {
                if (this._Intendenza != null)
                    return this._Intendenza.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region Intendenza_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._Intendenza = value;
            }
        }
        
        /// <summary>
        /// Same trim and NULL handling as CAP.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Localita", Storage="_Localita")]
        public string Localita
        {
            get
            {
                if (this._Localita != null)
                    return this._Localita.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region Localita_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._Localita = value;
            }
        }
        
        /// <summary>
        /// Same trim and NULL handling as CAP. Text that is only spaces is saved as an empty
        /// string, not NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note_Banca", Storage="_Note_Banca")]
        public string Note_Banca
        {
            get
            {
                if (this._Note_Banca != null)
                    return this._Note_Banca.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region Note_Banca_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._Note_Banca = value;
            }
        }
        
        /// <summary>
        /// Same trim and NULL handling as CAP.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumeroAut", Storage="_NumeroAut")]
        public string NumeroAut
        {
            get
            {
                if (this._NumeroAut != null)
                    return this._NumeroAut.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region NumeroAut_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._NumeroAut = value;
            }
        }
        
        /// <summary>
        /// Foreign key from Cd_CGConto to CGConto. The getter returns whatever the EntityRef holds,
        /// which is null on a new instance until assigned or loaded. The setter only stores the
        /// object: it does not copy that row's key into Cd_CGConto.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto
        {
            get
            {
                return this._Ref_CGConto.Entity;
            }
            set
            {
                this._Ref_CGConto.Entity = value;
            }
        }
        
        /// <summary>
        /// Joins Cd_CGConto_Portafoglio to CGConto.Cd_CGConto. Assigning a CGConto here leaves
        /// Cd_CGConto_Portafoglio unchanged in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_CGConto_Portafoglio", Storage="_Ref_CGConto_Portafoglio", ThisKey="Cd_CGConto_Portafoglio", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_Portafoglio
        {
            get
            {
                return this._Ref_CGConto_Portafoglio.Entity;
            }
            set
            {
                this._Ref_CGConto_Portafoglio.Entity = value;
            }
        }
        
        /// <summary>
        /// Joins Cd_CGConto_Sbf to CGConto.Cd_CGConto. It behaves like Ref_CGConto_Portafoglio: the
        /// setter stores the object and nothing else.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_CGConto_Sbf", Storage="_Ref_CGConto_Sbf", ThisKey="Cd_CGConto_Sbf", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_Sbf
        {
            get
            {
                return this._Ref_CGConto_Sbf.Entity;
            }
            set
            {
                this._Ref_CGConto_Sbf.Entity = value;
            }
        }
        
        /// <summary>
        /// Joins on Cd_Nazione alone, so it can point to a country even when Cd_Provincia is empty.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        public Nazione Ref_Nazione
        {
            get
            {
                return this._Ref_Nazione.Entity;
            }
            set
            {
                this._Ref_Nazione.Entity = value;
            }
        }
        
        /// <summary>
        /// Composite foreign key: both Cd_Nazione and Cd_Provincia must match a Provincia row, in
        /// that order on both sides. A NULL in either column gives no linked province.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        public Provincia Ref_Provincia
        {
            get
            {
                return this._Ref_Provincia.Entity;
            }
            set
            {
                this._Ref_Provincia.Entity = value;
            }
        }

        /// <summary>
        /// These EntityRef fields start at their default value with no loader attached, so Entity
        /// reads null until the class is attached or the property is set. LINQ to SQL writes them
        /// directly through the Storage names above.
        /// </summary>
        private EntityRef<CGConto> _Ref_CGConto = default(EntityRef<CGConto>);

        private EntityRef<CGConto> _Ref_CGConto_Portafoglio = default(EntityRef<CGConto>);

        private EntityRef<CGConto> _Ref_CGConto_Sbf = default(EntityRef<CGConto>);

        private EntityRef<Nazione> _Ref_Nazione = default(EntityRef<Nazione>);

        private EntityRef<Provincia> _Ref_Provincia = default(EntityRef<Provincia>);

        /// <summary>
        /// Leaves every field at its default: strings null, numbers 0, nullable values null. As a
        /// result, the trimmed properties read "" and Descrizione throws until it is set.
        /// </summary>
        public Banca()
        {
        }

        /// <summary>
        /// One static list shared by all Banca instances, naming the key column. Since the field is
        /// public and the list is writable, a change made through it is seen everywhere.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>() { "Cd_CGConto" };
    }
    
    /// <summary>
    /// Table BancaSupporto is keyed by an integer the database generates. Its Cd_CGConto points at
    /// the owning Banca row.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="BancaSupporto")]
    [global::System.SerializableAttribute()]
    public class BancaSupporto
    {
        /// <summary>
        /// Stays 0 on a new instance until LINQ to SQL reads the generated value back after insert.
        /// </summary>
        private int _Id_BancaSupporto;

        private string _Cd_CGConto;

        private string _FileSupporto;

        private string _IntDistinta;

        private string _NomeDistinta;

        private string _NomeSupporto;

        private string _NomeTracciato;

        /// <summary>
        /// Plain int and short counters. ProgSupporto holds only values from -32768 to 32767.
        /// </summary>
        private int _ProgEffetto;

        private short _ProgSupporto;

        private string _TipoSupporto;


        /// <summary>
        /// Wraps the int key in a one-element object array, boxing it. A row not yet inserted
        /// reports 0.
        /// </summary>
        public object[] PrimaryKey2
        {
        get
        {
        object[] d = new object[1];
        d[0] = Id_BancaSupporto;
        return d;
        }
        }
        
        /// <summary>
        /// Generated by the database and used as the primary key, so LINQ to SQL omits it on insert
        /// and then fills it in. An assigned value is not what gets stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_BancaSupporto", Storage="_Id_BancaSupporto", IsDbGenerated=true, IsPrimaryKey=true)]
        public int Id_BancaSupporto
        {
            get
            {
                return this._Id_BancaSupporto;
            }
            set
            {
                #region Id_BancaSupporto_Validation

                #endregion
                this._Id_BancaSupporto = value;
            }
        }
        
        /// <summary>
        /// Passed through raw, like Banca.Cd_CGConto. Both sides of FK_BancaSupporto_Banca
        /// therefore compare the same untrimmed values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto", Storage="_Cd_CGConto")]
        public string Cd_CGConto
        {
            get
            {
                return this._Cd_CGConto;
            }
            set
            {
                #region Cd_CGConto_Validation

                #endregion
                this._Cd_CGConto = value;
            }
        }
        
        /// <summary>
        /// Empty becomes NULL; other values are trimmed on write and trimmed again on read, as with
        /// Banca.CAP.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="FileSupporto", Storage="_FileSupporto")]
        public string FileSupporto
        {
            get
            {
                if (this._FileSupporto != null)
                    return this._FileSupporto.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region FileSupporto_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._FileSupporto = value;
            }
        }
        
        /// <summary>
        /// Same trim and NULL handling as FileSupporto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IntDistinta", Storage="_IntDistinta")]
        public string IntDistinta
        {
            get
            {
                if (this._IntDistinta != null)
                    return this._IntDistinta.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region IntDistinta_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._IntDistinta = value;
            }
        }
        
        /// <summary>
        /// Same trim and NULL handling as FileSupporto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NomeDistinta", Storage="_NomeDistinta")]
        public string NomeDistinta
        {
            get
            {
                if (this._NomeDistinta != null)
                    return this._NomeDistinta.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region NomeDistinta_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._NomeDistinta = value;
            }
        }
        
        /// <summary>
        /// Same trim and NULL handling as FileSupporto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NomeSupporto", Storage="_NomeSupporto")]
        public string NomeSupporto
        {
            get
            {
                if (this._NomeSupporto != null)
                    return this._NomeSupporto.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region NomeSupporto_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._NomeSupporto = value;
            }
        }
        
        /// <summary>
        /// Same trim and NULL handling as FileSupporto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NomeTracciato", Storage="_NomeTracciato")]
        public string NomeTracciato
        {
            get
            {
                if (this._NomeTracciato != null)
                    return this._NomeTracciato.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region NomeTracciato_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._NomeTracciato = value;
            }
        }
        
        /// <summary>
        /// Pass-through int with no range check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="ProgEffetto", Storage="_ProgEffetto")]
        public int ProgEffetto
        {
            get
            {
                return this._ProgEffetto;
            }
            set
            {
                #region ProgEffetto_Validation

                #endregion
                this._ProgEffetto = value;
            }
        }
        
        /// <summary>
        /// A short, so values are limited to the 16-bit signed range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="ProgSupporto", Storage="_ProgSupporto")]
        public short ProgSupporto
        {
            get
            {
                return this._ProgSupporto;
            }
            set
            {
                #region ProgSupporto_Validation

                #endregion
                this._ProgSupporto = value;
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this string is passed through untouched: null stays null and ""
        /// stays "", with no trimming.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoSupporto", Storage="_TipoSupporto")]
        public string TipoSupporto
        {
            get
            {
                return this._TipoSupporto;
            }
            set
            {
                #region TipoSupporto_Validation

                #endregion
                this._TipoSupporto = value;
            }
        }
        
        /// <summary>
        /// Foreign key from Cd_CGConto to Banca. Assigning a Banca here stores only the object;
        /// Cd_CGConto is not updated in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_BancaSupporto_Banca", Storage="_Ref_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public Banca Ref_Banca
        {
            get
            {
                return this._Ref_Banca.Entity;
            }
            set
            {
                this._Ref_Banca.Entity = value;
            }
        }

        /// <summary>
        /// Starts at the default EntityRef, so Ref_Banca reads null until assigned or loaded.
        /// </summary>
        private EntityRef<Banca> _Ref_Banca = default(EntityRef<Banca>);

        /// <summary>
        /// Leaves Id_BancaSupporto at 0 and every string null.
        /// </summary>
        public BancaSupporto()
        {
        }

        /// <summary>
        /// Shared static list naming the single key column of BancaSupporto.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>() { "Id_BancaSupporto" };
    }
    
    /// <summary>
    /// Table CACda is keyed by a trimmed string code. Each row must belong to a CACdaGruppo through
    /// an int id and may refer to a CAFormula through a nullable code.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CACda")]
    [global::System.SerializableAttribute()]
    public class CACda
    {
        /// <summary>
        /// Key field. The property trims it, but a value loaded from the database can still hold
        /// trailing blanks here.
        /// </summary>
        private string _Cd_CACda;

        private bool _CACda_Def;

        private string _Cd_CAFormula;

        private string _Descrizione;

        private int _Id_CACdaGruppo;

        private string _Note_CACda;


        public object[] PrimaryKey2
        {
        get
        {
        object[] d = new object[1];
        // Reads through the property, so the array holds the trimmed code. For example, a stored
        // "A1  " is reported as "A1".
        d[0] = Cd_CACda;
        return d;
        }
        }
        
        /// <summary>
        /// Key column, trimmed on both read and write. Both accessors call TrimEnd directly, so the
        /// key must not be null: assigning null throws NullReferenceException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CACda", Storage="_Cd_CACda", IsPrimaryKey=true)]
        public string Cd_CACda
        {
            get
            {
                return this._Cd_CACda.TrimEnd();
            }
            set
            {
                #region Cd_CACda_Validation

                #endregion
                this._Cd_CACda = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Plain boolean flag, false on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CACda_Def", Storage="_CACda_Def")]
        public bool CACda_Def
        {
            get
            {
                return this._CACda_Def;
            }
            set
            {
                #region CACda_Def_Validation

                #endregion
                this._CACda_Def = value;
            }
        }
        
        /// <summary>
        /// Empty becomes NULL, so a CACda with no formula stores NULL and Ref_CAFormula has nothing
        /// to match.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CAFormula", Storage="_Cd_CAFormula")]
        public string Cd_CAFormula
        {
            get
            {
                if (this._Cd_CAFormula != null)
                    return this._Cd_CAFormula.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region Cd_CAFormula_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._Cd_CAFormula = value;
            }
        }
        
        /// <summary>
        /// Requires a non-null value: TrimEnd is called with no null check on read and on write.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                #region Descrizione_Validation

                #endregion
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// A non-nullable int, so every row points at some group id. A new instance starts at 0
        /// until one is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CACdaGruppo", Storage="_Id_CACdaGruppo")]
        public int Id_CACdaGruppo
        {
            get
            {
                return this._Id_CACdaGruppo;
            }
            set
            {
                #region Id_CACdaGruppo_Validation

                #endregion
                this._Id_CACdaGruppo = value;
            }
        }
        
        /// <summary>
        /// Same handling as CAP in Banca: empty becomes NULL, other values are trimmed, and NULL
        /// reads back as "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note_CACda", Storage="_Note_CACda")]
        public string Note_CACda
        {
            get
            {
                if (this._Note_CACda != null)
                    return this._Note_CACda.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region Note_CACda_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._Note_CACda = value;
            }
        }
        
        /// <summary>
        /// Joins Id_CACdaGruppo to CACdaGruppo. The setter stores only the object and leaves
        /// Id_CACdaGruppo unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CACda_CACdaGruppo", Storage="_Ref_CACdaGruppo", ThisKey="Id_CACdaGruppo", OtherKey="Id_CACdaGruppo", IsForeignKey=true)]
        public CACdaGruppo Ref_CACdaGruppo
        {
            get
            {
                return this._Ref_CACdaGruppo.Entity;
            }
            set
            {
                this._Ref_CACdaGruppo.Entity = value;
            }
        }
        
        /// <summary>
        /// Joins Cd_CAFormula to CAFormula.Cd_CAFormula, the string key of that class, not its
        /// generated integer id.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CACda_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true)]
        public CAFormula Ref_CAFormula
        {
            get
            {
                return this._Ref_CAFormula.Entity;
            }
            set
            {
                this._Ref_CAFormula.Entity = value;
            }
        }

        /// <summary>
        /// Both references start empty and read null until assigned or loaded.
        /// </summary>
        private EntityRef<CACdaGruppo> _Ref_CACdaGruppo = default(EntityRef<CACdaGruppo>);

        private EntityRef<CAFormula> _Ref_CAFormula = default(EntityRef<CAFormula>);

        public CACda()
        {
        }

        public static List<string> PrimaryKey0 = new List<string>() { "Cd_CACda" };
    }
    
    /// <summary>
    /// Table CACdaGruppo forms a tree: each group may name a parent group of the same table through
    /// Id_CACdaGruppo_P, and Sequenza is a plain int column.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CACdaGruppo")]
    [global::System.SerializableAttribute()]
    public class CACdaGruppo
    {
        private int _Id_CACdaGruppo;

        private string _Descrizione;

        /// <summary>
        /// Nullable parent id. Null means the group has no parent, and then Ref_CACdaGruppo_P finds
        /// no row.
        /// </summary>
        private System.Nullable<int> _Id_CACdaGruppo_P;

        private int _Sequenza;


        /// <summary>
        /// Boxes the generated int key into a one-element array. A group not yet inserted reports
        /// 0.
        /// </summary>
        public object[] PrimaryKey2
        {
        get
        {
        object[] d = new object[1];
        d[0] = Id_CACdaGruppo;
        return d;
        }
        }
        
        /// <summary>
        /// Key generated by the database. LINQ to SQL fills it after insert, so child groups can
        /// refer to a new parent only once the parent has been inserted and its id read back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CACdaGruppo", Storage="_Id_CACdaGruppo", IsDbGenerated=true, IsPrimaryKey=true)]
        public int Id_CACdaGruppo
        {
            get
            {
                return this._Id_CACdaGruppo;
            }
            set
            {
                #region Id_CACdaGruppo_Validation

                #endregion
                this._Id_CACdaGruppo = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            get
            {
                // Calls TrimEnd with no null check, so Descrizione must be set before it is read.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                #region Descrizione_Validation

                #endregion
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Pass-through nullable int. Assigning null turns the group into a top-level one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CACdaGruppo_P", Storage="_Id_CACdaGruppo_P")]
        public System.Nullable<int> Id_CACdaGruppo_P
        {
            get
            {
                return this._Id_CACdaGruppo_P;
            }
            set
            {
                #region Id_CACdaGruppo_P_Validation

                #endregion
                this._Id_CACdaGruppo_P = value;
            }
        }
        
        /// <summary>
        /// Pass-through int. This class adds no ordering or uniqueness rule for it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sequenza", Storage="_Sequenza")]
        public int Sequenza
        {
            get
            {
                return this._Sequenza;
            }
            set
            {
                #region Sequenza_Validation

                #endregion
                this._Sequenza = value;
            }
        }
        
        /// <summary>
        /// Self-reference: ThisKey is the parent id column and OtherKey the same table's primary
        /// key. For example, a group with Id_CACdaGruppo_P = 3 links to the group whose
        /// Id_CACdaGruppo is 3.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CACdaGruppo_CACdaGruppo", Storage="_Ref_CACdaGruppo_P", ThisKey="Id_CACdaGruppo_P", OtherKey="Id_CACdaGruppo", IsForeignKey=true)]
        public CACdaGruppo Ref_CACdaGruppo_P
        {
            get
            {
                return this._Ref_CACdaGruppo_P.Entity;
            }
            set
            {
                this._Ref_CACdaGruppo_P.Entity = value;
            }
        }

        /// <summary>
        /// Starts empty, so Ref_CACdaGruppo_P reads null until assigned or loaded.
        /// </summary>
        private EntityRef<CACdaGruppo> _Ref_CACdaGruppo_P = default(EntityRef<CACdaGruppo>);

        public CACdaGruppo()
        {
        }

        public static List<string> PrimaryKey0 = new List<string>() { "Id_CACdaGruppo" };
    }
    
    /// <summary>
    /// Table CAFormula carries a database-generated Id_CAFormula, but the primary key is the string
    /// code Cd_CAFormula, which is what PrimaryKey2, PrimaryKey0 and the CACda association use.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CAFormula")]
    [global::System.SerializableAttribute()]
    public class CAFormula
    {
        private int _Id_CAFormula;
        
        private string _Cd_CAFormula;
        
        private string _Descrizione;
        
        private int _Id_CAFormulaMis;
        
        private string _Note_CAFormula;
        
        private bool _Ribaltamento;
        
        private bool _Ripartizione;

        public object[] PrimaryKey2
        {
        get
        {
        object[] d = new object[1];
        // Uses the trimmed code, not Id_CAFormula, matching the column marked IsPrimaryKey below.
        d[0] = Cd_CAFormula;
        return d;
        }
        }
        
        /// <summary>
        /// Generated by the database but not the key: LINQ to SQL omits it on insert and reads it
        /// back, and nothing in this document joins on it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CAFormula", Storage="_Id_CAFormula", IsDbGenerated=true)]
        public int Id_CAFormula
        {
            get
            {
                return this._Id_CAFormula;
            }
            set
            {
                #region Id_CAFormula_Validation

                #endregion
                this._Id_CAFormula = value;
            }
        }
        
        /// <summary>
        /// Key column, trimmed both ways. The code must not be null, because TrimEnd runs with no
        /// null check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CAFormula", Storage="_Cd_CAFormula", IsPrimaryKey=true)]
        public string Cd_CAFormula
        {
            get
            {
                return this._Cd_CAFormula.TrimEnd();
            }
            set
            {
                #region Cd_CAFormula_Validation

                #endregion
                this._Cd_CAFormula = value.TrimEnd();
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            get
            {
                // Also calls TrimEnd without a null check, so the description must be set first.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                #region Descrizione_Validation

                #endregion
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// A non-nullable int, so every formula points at some CAFormulaMis id. It is 0 on a new
        /// instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CAFormulaMis", Storage="_Id_CAFormulaMis")]
        public int Id_CAFormulaMis
        {
            get
            {
                return this._Id_CAFormulaMis;
            }
            set
            {
                #region Id_CAFormulaMis_Validation

                #endregion
                this._Id_CAFormulaMis = value;
            }
        }
        
        /// <summary>
        /// Empty becomes NULL; other values are trimmed, and NULL reads back as "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note_CAFormula", Storage="_Note_CAFormula")]
        public string Note_CAFormula
        {
            get
            {
                if (this._Note_CAFormula != null)
                    return this._Note_CAFormula.TrimEnd();
                else
                    return string.Empty;
            }
            set
            {
                #region Note_CAFormula_Validation

                #endregion
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else {
                    value = value.TrimEnd();
                }

                this._Note_CAFormula = value;
            }
        }
        
        /// <summary>
        /// Two independent boolean flags. This class does not stop both from being true at once.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ribaltamento", Storage="_Ribaltamento")]
        public bool Ribaltamento
        {
            get
            {
                return this._Ribaltamento;
            }
            set
            {
                #region Ribaltamento_Validation

                #endregion
                this._Ribaltamento = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ripartizione", Storage="_Ripartizione")]
        public bool Ripartizione
        {
            get
            {
                return this._Ripartizione;
            }
            set
            {
                #region Ripartizione_Validation

                #endregion
                this._Ripartizione = value;
            }
        }
        
        /// <summary>
        /// Joins Id_CAFormulaMis to CAFormulaMis. The setter stores only the object and leaves
        /// Id_CAFormulaMis unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CAFormula_CAFormulaMis", Storage="_Ref_CAFormulaMis", ThisKey="Id_CAFormulaMis", OtherKey="Id_CAFormulaMis", IsForeignKey=true)]
        public CAFormulaMis Ref_CAFormulaMis
        {
            get
            {
                return this._Ref_CAFormulaMis.Entity;
            }
            set
            {
                this._Ref_CAFormulaMis.Entity = value;
            }
        }

        /// <summary>
        /// Starts empty, so Ref_CAFormulaMis reads null until assigned or loaded.
        /// </summary>
        private EntityRef<CAFormulaMis> _Ref_CAFormulaMis = default(EntityRef<CAFormulaMis>);

        public CAFormula()
        {
        }

        public static List<string> PrimaryKey0 = new List<string>() { "Cd_CAFormula" };
    }
    
    /// <summary>
    /// Table CAFormulaDef has a composite key of Cd_CACda and Id_CAFormulaRev. Each part is also a
    /// foreign key, one to CACda and one to CAFormulaRev.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CAFormulaDef")]
    [global::System.SerializableAttribute()]
    public class CAFormulaDef
    {
        private string _Cd_CACda;

        private int _Id_CAFormulaRev;

        private decimal _Perc;

        private short _Riga;

        private decimal _Valore;


        /// <summary>
        /// Returns the two key values in column order: the trimmed code first, then the boxed int.
        /// For example, code "A1  " and revision 5 give ["A1", 5].
        /// </summary>
        public object[] PrimaryKey2
        {
        get
        {
        object[] d = new object[2];
        d[0] = Cd_CACda;
        d[1] = Id_CAFormulaRev;
        return d;
        }
        }
        
        /// <summary>
        /// First key part, trimmed both ways. It must not be null, because TrimEnd is called
        /// directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CACda", Storage="_Cd_CACda", IsPrimaryKey=true)]
        public string Cd_CACda
        {
            get
            {
                return this._Cd_CACda.TrimEnd();
            }
            set
            {
                #region Cd_CACda_Validation

                #endregion
                this._Cd_CACda = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Second key part, a plain int, not generated by the database. The caller must assign it
        /// before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CAFormulaRev", Storage="_Id_CAFormulaRev", IsPrimaryKey=true)]
        public int Id_CAFormulaRev
        {
            get
            {
                return this._Id_CAFormulaRev;
            }
            set
            {
                #region Id_CAFormulaRev_Validation

                #endregion
                this._Id_CAFormulaRev = value;
            }
        }
        
        /// <summary>
        /// Two pass-through decimals with no range or rounding applied. For example, a Perc of 12.5
        /// is stored as 12.5.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc", Storage="_Perc")]
        public decimal Perc
        {
            get
            {
                return this._Perc;
            }
            set
            {
                #region Perc_Validation

                #endregion
                this._Perc = value;
            }
        }
        
        /// <summary>
        /// A short, so values are limited to the 16-bit signed range. It is not part of the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Riga", Storage="_Riga")]
        public short Riga
        {
            get
            {
                return this._Riga;
            }
            set
            {
                #region Riga_Validation

                #endregion
                this._Riga = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Valore", Storage="_Valore")]
        public decimal Valore
        {
            get
            {
                return this._Valore;
            }
            set
            {
                #region Valore_Validation

                #endregion
                this._Valore = value;
            }
        }
        
        /// <summary>
        /// Joins Cd_CACda to CACda. Because both sides are trimmed by their properties, codes set
        /// through the properties match even if they were typed with trailing blanks.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CAFormulaDef_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
        public CACda Ref_CACda
        {
            get
            {
                return this._Ref_CACda.Entity;
            }
            set
            {
                this._Ref_CACda.Entity = value;
            }
        }
        
        /// <summary>
        /// Joins Id_CAFormulaRev to CAFormulaRev. The setter stores only the object.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CAFormulaDef_CAFormulaRev", Storage="_Ref_CAFormulaRev", ThisKey="Id_CAFormulaRev", OtherKey="Id_CAFormulaRev", IsForeignKey=true)]
        public CAFormulaRev Ref_CAFormulaRev
        {
            get
            {
                return this._Ref_CAFormulaRev.Entity;
            }
            set
            {
                this._Ref_CAFormulaRev.Entity = value;
            }
        }

        private EntityRef<CACda> _Ref_CACda = default(EntityRef<CACda>);

        private EntityRef<CAFormulaRev> _Ref_CAFormulaRev = default(EntityRef<CAFormulaRev>);

        public CAFormulaDef()
        {
        }

        /// <summary>
        /// Holds a single entry with both column names joined by a comma. A caller that needs the
        /// names one by one must split it, while PrimaryKey2 returns one value per column.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>() { "Cd_CACda,Id_CAFormulaRev" };
    }
    
    /// <summary>
    /// Table CAFormulaMis is keyed by an int the database generates. It holds a byte Decimali and a
    /// required description, and CAFormula rows point at it through Id_CAFormulaMis.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CAFormulaMis")]
    [global::System.SerializableAttribute()]
    public class CAFormulaMis
    {
        private int _Id_CAFormulaMis;

        /// <summary>
        /// A byte, so values run from 0 to 255. This class does not limit it further.
        /// </summary>
        private byte _Decimali;

        private string _Descrizione;


        /// <summary>
        /// Boxes the generated int key into a one-element array. A row not yet inserted reports 0.
        /// </summary>
        public object[] PrimaryKey2
        {
        get
        {
        object[] d = new object[1];
        d[0] = Id_CAFormulaMis;
        return d;
        }
        }
        
        /// <summary>
        /// Key generated by the database. It is 0 until LINQ to SQL reads it back after insert, so
        /// a CAFormula cannot refer to a new CAFormulaMis by id before then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CAFormulaMis", Storage="_Id_CAFormulaMis", IsDbGenerated=true, IsPrimaryKey=true)]
        public int Id_CAFormulaMis
        {
            get
            {
                return this._Id_CAFormulaMis;
            }
            set
            {
                #region Id_CAFormulaMis_Validation

                #endregion
                this._Id_CAFormulaMis = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Decimali", Storage="_Decimali")]
        public byte Decimali
        {
            get
            {
                return this._Decimali;
            }
            set
            {
                #region Decimali_Validation

                #endregion
                this._Decimali = value;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            get
            {
                // Calls TrimEnd with no null check, so reading this on a new instance throws until
                // a description is assigned.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                #region Descrizione_Validation

                #endregion
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// Leaves the id and Decimali at 0 and Descrizione null.
        /// </summary>
        public CAFormulaMis()
        {
        }

        /// <summary>
        /// Shared static list naming the single key column of CAFormulaMis.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>() { "Id_CAFormulaMis" };
    }
}
#pragma warning restore 1591

/*
 * Maps database tables to LINQ to SQL entity classes. AbiCab and ADDocument hold row data, and
 * each ADLink_* class joins one ADDocument row to one row of another table. Every class exposes
 * its primary key twice: as a static list of column names (PrimaryKey0) and as a per-instance
 * array of values (PrimaryKey2). String columns follow one of four conventions, each visible in
 * its accessors: passed through unchanged, trailing-space trimmed, empty-to-null on write and
 * null-to-empty on read, or both trimmed and null-mapped. Association properties wrap EntityRef
 * fields that the data context fills from the foreign key columns named in each
 * AssociationAttribute.
 */
using System;
using Vallarex.Calbenix.Dranotra.DORRANOR;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Entity for the AbiCab table, keyed by a database-generated integer, with optional links to a
    /// Nazione row and to a Provincia row.
    /// </summary>
    [System.Serializable]
    [System.Data.Linq.Mapping.TableAttribute(Name="AbiCab")]
    public class AbiCab
    {        
        /// <summary>
        /// Builds a new one-element array on each call, holding the boxed current Id_AbiCab, so key
        /// values can be read without knowing the property's type; changes to the array do not
        /// reach the entity.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] d = new object[1];
                d[0] = Id_AbiCab;
                return d;
            }
        }
        
        private int _Id_AbiCab;
        
        /// <summary>
        /// Holds null rather than an empty string when no code is set, so the database receives
        /// NULL; the public property turns it back into an empty string.
        /// </summary>
        private string _Cd_AbiCab;
        
        private string _BicCode;
        
        private string _BicKey;
        
        /// <summary>
        /// Read and written through TrimEnd without a null check, so this field must hold a string
        /// before the CAP property is read.
        /// </summary>
        private string _CAP;
        
        private string _Cd_Nazione;
        
        private string _Cd_Provincia;
        
        private string _Descrizione;
        
        private string _Filiale;
        
        private string _Indirizzo;
        
        private string _Localita;
        
        private bool _Obsoleto;
                
        /// <summary>
        /// Filled by the data context from the Cd_Nazione column; a new instance holds no entity
        /// until one is assigned or loaded.
        /// </summary>
        private System.Data.Linq.EntityRef<Nazione> _Ref_Nazione;
        
        /// <summary>
        /// Filled from the pair Cd_Nazione and Cd_Provincia, so it depends on both string fields,
        /// not on Cd_Provincia alone.
        /// </summary>
        private System.Data.Linq.EntityRef<Provincia> _Ref_Provincia;
        
        /// <summary>
        /// Static and shared by every AbiCab instance; it names the key columns in the same order
        /// as the values in PrimaryKey2, so the two must be edited together.
        /// </summary>
        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>
        {
            "Id_AbiCab",            
        };
        
        /// <summary>
        /// IsDbGenerated tells LINQ to SQL that the database assigns this value on insert and that
        /// it is read back afterwards, so a value set before inserting is not the one that gets
        /// stored.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_AbiCab", Name="Id_AbiCab", IsDbGenerated=true, IsPrimaryKey=true)]
        public int Id_AbiCab
        {
            get
            {
                return this._Id_AbiCab;
            }
            set
            {
                this._Id_AbiCab = value;
            }
        }
        
        /// <summary>
        /// Empty and null are treated as the same value: writing either stores null, and reading a
        /// null gives back an empty string, so callers never see null from this property.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AbiCab", Name="Cd_AbiCab")]
        public string Cd_AbiCab
        {
            get
            {
                // Null means no code was stored; it is reported as an empty string below.
                if (this._Cd_AbiCab != null)
                {
                    return this._Cd_AbiCab;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // Example: assigning "" stores null and reading then returns ""; assigning "  "
                // keeps the two spaces, because IsNullOrEmpty does not treat whitespace as empty
                // and this setter does not trim.
                this._Cd_AbiCab = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Same empty-to-null convention as Cd_AbiCab: stored untrimmed, read back as an empty
        /// string when null.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_BicCode", Name="BicCode")]
        public string BicCode
        {
            get
            {
                if (this._BicCode != null)
                {
                    return this._BicCode;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                this._BicCode = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Same empty-to-null convention as Cd_AbiCab, with no trimming.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_BicKey", Name="BicKey")]
        public string BicKey
        {
            get
            {
                if (this._BicKey != null)
                {
                    return this._BicKey;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                this._BicKey = (string.IsNullOrEmpty(value) ? null : value);
            }
        }

        /// <summary>
        /// Strips trailing spaces in both directions, so padded values from a fixed-width column
        /// come back without padding; for example "20100   " reads as "20100". A null value throws
        /// here, because TrimEnd is called with no null check.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAP", Name="CAP")]
        public string CAP
        {
            get
            {
                return this._CAP.TrimEnd();
            }
            set
            {
                // Assigning null throws NullReferenceException, so use an empty string when there
                // is no value.
                this._CAP = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Used as the key of both associations: alone for Ref_Nazione, and paired with
        /// Cd_Provincia for Ref_Provincia, so changing it retargets both. Clearing it stores NULL,
        /// which leaves both associations without a match.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione", Name="Cd_Nazione")]
        public string Cd_Nazione
        {
            get
            {
                if (this._Cd_Nazione != null)
                {
                    return this._Cd_Nazione;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                this._Cd_Nazione = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Second half of the composite key used by Ref_Provincia; it has no lookup of its own
        /// without Cd_Nazione.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia", Name="Cd_Provincia")]
        public string Cd_Provincia
        {
            get
            {
                if (this._Cd_Provincia != null)
                {
                    return this._Cd_Provincia;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // An empty string becomes null, so the row carries NULL for the province and the
                // Ref_Provincia lookup finds nothing.
                this._Cd_Provincia = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        /// <summary>
        /// Trimmed on read and write with no null check; the stored value must be a string, not
        /// null, or either accessor throws.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        /// <summary>
        /// Same trimming rule as Descrizione: trailing spaces removed, null not accepted.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filiale", Name="Filiale")]
        public string Filiale
        {
            get
            {
                return this._Filiale.TrimEnd();
            }
            set
            {
                this._Filiale = value.TrimEnd();
            }
        }

        /// <summary>
        /// Same trimming rule as Descrizione: trailing spaces removed, null not accepted.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indirizzo", Name="Indirizzo")]
        public string Indirizzo
        {
            get
            {
                return this._Indirizzo.TrimEnd();
            }
            set
            {
                this._Indirizzo = value.TrimEnd();
            }
        }

        /// <summary>
        /// Same trimming rule as Descrizione: trailing spaces removed, null not accepted.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localita", Name="Localita")]
        public string Localita
        {
            get
            {
                return this._Localita.TrimEnd();
            }
            set
            {
                this._Localita = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Plain flag with no conversion; an instance that was never assigned holds false.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obsoleto", Name="Obsoleto")]
        public bool Obsoleto
        {
            get
            {
                return this._Obsoleto;
            }
            set
            {
                this._Obsoleto = value;
            }
        }
        
        /// <summary>
        /// Matches this row's Cd_Nazione against Cd_Nazione on Nazione; IsForeignKey marks this
        /// class as the side that holds the key.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AbiCab_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        public Nazione Ref_Nazione
        {
            get
            {
                return this._Ref_Nazione.Entity;
            }
            set
            {
                // Stores the object in the EntityRef only and does not copy its Cd_Nazione into
                // this entity, so keep the key field consistent with the assigned object.
                this._Ref_Nazione.Entity = value;
            }
        }

        /// <summary>
        /// Composite association: a row with Cd_Nazione "A" and Cd_Provincia "B" resolves to the
        /// Provincia row whose two columns are "A" and "B". The order of the names in ThisKey must
        /// match the order in OtherKey.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AbiCab_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        public Provincia Ref_Provincia
        {
            get
            {
                return this._Ref_Provincia.Entity;
            }
            set
            {
                // As with Ref_Nazione, only the reference is stored; Cd_Nazione and Cd_Provincia
                // are not updated from the assigned object.
                this._Ref_Provincia.Entity = value;
            }
        }
    }
    
    /// <summary>
    /// Entity for a stored document: optional binary content in FileData plus file name, path,
    /// extension, size and date, keyed by a Guid that the ADLink_* classes point to.
    /// </summary>
    [System.Serializable]
    [System.Data.Linq.Mapping.TableAttribute(Name="ADDocument")]
    public class ADDocument
    {        
        /// <summary>
        /// Returns a fresh one-element array holding the boxed Guid key, in the order listed by
        /// PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] d = new object[1];
                d[0] = Ud_ADDocument;
                return d;
            }
        }
        
        private System.Guid _Ud_ADDocument;
        
        private string _ComputerName;
        
        private string _Descrizione;
        
        private System.Data.Linq.Binary _FileData;
        
        private System.Nullable<System.DateTime> _FileDate;
        
        private string _FileExt;
        
        private string _FileName;
        
        private string _FilePath;
        
        private int _FileSize;
        
        private bool _Linked;
        
        private string _Note;
        
        private string _NumeroRif;
        
        private string _Tipo;
        
        /// <summary>
        /// Shared by every ADDocument instance; it lists the one key column that PrimaryKey2
        /// returns.
        /// </summary>
        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>
        {
            "Ud_ADDocument",            
        };
        
        /// <summary>
        /// Not marked IsDbGenerated, so the Guid set here is the one inserted; a new instance that
        /// is never assigned keeps the default Guid.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADDocument", Name="Ud_ADDocument", IsPrimaryKey=true)]
        public System.Guid Ud_ADDocument
        {
            get
            {
                return this._Ud_ADDocument;
            }
            set
            {
                this._Ud_ADDocument = value;
            }
        }
        
        /// <summary>
        /// Combines trimming with the empty-to-null rule, so unlike Descrizione it accepts null and
        /// never returns null.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputerName", Name="ComputerName")]
        public string ComputerName
        {
            get
            {
                if (this._ComputerName != null)
                {
                    return this._ComputerName.TrimEnd();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // Trimming happens after the empty check, so "  " passes IsNullOrEmpty and is
                // stored as "" rather than null; only null or "" become NULL in the database.
                this._ComputerName = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }

        /// <summary>
        /// Unlike ComputerName, this has no null handling: both accessors call TrimEnd directly, so
        /// the value must always be a string.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Raw file bytes wrapped in LINQ to SQL's Binary type, passed through unchanged; null is
        /// allowed here.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileData", Name="FileData")]
        public System.Data.Linq.Binary FileData
        {
            get
            {
                return this._FileData;
            }
            set
            {
                this._FileData = value;
            }
        }
        
        /// <summary>
        /// Nullable, so a document without a known file date keeps NULL rather than a default date.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileDate", Name="FileDate")]
        public System.Nullable<System.DateTime> FileDate
        {
            get
            {
                return this._FileDate;
            }
            set
            {
                this._FileDate = value;
            }
        }
        
        /// <summary>
        /// IsDbGenerated means the database supplies this column on insert and LINQ to SQL reads it
        /// back, so a value assigned before insert is not the one stored.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileExt", Name="FileExt", IsDbGenerated=true)]
        public string FileExt
        {
            get
            {
                // Called with no null check, so reading before the value has been set or read back
                // throws.
                return this._FileExt.TrimEnd();
            }
            set
            {
                this._FileExt = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Trimmed in both directions with no null check, so the value must be a string.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", Name="FileName")]
        public string FileName
        {
            get
            {
                return this._FileName.TrimEnd();
            }
            set
            {
                this._FileName = value.TrimEnd();
            }
        }

        /// <summary>
        /// Same rule as FileName: trailing spaces removed, null not accepted.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", Name="FilePath")]
        public string FilePath
        {
            get
            {
                return this._FilePath.TrimEnd();
            }
            set
            {
                this._FilePath = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Stored as given; nothing in this class ties it to the length of FileData, so callers set
        /// the two separately.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileSize", Name="FileSize")]
        public int FileSize
        {
            get
            {
                return this._FileSize;
            }
            set
            {
                this._FileSize = value;
            }
        }
        
        /// <summary>
        /// Plain flag, stored as given; false on a new instance.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Linked", Name="Linked")]
        public bool Linked
        {
            get
            {
                return this._Linked;
            }
            set
            {
                this._Linked = value;
            }
        }
        
        /// <summary>
        /// Optional text with the same trim and empty-to-null rule as ComputerName: "  " is stored
        /// as "", and null or "" is stored as NULL and read back as "".
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", Name="Note")]
        public string Note
        {
            get
            {
                if (this._Note != null)
                {
                    return this._Note.TrimEnd();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                this._Note = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        /// <summary>
        /// Same optional-text rule as Note: trimmed, NULL when empty, never null when read.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroRif", Name="NumeroRif")]
        public string NumeroRif
        {
            get
            {
                if (this._NumeroRif != null)
                {
                    return this._NumeroRif.TrimEnd();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                this._NumeroRif = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        /// <summary>
        /// Passed through with no trimming or null mapping, so a NULL column reads as null and
        /// padding is kept.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", Name="Tipo")]
        public string Tipo
        {
            get
            {
                return this._Tipo;
            }
            set
            {
                this._Tipo = value;
            }
        }
    }
    
    /// <summary>
    /// Link row joining one ADDocument to one AR row, with its own Guid key so that a document can
    /// be linked more than once.
    /// </summary>
    [System.Serializable]
    [System.Data.Linq.Mapping.TableAttribute(Name="ADLink_AR")]
    public class ADLink_AR
    {        
        /// <summary>
        /// Returns a fresh one-element array holding the boxed link Guid, matching PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] d = new object[1];
                d[0] = Ud_ADLink;
                return d;
            }
        }
        
        private System.Guid _Ud_ADLink;
        
        private string _Cd_AR;
        
        private System.Guid _Ud_ADDocument;
        
        private System.Data.Linq.EntityRef<ADDocument> _Ref_ADDocument;
        
        private System.Data.Linq.EntityRef<AR> _Ref_AR;
        
        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>
        {
            "Ud_ADLink",            
        };
        
        /// <summary>
        /// Assigned by the caller, since it is not marked IsDbGenerated; this is the key
        /// PrimaryKey2 returns, not Ud_ADDocument.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADLink", Name="Ud_ADLink", IsPrimaryKey=true)]
        public System.Guid Ud_ADLink
        {
            get
            {
                return this._Ud_ADLink;
            }
            set
            {
                this._Ud_ADLink = value;
            }
        }
        
        /// <summary>
        /// Trimmed on read and write with no null check, so a link must always carry an AR code;
        /// trimming makes padded and unpadded codes compare equal in memory.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", Name="Cd_AR")]
        public string Cd_AR
        {
            get
            {
                return this._Cd_AR.TrimEnd();
            }
            set
            {
                this._Cd_AR = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Foreign key to ADDocument.Ud_ADDocument; this Guid is what Ref_ADDocument resolves
        /// through.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADDocument", Name="Ud_ADDocument")]
        public System.Guid Ud_ADDocument
        {
            get
            {
                return this._Ud_ADDocument;
            }
            set
            {
                this._Ud_ADDocument = value;
            }
        }

        /// <summary>
        /// Resolves Ud_ADDocument to the owning ADDocument; setting it stores only the reference
        /// and does not change Ud_ADDocument.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_AR_ADDocument", Storage="_Ref_ADDocument", ThisKey="Ud_ADDocument", OtherKey="Ud_ADDocument", IsForeignKey=true)]
        public ADDocument Ref_ADDocument
        {
            get
            {
                return this._Ref_ADDocument.Entity;
            }
            set
            {
                this._Ref_ADDocument.Entity = value;
            }
        }
        
        /// <summary>
        /// Resolves Cd_AR to an AR row; setting it does not update Cd_AR.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_AR_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
        public AR Ref_AR
        {
            get
            {
                return this._Ref_AR.Entity;
            }
            set
            {
                this._Ref_AR.Entity = value;
            }
        }
    }
    
    /// <summary>
    /// Link row joining one ADDocument to one ARLotto row, which is identified by two string codes
    /// rather than one.
    /// </summary>
    [System.Serializable]
    [System.Data.Linq.Mapping.TableAttribute(Name="ADLink_ARLotto")]
    public class ADLink_ARLotto
    {        
        /// <summary>
        /// Fresh one-element array holding the boxed link Guid, matching PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] d = new object[1];
                d[0] = Ud_ADLink;
                return d;
            }
        }
        
        private System.Guid _Ud_ADLink;
        
        private string _Cd_AR;
        
        private string _Cd_ARLotto;
        
        private System.Guid _Ud_ADDocument;
        
        private System.Data.Linq.EntityRef<ADDocument> _Ref_ADDocument;
        
        private System.Data.Linq.EntityRef<ARLotto> _Ref_ARLotto;
        
        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>
        {
            "Ud_ADLink",            
        };
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADLink", Name="Ud_ADLink", IsPrimaryKey=true)]
        public System.Guid Ud_ADLink
        {
            get
            {
                return this._Ud_ADLink;
            }
            set
            {
                this._Ud_ADLink = value;
            }
        }
        
        /// <summary>
        /// First half of the ARLotto key; trimmed on read and write and must not be null.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", Name="Cd_AR")]
        public string Cd_AR
        {
            get
            {
                return this._Cd_AR.TrimEnd();
            }
            set
            {
                this._Cd_AR = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// Second half of the ARLotto key; same trimming rule as Cd_AR, so both parts must be set
        /// before either is read.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARLotto", Name="Cd_ARLotto")]
        public string Cd_ARLotto
        {
            get
            {
                return this._Cd_ARLotto.TrimEnd();
            }
            set
            {
                this._Cd_ARLotto = value.TrimEnd();
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADDocument", Name="Ud_ADDocument")]
        public System.Guid Ud_ADDocument
        {
            get
            {
                return this._Ud_ADDocument;
            }
            set
            {
                this._Ud_ADDocument = value;
            }
        }

        /// <summary>
        /// Resolves Ud_ADDocument to its ADDocument; the setter leaves Ud_ADDocument unchanged.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_ARLotto_ADDocument", Storage="_Ref_ADDocument", ThisKey="Ud_ADDocument", OtherKey="Ud_ADDocument", IsForeignKey=true)]
        public ADDocument Ref_ADDocument
        {
            get
            {
                return this._Ref_ADDocument.Entity;
            }
            set
            {
                this._Ref_ADDocument.Entity = value;
            }
        }

        /// <summary>
        /// Composite association: both Cd_AR and Cd_ARLotto must match, in the listed order.
        /// Setting the property does not copy either code into this row.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_ARLotto_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
        public ARLotto Ref_ARLotto
        {
            get
            {
                return this._Ref_ARLotto.Entity;
            }
            set
            {
                this._Ref_ARLotto.Entity = value;
            }
        }
    }
    
    /// <summary>
    /// Link row joining one ADDocument to one CF row through a single string code.
    /// </summary>
    [System.Serializable]
    [System.Data.Linq.Mapping.TableAttribute(Name="ADLink_CF")]
    public class ADLink_CF
    {        
        /// <summary>
        /// Fresh one-element array holding the boxed link Guid, matching PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] d = new object[1];
                d[0] = Ud_ADLink;
                return d;
            }
        }
        
        private System.Guid _Ud_ADLink;
        
        private string _Cd_CF;
        
        private System.Guid _Ud_ADDocument;
        
        private System.Data.Linq.EntityRef<ADDocument> _Ref_ADDocument;
        
        private System.Data.Linq.EntityRef<CF> _Ref_CF;
        
        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>
        {
            "Ud_ADLink",            
        };
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADLink", Name="Ud_ADLink", IsPrimaryKey=true)]
        public System.Guid Ud_ADLink
        {
            get
            {
                return this._Ud_ADLink;
            }
            set
            {
                this._Ud_ADLink = value;
            }
        }
        
        /// <summary>
        /// Unlike Cd_AR in the other link classes, this code is neither trimmed nor null-mapped, so
        /// trailing spaces and null pass through as given.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", Name="Cd_CF")]
        public string Cd_CF
        {
            get
            {
                return this._Cd_CF;
            }
            set
            {
                this._Cd_CF = value;
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADDocument", Name="Ud_ADDocument")]
        public System.Guid Ud_ADDocument
        {
            get
            {
                return this._Ud_ADDocument;
            }
            set
            {
                this._Ud_ADDocument = value;
            }
        }

        /// <summary>
        /// Resolves Ud_ADDocument to its ADDocument; assigning it does not change Ud_ADDocument.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_CF_ADDocument", Storage="_Ref_ADDocument", ThisKey="Ud_ADDocument", OtherKey="Ud_ADDocument", IsForeignKey=true)]
        public ADDocument Ref_ADDocument
        {
            get
            {
                return this._Ref_ADDocument.Entity;
            }
            set
            {
                this._Ref_ADDocument.Entity = value;
            }
        }
        
        /// <summary>
        /// Resolves Cd_CF to a CF row by exact value, so padding kept in Cd_CF takes part in the
        /// match as stored.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_CF_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
        public CF Ref_CF
        {
            get
            {
                return this._Ref_CF.Entity;
            }
            set
            {
                this._Ref_CF.Entity = value;
            }
        }
    }
    
    /// <summary>
    /// Link row joining one ADDocument to one CGMovR row through an integer key.
    /// </summary>
    [System.Serializable]
    [System.Data.Linq.Mapping.TableAttribute(Name="ADLink_CGMovR")]
    public class ADLink_CGMovR
    {        
        /// <summary>
        /// Fresh one-element array holding the boxed link Guid, matching PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] d = new object[1];
                d[0] = Ud_ADLink;
                return d;
            }
        }
        
        private System.Guid _Ud_ADLink;
        
        private int _Id_CGMovR;
        
        private System.Guid _Ud_ADDocument;
        
        private System.Data.Linq.EntityRef<ADDocument> _Ref_ADDocument;
        
        private System.Data.Linq.EntityRef<CGMovR> _Ref_CGMovR;
        
        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>
        {
            "Ud_ADLink",            
        };
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADLink", Name="Ud_ADLink", IsPrimaryKey=true)]
        public System.Guid Ud_ADLink
        {
            get
            {
                return this._Ud_ADLink;
            }
            set
            {
                this._Ud_ADLink = value;
            }
        }
        
        /// <summary>
        /// Integer foreign key with no conversion; a new instance holds 0 until assigned.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR", Name="Id_CGMovR")]
        public int Id_CGMovR
        {
            get
            {
                return this._Id_CGMovR;
            }
            set
            {
                this._Id_CGMovR = value;
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADDocument", Name="Ud_ADDocument")]
        public System.Guid Ud_ADDocument
        {
            get
            {
                return this._Ud_ADDocument;
            }
            set
            {
                this._Ud_ADDocument = value;
            }
        }

        /// <summary>
        /// Resolves Ud_ADDocument to its ADDocument; assigning it does not change Ud_ADDocument.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_CGMovR_ADDocument", Storage="_Ref_ADDocument", ThisKey="Ud_ADDocument", OtherKey="Ud_ADDocument", IsForeignKey=true)]
        public ADDocument Ref_ADDocument
        {
            get
            {
                return this._Ref_ADDocument.Entity;
            }
            set
            {
                this._Ref_ADDocument.Entity = value;
            }
        }
        
        /// <summary>
        /// Resolves Id_CGMovR to a CGMovR row; assigning the object does not copy its id into
        /// Id_CGMovR.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_CGMovR_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true)]
        public CGMovR Ref_CGMovR
        {
            get
            {
                return this._Ref_CGMovR.Entity;
            }
            set
            {
                this._Ref_CGMovR.Entity = value;
            }
        }
    }
    
    /// <summary>
    /// Link row joining one ADDocument to one CGMovT row through an integer key; same layout as
    /// ADLink_CGMovR.
    /// </summary>
    [System.Serializable]
    [System.Data.Linq.Mapping.TableAttribute(Name="ADLink_CGMovT")]
    public class ADLink_CGMovT
    {        
        /// <summary>
        /// Fresh one-element array holding the boxed link Guid, matching PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] d = new object[1];
                d[0] = Ud_ADLink;
                return d;
            }
        }
        
        private System.Guid _Ud_ADLink;
        
        private int _Id_CGMovT;
        
        private System.Guid _Ud_ADDocument;
        
        private System.Data.Linq.EntityRef<ADDocument> _Ref_ADDocument;
        
        private System.Data.Linq.EntityRef<CGMovT> _Ref_CGMovT;
        
        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>
        {
            "Ud_ADLink",            
        };
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADLink", Name="Ud_ADLink", IsPrimaryKey=true)]
        public System.Guid Ud_ADLink
        {
            get
            {
                return this._Ud_ADLink;
            }
            set
            {
                this._Ud_ADLink = value;
            }
        }
        
        /// <summary>
        /// Integer foreign key, stored as given; 0 until assigned.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT", Name="Id_CGMovT")]
        public int Id_CGMovT
        {
            get
            {
                return this._Id_CGMovT;
            }
            set
            {
                this._Id_CGMovT = value;
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADDocument", Name="Ud_ADDocument")]
        public System.Guid Ud_ADDocument
        {
            get
            {
                return this._Ud_ADDocument;
            }
            set
            {
                this._Ud_ADDocument = value;
            }
        }

        /// <summary>
        /// Resolves Ud_ADDocument to its ADDocument; assigning it does not change Ud_ADDocument.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_CGMovT_ADDocument", Storage="_Ref_ADDocument", ThisKey="Ud_ADDocument", OtherKey="Ud_ADDocument", IsForeignKey=true)]
        public ADDocument Ref_ADDocument
        {
            get
            {
                return this._Ref_ADDocument.Entity;
            }
            set
            {
                this._Ref_ADDocument.Entity = value;
            }
        }
        
        /// <summary>
        /// Resolves Id_CGMovT to a CGMovT row; the setter stores the reference only.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_CGMovT_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
        public CGMovT Ref_CGMovT
        {
            get
            {
                return this._Ref_CGMovT.Entity;
            }
            set
            {
                this._Ref_CGMovT.Entity = value;
            }
        }
    }
    
    /// <summary>
    /// Link row joining one ADDocument to one DB row through an integer key.
    /// </summary>
    [System.Serializable]
    [System.Data.Linq.Mapping.TableAttribute(Name="ADLink_DB")]
    public class ADLink_DB
    {        
        /// <summary>
        /// Fresh one-element array holding the boxed link Guid, matching PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] d = new object[1];
                d[0] = Ud_ADLink;
                return d;
            }
        }
        
        private System.Guid _Ud_ADLink;
        
        private int _Id_DB;
        
        private System.Guid _Ud_ADDocument;
        
        private System.Data.Linq.EntityRef<ADDocument> _Ref_ADDocument;
        
        private System.Data.Linq.EntityRef<DB> _Ref_DB;
        
        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>
        {
            "Ud_ADLink",            
        };
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADLink", Name="Ud_ADLink", IsPrimaryKey=true)]
        public System.Guid Ud_ADLink
        {
            get
            {
                return this._Ud_ADLink;
            }
            set
            {
                this._Ud_ADLink = value;
            }
        }
        
        /// <summary>
        /// Integer foreign key to DB, stored as given; 0 until assigned.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DB", Name="Id_DB")]
        public int Id_DB
        {
            get
            {
                return this._Id_DB;
            }
            set
            {
                this._Id_DB = value;
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADDocument", Name="Ud_ADDocument")]
        public System.Guid Ud_ADDocument
        {
            get
            {
                return this._Ud_ADDocument;
            }
            set
            {
                this._Ud_ADDocument = value;
            }
        }

        /// <summary>
        /// Resolves Ud_ADDocument to its ADDocument; assigning it does not change Ud_ADDocument.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DB_ADDocument", Storage="_Ref_ADDocument", ThisKey="Ud_ADDocument", OtherKey="Ud_ADDocument", IsForeignKey=true)]
        public ADDocument Ref_ADDocument
        {
            get
            {
                return this._Ref_ADDocument.Entity;
            }
            set
            {
                this._Ref_ADDocument.Entity = value;
            }
        }
        
        /// <summary>
        /// Resolves Id_DB to a DB row; assigning the object leaves Id_DB untouched.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DB_DB", Storage="_Ref_DB", ThisKey="Id_DB", OtherKey="Id_DB", IsForeignKey=true)]
        public DB Ref_DB
        {
            get
            {
                return this._Ref_DB.Entity;
            }
            set
            {
                this._Ref_DB.Entity = value;
            }
        }
    }
    
    /// <summary>
    /// Link row joining one ADDocument to one DBFase row through an integer key.
    /// </summary>
    [System.Serializable]
    [System.Data.Linq.Mapping.TableAttribute(Name="ADLink_DBFase")]
    public class ADLink_DBFase
    {        
        /// <summary>
        /// Fresh one-element array holding the boxed link Guid, matching PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] d = new object[1];
                d[0] = Ud_ADLink;
                return d;
            }
        }
        
        private System.Guid _Ud_ADLink;
        
        private int _Id_DBFase;
        
        private System.Guid _Ud_ADDocument;
        
        private System.Data.Linq.EntityRef<ADDocument> _Ref_ADDocument;
        
        private System.Data.Linq.EntityRef<DBFase> _Ref_DBFase;
        
        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>
        {
            "Ud_ADLink",            
        };
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADLink", Name="Ud_ADLink", IsPrimaryKey=true)]
        public System.Guid Ud_ADLink
        {
            get
            {
                return this._Ud_ADLink;
            }
            set
            {
                this._Ud_ADLink = value;
            }
        }
        
        /// <summary>
        /// Integer foreign key to DBFase, stored as given; 0 until assigned.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DBFase", Name="Id_DBFase")]
        public int Id_DBFase
        {
            get
            {
                return this._Id_DBFase;
            }
            set
            {
                this._Id_DBFase = value;
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADDocument", Name="Ud_ADDocument")]
        public System.Guid Ud_ADDocument
        {
            get
            {
                return this._Ud_ADDocument;
            }
            set
            {
                this._Ud_ADDocument = value;
            }
        }

        /// <summary>
        /// Resolves Ud_ADDocument to its ADDocument; assigning it does not change Ud_ADDocument.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DBFase_ADDocument", Storage="_Ref_ADDocument", ThisKey="Ud_ADDocument", OtherKey="Ud_ADDocument", IsForeignKey=true)]
        public ADDocument Ref_ADDocument
        {
            get
            {
                return this._Ref_ADDocument.Entity;
            }
            set
            {
                this._Ref_ADDocument.Entity = value;
            }
        }
        
        /// <summary>
        /// Resolves Id_DBFase to a DBFase row; the setter stores the reference only.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DBFase_DBFase", Storage="_Ref_DBFase", ThisKey="Id_DBFase", OtherKey="Id_DBFase", IsForeignKey=true)]
        public DBFase Ref_DBFase
        {
            get
            {
                return this._Ref_DBFase.Entity;
            }
            set
            {
                this._Ref_DBFase.Entity = value;
            }
        }
    }
    
    /// <summary>
    /// Link row joining one ADDocument to one DOCommessa row through a string code.
    /// </summary>
    [System.Serializable]
    [System.Data.Linq.Mapping.TableAttribute(Name="ADLink_DOCommessa")]
    public class ADLink_DOCommessa
    {        
        /// <summary>
        /// Fresh one-element array holding the boxed link Guid, matching PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] d = new object[1];
                d[0] = Ud_ADLink;
                return d;
            }
        }
        
        private System.Guid _Ud_ADLink;
        
        private string _Cd_DOCommessa;
        
        private System.Guid _Ud_ADDocument;
        
        private System.Data.Linq.EntityRef<ADDocument> _Ref_ADDocument;
        
        private System.Data.Linq.EntityRef<DOCommessa> _Ref_DOCommessa;
        
        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>
        {
            "Ud_ADLink",            
        };
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADLink", Name="Ud_ADLink", IsPrimaryKey=true)]
        public System.Guid Ud_ADLink
        {
            get
            {
                return this._Ud_ADLink;
            }
            set
            {
                this._Ud_ADLink = value;
            }
        }

        /// <summary>
        /// Passed through raw like Cd_CF: no trimming and no null mapping, so the value is stored
        /// exactly as assigned.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOCommessa", Name="Cd_DOCommessa")]
        public string Cd_DOCommessa
        {
            get
            {
                return this._Cd_DOCommessa;
            }
            set
            {
                this._Cd_DOCommessa = value;
            }
        }

        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_ADDocument", Name="Ud_ADDocument")]
        public System.Guid Ud_ADDocument
        {
            get
            {
                return this._Ud_ADDocument;
            }
            set
            {
                this._Ud_ADDocument = value;
            }
        }

        /// <summary>
        /// Resolves Ud_ADDocument to its ADDocument; assigning it does not change Ud_ADDocument.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DOCommessa_ADDocument", Storage="_Ref_ADDocument", ThisKey="Ud_ADDocument", OtherKey="Ud_ADDocument", IsForeignKey=true)]
        public ADDocument Ref_ADDocument
        {
            get
            {
                return this._Ref_ADDocument.Entity;
            }
            set
            {
                this._Ref_ADDocument.Entity = value;
            }
        }

        /// <summary>
        /// Resolves Cd_DOCommessa to a DOCommessa row by exact value; the setter does not write the
        /// code back into Cd_DOCommessa.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ADLink_DOCommessa_DOCommessa", Storage="_Ref_DOCommessa", ThisKey="Cd_DOCommessa", OtherKey="Cd_DOCommessa", IsForeignKey=true)]
        public DOCommessa Ref_DOCommessa
        {
            get
            {
                return this._Ref_DOCommessa.Entity;
            }
            set
            {
                this._Ref_DOCommessa.Entity = value;
            }
        }
    }
}

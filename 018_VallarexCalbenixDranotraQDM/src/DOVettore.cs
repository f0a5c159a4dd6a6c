/*
 * Maps rows of the DOVettore table to objects through LINQ to SQL attributes, with string columns
 * held in private fields that the mapping reads and writes directly. Most optional columns are
 * normalized in both directions: setting null or an empty string stores null, and reading a null
 * field returns an empty string, with trailing spaces trimmed. Two foreign-key associations link
 * to Nazione and Provincia, and both use Cd_Nazione as part of their key. The primary key is
 * exposed both as a static list of column names and as a per-instance array of values in the same
 * order.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [System.Data.Linq.Mapping.TableAttribute(Name="DOVettore")]
    [Serializable()]
    public class DOVettore
    {
        
        /// <summary>
        /// Primary key value, kept exactly as given: unlike most other columns, it is neither
        /// trimmed nor converted between null and empty.
        /// </summary>
        private string _Cd_DOVettore;
        
        private string _CAP;
        
        private string _Cd_Nazione;
        
        private string _Cd_Provincia;
        
        private string _Descrizione;
        
        private string _Email;
        
        private string _Fax;
        
        private string _Indirizzo;
        
        private string _Localita;
        
        private string _NumeroIscrizioneAlbo;
        
        private string _PartitaIva;
        
        private string _Telefono;
        
        /// <summary>
        /// Holds the related Nazione row; it starts as the default struct and is filled through the
        /// Storage name given on the association below.
        /// </summary>
        private EntityRef<Nazione> _Ref_Nazione = default(EntityRef<Nazione>);
        
        private EntityRef<Provincia> _Ref_Provincia = default(EntityRef<Provincia>);
        
        #region Properties
    
        /// <summary>
        /// Because Storage names the field, LINQ to SQL loads and saves the raw field and skips the
        /// property accessors, so trimming and null handling in the other properties only affect
        /// code that goes through them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOVettore", IsPrimaryKey=true)]
        public string Cd_DOVettore
        {
            get
            {
                return this._Cd_DOVettore;
            }
            set
            {
                this._Cd_DOVettore = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAP")]
        public string CAP
        {
            get
            {
                // A stored null reads as an empty string, so callers never get null. Going the
                // other way, setting "" stores null, so the column is written as NULL. For
                // example, "20100   " is stored and returned as "20100".
                if ((this._CAP == null))
                {
                    return string.Empty;
                }
                return this._CAP.TrimEnd();
            }
            set
            {
                this._CAP = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione")]
        public string Cd_Nazione
        {
            get
            {
                if ((this._Cd_Nazione == null))
                {
                    return string.Empty;
                }
                // Not trimmed, unlike CAP, because this value must match Nazione.Cd_Nazione and
                // Provincia.Cd_Nazione exactly for the associations to resolve.
                return this._Cd_Nazione;
            }
            set
            {
                this._Cd_Nazione = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia")]
        public string Cd_Provincia
        {
            get
            {
                if ((this._Cd_Provincia == null))
                {
                    return string.Empty;
                }
                return this._Cd_Provincia;
            }
            set
            {
                this._Cd_Provincia = (string.IsNullOrEmpty(value) ? null : value);
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione")]
        public string Descrizione
        {
            get
            {
                // There is no null handling here, unlike the other text columns. The setter needs
                // a non-null value, and the getter needs the field to be set first, or the TrimEnd
                // call fails.
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email")]
        public string Email
        {
            get
            {
                if ((this._Email == null))
                {
                    return string.Empty;
                }
                return this._Email.TrimEnd();
            }
            set
            {
                this._Email = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax")]
        public string Fax
        {
            get
            {
                if ((this._Fax == null))
                {
                    return string.Empty;
                }
                return this._Fax.TrimEnd();
            }
            set
            {
                this._Fax = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indirizzo")]
        public string Indirizzo
        {
            get
            {
                if ((this._Indirizzo == null))
                {
                    return string.Empty;
                }
                return this._Indirizzo.TrimEnd();
            }
            set
            {
                this._Indirizzo = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localita")]
        public string Localita
        {
            get
            {
                if ((this._Localita == null))
                {
                    return string.Empty;
                }
                return this._Localita.TrimEnd();
            }
            set
            {
                this._Localita = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroIscrizioneAlbo")]
        public string NumeroIscrizioneAlbo
        {
            get
            {
                if ((this._NumeroIscrizioneAlbo == null))
                {
                    return string.Empty;
                }
                return this._NumeroIscrizioneAlbo.TrimEnd();
            }
            set
            {
                this._NumeroIscrizioneAlbo = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartitaIva")]
        public string PartitaIva
        {
            get
            {
                if ((this._PartitaIva == null))
                {
                    return string.Empty;
                }
                return this._PartitaIva.TrimEnd();
            }
            set
            {
                this._PartitaIva = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono")]
        public string Telefono
        {
            get
            {
                if ((this._Telefono == null))
                {
                    return string.Empty;
                }
                return this._Telefono.TrimEnd();
            }
            set
            {
                this._Telefono = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
            }
        }
        #endregion
        
        #region Associations
        
        /// <summary>
        /// The setter only replaces the referenced entity held in _Ref_Nazione and leaves the
        /// Cd_Nazione field as it is.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOVettore_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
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
        /// Uses a two-part key, Cd_Nazione then Cd_Provincia, matched in order against Provincia's
        /// columns. Because Cd_Nazione is also the key of Ref_Nazione, changing it affects both
        /// associations.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOVettore_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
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
        #endregion
        
        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to build rows. A new instance has all
        /// fields null, so every optional property reads as "" until it is set, while Descrizione
        /// must be set before it is read.
        /// </summary>
        public DOVettore()
        {
        }

        /// <summary>
        /// Holds the single key column name, in the same order as the values in PrimaryKey2.
        /// </summary>
        public static List<String> PrimaryKey0 = new List<String> { "Cd_DOVettore" };

        public object[] PrimaryKey2
        {
            get
            {
                // Each read builds a new one-element array from Cd_DOVettore, so a caller that
                // changes the array does not change the entity.
                object[] key = new object[1];
                key[0] = this.Cd_DOVettore;
                return key;
            }
        }
    }
}

/*
 * Maps one row of the Preferenza table to a LINQ to SQL entity whose columns are int, short, byte,
 * bool, decimal and string values. Each column has a private backing field, named in the
 * attribute's Storage argument, and a public property whose setter writes that field only when the
 * new value differs; no change events are raised. All twelve string columns return string.Empty
 * for a stored null and store null for null or empty input; all but the two Intra_ codes also
 * strip trailing whitespace on read and write. The key column Id_PReferenza is generated by the
 * database, and PrimaryKey0 and PrimaryKey2 expose its column name and its current value as
 * parallel collections.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// The table mapping binds every ColumnAttribute property below to a column of Preferenza.
    /// Serializable makes binary serialization copy the private fields, not the property values, so
    /// a string stored as null stays null in the serialized form even though its getter reports
    /// string.Empty. The class declares no constructor, so a new instance starts with every number
    /// at 0, every flag false and every string field null. It implements no change-notification
    /// interface, so a DataContext finds edits by comparing each entity with its own snapshot of
    /// the loaded values.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="Preferenza")]
    [global::System.SerializableAttribute()]
    public class Preferenza
    {
        
        /// <summary>
        /// Backing field for the key; it stays 0 on a new instance until an insert is submitted and
        /// the DataContext writes the database-generated value back into it.
        /// </summary>
        private int _Id_PReferenza;
        
        private int _IxterenOptions;
        
        /// <summary>
        /// The short fields hold values from -32768 to 32767; the class adds no narrower range
        /// check.
        /// </summary>
        private short _CFEsposizione_Flag;
        
        private bool _CGContoUsePict;
        
        private bool _CGCorrispondenzaIvaMerce;
        
        private bool _CGCSRicrea;
        
        /// <summary>
        /// The byte fields can hold only 0 to 255, so a mode or count column mapped here cannot be
        /// negative.
        /// </summary>
        private byte _CGCSStartMode;

        private bool _CGCSUiModifica;
        
        private bool _CGIntraRicrea;
        
        private bool _CGIntraUiModifica;
        
        private byte _CGLinkProcessMode;
        
        private bool _CGLinkRicrea;
        
        private byte _CGLinkStartMode;

        private bool _CGLinkUiModifica;
        
        /// <summary>
        /// Decimal fields keep the exact value read from the column; no rounding or scale is
        /// applied in this class.
        /// </summary>
        private decimal _CGRaCondominio;
        
        private bool _CGRaRicrea;
        
        private byte _CGRaStartMode;

        private bool _CGRaUiModifica;
        
        private bool _CGSCRicrea;
        
        private bool _CGSCUIModifica;
        
        private bool _Comp2Pro_Report;
        
        private bool _DB_CicliFasi;
        
        /// <summary>
        /// DecimaliQta and DecimaliQtaDB are separate columns; nothing here keeps them equal or
        /// ordered.
        /// </summary>
        private byte _DecimaliQta;
        
        private byte _DecimaliQtaDB;
        
        private bool _DOAbilitaTipoPC;
        
        private bool _DOAliquotaSpese;
        
        private bool _DOAutoContratto;
        
        private bool _DOIntraRicrea;
        
        private bool _DOIntraUIModifica;
        
        private bool _DOLinkRicrea;
        
        private byte _DOLinkStartMode;

        private bool _DOLinkUIModifica;
        
        private byte _DOMenu_Mode;
        
        private short _DOPrezziPerQta;
        
        private bool _DOScRicrea;
        
        private bool _DOScUIModifica;
        
        /// <summary>
        /// A null in any string backing field stands for an empty column; the getters turn it into
        /// string.Empty, so callers never receive null from the properties.
        /// </summary>
        private string _Ean13;
        
        private bool _Imp_DOEsente_ApplicaNC;
        
        private string _Imp_DOEsente_Descrizione;
        
        private decimal _Imp_DOEsente_Limite;
        
        private decimal _Imp_DOEsente_Spese;
        
        /// <summary>
        /// Unlike the other strings, the two Intra_ fields are stored and returned without
        /// trimming.
        /// </summary>
        private string _Intra_Cd_IntraErogazione;
        
        private string _Intra_Cd_IntraIncasso;
        
        private bool _IWonStartUp;
        
        private bool _MLSottoScortaEnabled;
        
        private string _MLSottoScortaRecipient;
        
        private string _MLSottoScortaSubject;

        private string _MLSottoScortaText;
        
        private byte _MPType;
        
        private bool _OLContactEnabled;
        
        private string _OLContactFolder;
        
        private bool _Os_Enabled;

        /// <summary>
        /// The four Pic fields come in pairs, with and without a Db suffix, each stored
        /// independently and trimmed the same way.
        /// </summary>
        private string _PicNorQta;
        
        private string _PicNorQtaDb;
        
        private string _PicSepQta;
        
        private string _PicSepQtaDb;

        private int _Promozioni;

        private byte _SCGiornoFisso1;
        
        private byte _SCGiornoFisso2;
        
        private byte _SCGiornoFisso3;

        private bool _Sp_Enabled;
        /// <summary>
        /// Builds a new one-element array on each call holding the boxed current key, in the same
        /// order as the names in PrimaryKey0; with Id_PReferenza 7 it returns {7}. Because the
        /// array is fresh every time, a caller that changes it does not alter the entity.
        /// </summary>
        public object[] PrimaryKey2 {
            get {
                // Length 1 matches the single key column listed in PrimaryKey0.
                object[] result = new object[1];
                result[0] = this.Id_PReferenza;
                return result;
            }
        }
        
		/// <summary>
		/// IsDbGenerated means the key is left out of the INSERT and read back afterwards, so a
		/// value assigned before the insert is not sent to the database. Because Storage names the
		/// field, LINQ to SQL writes the loaded or generated value straight into _Id_PReferenza and
		/// skips the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_PReferenza", Name="Id_PReferenza", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id_PReferenza
        {
            get
            {
                return this._Id_PReferenza;
            }
            set
            {
                // The comparison skips the write when the value is unchanged; either way nothing
                // else happens, since no event or dirty flag is raised.
                if ((this._Id_PReferenza != value))
                {
                    this._Id_PReferenza = value;
                }
            }
        }

		/// <summary>
		/// As with every column here, rows loaded from the database fill the backing field directly
		/// through Storage, so setter logic runs only for assignments made by application code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IxterenOptions", Name="IxterenOptions")]
        public int IxterenOptions
        {
            get
            {
                return this._IxterenOptions;
            }
            set
            {
                if ((this._IxterenOptions != value))
                {
                    this._IxterenOptions = value;
                }
            }
        }

		/// <summary>
		/// An int passed in must be cast to short by the caller; the setter itself performs no
		/// conversion or range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CFEsposizione_Flag", Name="CFEsposizione_Flag")]
        public short CFEsposizione_Flag
        {
            get
            {
                return this._CFEsposizione_Flag;
            }
            set
            {
                if ((this._CFEsposizione_Flag != value))
                {
                    this._CFEsposizione_Flag = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGContoUsePict", Name="CGContoUsePict")]
        public bool CGContoUsePict
        {
            get
            {
                return this._CGContoUsePict;
            }
            set
            {
                if ((this._CGContoUsePict != value))
                {
                    this._CGContoUsePict = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGCorrispondenzaIvaMerce", Name="CGCorrispondenzaIvaMerce")]
        public bool CGCorrispondenzaIvaMerce
        {
            get
            {
                return this._CGCorrispondenzaIvaMerce;
            }
            set
            {
                if ((this._CGCorrispondenzaIvaMerce != value))
                {
                    this._CGCorrispondenzaIvaMerce = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGCSRicrea", Name="CGCSRicrea")]
        public bool CGCSRicrea
        {
            get
            {
                return this._CGCSRicrea;
            }
            set
            {
                if ((this._CGCSRicrea != value))
                {
                    this._CGCSRicrea = value;
                }
            }
        }

		/// <summary>
		/// Byte columns accept 0 to 255 only; a caller casting an int of 300 to byte in an
		/// unchecked context stores 44, since 300 minus 256 is 44.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGCSStartMode", Name="CGCSStartMode")]
        public byte CGCSStartMode
        {
            get
            {
                return this._CGCSStartMode;
            }
            set
            {
                if ((this._CGCSStartMode != value))
                {
                    this._CGCSStartMode = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGCSUiModifica", Name="CGCSUiModifica")]
        public bool CGCSUiModifica
        {
            get
            {
                return this._CGCSUiModifica;
            }
            set
            {
                if ((this._CGCSUiModifica != value))
                {
                    this._CGCSUiModifica = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGIntraRicrea", Name="CGIntraRicrea")]
        public bool CGIntraRicrea
        {
            get
            {
                return this._CGIntraRicrea;
            }
            set
            {
                if ((this._CGIntraRicrea != value))
                {
                    this._CGIntraRicrea = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGIntraUiModifica", Name="CGIntraUiModifica")]
        public bool CGIntraUiModifica
        {
            get
            {
                return this._CGIntraUiModifica;
            }
            set
            {
                if ((this._CGIntraUiModifica != value))
                {
                    this._CGIntraUiModifica = value;
                }
            }
        }

		/// <summary>
		/// Another byte mode column; the class attaches no meaning or allowed set to its values, so
		/// any 0 to 255 value is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGLinkProcessMode", Name="CGLinkProcessMode")]
        public byte CGLinkProcessMode
        {
            get
            {
                return this._CGLinkProcessMode;
            }
            set
            {
                if ((this._CGLinkProcessMode != value))
                {
                    this._CGLinkProcessMode = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGLinkRicrea", Name="CGLinkRicrea")]
        public bool CGLinkRicrea
        {
            get
            {
                return this._CGLinkRicrea;
            }
            set
            {
                if ((this._CGLinkRicrea != value))
                {
                    this._CGLinkRicrea = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGLinkStartMode", Name="CGLinkStartMode")]
        public byte CGLinkStartMode
        {
            get
            {
                return this._CGLinkStartMode;
            }
            set
            {
                if ((this._CGLinkStartMode != value))
                {
                    this._CGLinkStartMode = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGLinkUiModifica", Name="CGLinkUiModifica")]
        public bool CGLinkUiModifica
        {
            get
            {
                return this._CGLinkUiModifica;
            }
            set
            {
                if ((this._CGLinkUiModifica != value))
                {
                    this._CGLinkUiModifica = value;
                }
            }
        }

		/// <summary>
		/// A decimal column accepting any value, including negatives and zero, with no validation
		/// in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGRaCondominio", Name="CGRaCondominio")]
        public decimal CGRaCondominio
        {
            get
            {
                return this._CGRaCondominio;
            }
            set
            {
                if ((this._CGRaCondominio != value))
                {
                    this._CGRaCondominio = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGRaRicrea", Name="CGRaRicrea")]
        public bool CGRaRicrea
        {
            get
            {
                return this._CGRaRicrea;
            }
            set
            {
                if ((this._CGRaRicrea != value))
                {
                    this._CGRaRicrea = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGRaStartMode", Name="CGRaStartMode")]
        public byte CGRaStartMode
        {
            get
            {
                return this._CGRaStartMode;
            }
            set
            {
                if ((this._CGRaStartMode != value))
                {
                    this._CGRaStartMode = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGRaUiModifica", Name="CGRaUiModifica")]
        public bool CGRaUiModifica
        {
            get
            {
                return this._CGRaUiModifica;
            }
            set
            {
                if ((this._CGRaUiModifica != value))
                {
                    this._CGRaUiModifica = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGSCRicrea", Name="CGSCRicrea")]
        public bool CGSCRicrea
        {
            get
            {
                return this._CGSCRicrea;
            }
            set
            {
                if ((this._CGSCRicrea != value))
                {
                    this._CGSCRicrea = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGSCUIModifica", Name="CGSCUIModifica")]
        public bool CGSCUIModifica
        {
            get
            {
                return this._CGSCUIModifica;
            }
            set
            {
                if ((this._CGSCUIModifica != value))
                {
                    this._CGSCUIModifica = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comp2Pro_Report", Name="Comp2Pro_Report")]
        public bool Comp2Pro_Report
        {
            get
            {
                return this._Comp2Pro_Report;
            }
            set
            {
                if ((this._Comp2Pro_Report != value))
                {
                    this._Comp2Pro_Report = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DB_CicliFasi", Name="DB_CicliFasi")]
        public bool DB_CicliFasi
        {
            get
            {
                return this._DB_CicliFasi;
            }
            set
            {
                if ((this._DB_CicliFasi != value))
                {
                    this._DB_CicliFasi = value;
                }
            }
        }

		/// <summary>
		/// DecimaliQta is a byte, so the stored count can range from 0 to 255; the class does not
		/// limit it to a number of decimals a decimal value can carry.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimaliQta", Name="DecimaliQta")]
        public byte DecimaliQta
        {
            get
            {
                return this._DecimaliQta;
            }
            set
            {
                if ((this._DecimaliQta != value))
                {
                    this._DecimaliQta = value;
                }
            }
        }

		/// <summary>
		/// Kept beside DecimaliQta as its own column; changing one leaves the other untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimaliQtaDB", Name="DecimaliQtaDB")]
        public byte DecimaliQtaDB
        {
            get
            {
                return this._DecimaliQtaDB;
            }
            set
            {
                if ((this._DecimaliQtaDB != value))
                {
                    this._DecimaliQtaDB = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOAbilitaTipoPC", Name="DOAbilitaTipoPC")]
        public bool DOAbilitaTipoPC
        {
            get
            {
                return this._DOAbilitaTipoPC;
            }
            set
            {
                if ((this._DOAbilitaTipoPC != value))
                {
                    this._DOAbilitaTipoPC = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOAliquotaSpese", Name="DOAliquotaSpese")]
        public bool DOAliquotaSpese
        {
            get
            {
                return this._DOAliquotaSpese;
            }
            set
            {
                if ((this._DOAliquotaSpese != value))
                {
                    this._DOAliquotaSpese = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOAutoContratto", Name="DOAutoContratto")]
        public bool DOAutoContratto
        {
            get
            {
                return this._DOAutoContratto;
            }
            set
            {
                if ((this._DOAutoContratto != value))
                {
                    this._DOAutoContratto = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOIntraRicrea", Name="DOIntraRicrea")]
        public bool DOIntraRicrea
        {
            get
            {
                return this._DOIntraRicrea;
            }
            set
            {
                if ((this._DOIntraRicrea != value))
                {
                    this._DOIntraRicrea = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOIntraUIModifica", Name="DOIntraUIModifica")]
        public bool DOIntraUIModifica
        {
            get
            {
                return this._DOIntraUIModifica;
            }
            set
            {
                if ((this._DOIntraUIModifica != value))
                {
                    this._DOIntraUIModifica = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOLinkRicrea", Name="DOLinkRicrea")]
        public bool DOLinkRicrea
        {
            get
            {
                return this._DOLinkRicrea;
            }
            set
            {
                if ((this._DOLinkRicrea != value))
                {
                    this._DOLinkRicrea = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOLinkStartMode", Name="DOLinkStartMode")]
        public byte DOLinkStartMode
        {
            get
            {
                return this._DOLinkStartMode;
            }
            set
            {
                if ((this._DOLinkStartMode != value))
                {
                    this._DOLinkStartMode = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOLinkUIModifica", Name="DOLinkUIModifica")]
        public bool DOLinkUIModifica
        {
            get
            {
                return this._DOLinkUIModifica;
            }
            set
            {
                if ((this._DOLinkUIModifica != value))
                {
                    this._DOLinkUIModifica = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOMenu_Mode", Name="DOMenu_Mode")]
        public byte DOMenu_Mode
        {
            get
            {
                return this._DOMenu_Mode;
            }
            set
            {
                if ((this._DOMenu_Mode != value))
                {
                    this._DOMenu_Mode = value;
                }
            }
        }

		/// <summary>
		/// A short column, so values from -32768 to 32767 can be stored; the setter accepts any of
		/// them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOPrezziPerQta", Name="DOPrezziPerQta")]
        public short DOPrezziPerQta
        {
            get
            {
                return this._DOPrezziPerQta;
            }
            set
            {
                if ((this._DOPrezziPerQta != value))
                {
                    this._DOPrezziPerQta = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOScRicrea", Name="DOScRicrea")]
        public bool DOScRicrea
        {
            get
            {
                return this._DOScRicrea;
            }
            set
            {
                if ((this._DOScRicrea != value))
                {
                    this._DOScRicrea = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOScUIModifica", Name="DOScUIModifica")]
        public bool DOScUIModifica
        {
            get
            {
                return this._DOScUIModifica;
            }
            set
            {
                if ((this._DOScUIModifica != value))
                {
                    this._DOScUIModifica = value;
                }
            }
        }

		/// <summary>
		/// String column normalized in both directions: reads strip trailing whitespace and map
		/// null to string.Empty, writes map null or empty to null and strip trailing whitespace
		/// from anything else.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ean13", Name="Ean13")]
        public string Ean13
        {
            get
            {
                // TrimEnd with a null argument strips trailing whitespace characters; a stored "AB
                // " is returned as "AB". Values loaded from the database land in the field through
                // Storage untrimmed, so this trim is what removes any trailing padding on read.
                if ((this._Ean13 != null))
                {
                    return this._Ean13.TrimEnd(null);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // The comparison uses the raw incoming value against the stored field, so a stored
                // "AB" and an incoming "AB " differ and the field is rewritten with the trimmed
                // "AB", leaving the content unchanged.
                if ((this._Ean13 != value))
                {
                    // Null and "" both become a null field; a whitespace-only value such as "  "
                    // is not empty, so it falls through and TrimEnd stores "" instead of null,
                    // though the getter returns string.Empty in both cases.
                    if (string.IsNullOrEmpty(value))
                    {
                        this._Ean13 = null;
                    }
                    else
                    {
                        this._Ean13 = value.TrimEnd(null);
                    }
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imp_DOEsente_ApplicaNC", Name="Imp_DOEsente_ApplicaNC")]
        public bool Imp_DOEsente_ApplicaNC
        {
            get
            {
                return this._Imp_DOEsente_ApplicaNC;
            }
            set
            {
                if ((this._Imp_DOEsente_ApplicaNC != value))
                {
                    this._Imp_DOEsente_ApplicaNC = value;
                }
            }
        }

		/// <summary>
		/// Same normalization as Ean13: a stored null reads as string.Empty, and text written with
		/// trailing spaces is saved without them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imp_DOEsente_Descrizione", Name="Imp_DOEsente_Descrizione")]
        public string Imp_DOEsente_Descrizione
        {
            get
            {
                if ((this._Imp_DOEsente_Descrizione != null))
                {
                    return this._Imp_DOEsente_Descrizione.TrimEnd(null);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if ((this._Imp_DOEsente_Descrizione != value))
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        this._Imp_DOEsente_Descrizione = null;
                    }
                    else
                    {
                        this._Imp_DOEsente_Descrizione = value.TrimEnd(null);
                    }
                }
            }
        }

		/// <summary>
		/// A decimal column with no bound in the setter; zero and negative values are stored as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imp_DOEsente_Limite", Name="Imp_DOEsente_Limite")]
        public decimal Imp_DOEsente_Limite
        {
            get
            {
                return this._Imp_DOEsente_Limite;
            }
            set
            {
                if ((this._Imp_DOEsente_Limite != value))
                {
                    this._Imp_DOEsente_Limite = value;
                }
            }
        }

		/// <summary>
		/// Stored exactly as given, independent of Imp_DOEsente_Limite; the class enforces no
		/// relation between the two amounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imp_DOEsente_Spese", Name="Imp_DOEsente_Spese")]
        public decimal Imp_DOEsente_Spese
        {
            get
            {
                return this._Imp_DOEsente_Spese;
            }
            set
            {
                if ((this._Imp_DOEsente_Spese != value))
                {
                    this._Imp_DOEsente_Spese = value;
                }
            }
        }

		/// <summary>
		/// Unlike the trimmed strings, this getter returns the stored text as is, so "X " read from
		/// the field comes back as "X ", and only null is turned into string.Empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_Cd_IntraErogazione", Name="Intra_Cd_IntraErogazione")]
        public string Intra_Cd_IntraErogazione
        {
            get
            {
                if ((this._Intra_Cd_IntraErogazione != null))
                {
                    return this._Intra_Cd_IntraErogazione;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if ((this._Intra_Cd_IntraErogazione != value))
                {
                    // Null or empty input becomes null, but a non-empty value is stored untrimmed,
                    // so "  " is kept as two spaces rather than becoming "".
                    if (string.IsNullOrEmpty(value))
                    {
                        this._Intra_Cd_IntraErogazione = null;
                    }
                    else
                    {
                        this._Intra_Cd_IntraErogazione = value;
                    }
                }
            }
        }

		/// <summary>
		/// Behaves exactly like Intra_Cd_IntraErogazione: null maps to string.Empty on read, null
		/// or empty maps to null on write, and trailing whitespace is preserved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_Cd_IntraIncasso", Name="Intra_Cd_IntraIncasso")]
        public string Intra_Cd_IntraIncasso
        {
            get
            {
                if ((this._Intra_Cd_IntraIncasso != null))
                {
                    return this._Intra_Cd_IntraIncasso;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if ((this._Intra_Cd_IntraIncasso != value))
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        this._Intra_Cd_IntraIncasso = null;
                    }
                    else
                    {
                        this._Intra_Cd_IntraIncasso = value;
                    }
                }
            }
        }

		/// <summary>
		/// Plain boolean column; the setter writes only when the flag changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IWonStartUp", Name="IWonStartUp")]
        public bool IWonStartUp
        {
            get
            {
                return this._IWonStartUp;
            }
            set
            {
                if ((this._IWonStartUp != value))
                {
                    this._IWonStartUp = value;
                }
            }
        }

		/// <summary>
		/// Boolean column stored independently of the three MLSottoScorta text columns; the class
		/// does not require them to be filled when this is true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MLSottoScortaEnabled", Name="MLSottoScortaEnabled")]
        public bool MLSottoScortaEnabled
        {
            get
            {
                return this._MLSottoScortaEnabled;
            }
            set
            {
                if ((this._MLSottoScortaEnabled != value))
                {
                    this._MLSottoScortaEnabled = value;
                }
            }
        }

		/// <summary>
		/// Trimmed string column; the setter checks no format, so any non-empty text is stored
		/// after its trailing whitespace is removed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MLSottoScortaRecipient", Name="MLSottoScortaRecipient")]
        public string MLSottoScortaRecipient
        {
            get
            {
                if ((this._MLSottoScortaRecipient != null))
                {
                    return this._MLSottoScortaRecipient.TrimEnd(null);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if ((this._MLSottoScortaRecipient != value))
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        this._MLSottoScortaRecipient = null;
                    }
                    else
                    {
                        this._MLSottoScortaRecipient = value.TrimEnd(null);
                    }
                }
            }
        }

		/// <summary>
		/// Same trimming rule: "Subject  " is stored and read back as "Subject", and an empty input
		/// clears the field to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MLSottoScortaSubject", Name="MLSottoScortaSubject")]
        public string MLSottoScortaSubject
        {
            get
            {
                if ((this._MLSottoScortaSubject != null))
                {
                    return this._MLSottoScortaSubject.TrimEnd(null);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if ((this._MLSottoScortaSubject != value))
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        this._MLSottoScortaSubject = null;
                    }
                    else
                    {
                        this._MLSottoScortaSubject = value.TrimEnd(null);
                    }
                }
            }
        }

		/// <summary>
		/// Trimmed like the other text columns; only trailing whitespace is removed, so leading
		/// spaces and line breaks inside the text are kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MLSottoScortaText", Name="MLSottoScortaText")]
        public string MLSottoScortaText
        {
            get
            {
                if ((this._MLSottoScortaText != null))
                {
                    return this._MLSottoScortaText.TrimEnd(null);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if ((this._MLSottoScortaText != value))
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        this._MLSottoScortaText = null;
                    }
                    else
                    {
                        this._MLSottoScortaText = value.TrimEnd(null);
                    }
                }
            }
        }

		/// <summary>
		/// Byte column stored as given in the range 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MPType", Name="MPType")]
        public byte MPType
        {
            get
            {
                return this._MPType;
            }
            set
            {
                if ((this._MPType != value))
                {
                    this._MPType = value;
                }
            }
        }

		/// <summary>
		/// Boolean column independent of OLContactFolder; a true flag with an empty folder is
		/// accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OLContactEnabled", Name="OLContactEnabled")]
        public bool OLContactEnabled
        {
            get
            {
                return this._OLContactEnabled;
            }
            set
            {
                if ((this._OLContactEnabled != value))
                {
                    this._OLContactEnabled = value;
                }
            }
        }

		/// <summary>
		/// Trimmed string column; a value consisting only of spaces is stored as "" and read back
		/// as string.Empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OLContactFolder", Name="OLContactFolder")]
        public string OLContactFolder
        {
            get
            {
                if ((this._OLContactFolder != null))
                {
                    return this._OLContactFolder.TrimEnd(null);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if ((this._OLContactFolder != value))
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        this._OLContactFolder = null;
                    }
                    else
                    {
                        this._OLContactFolder = value.TrimEnd(null);
                    }
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Os_Enabled", Name="Os_Enabled")]
        public bool Os_Enabled
        {
            get
            {
                return this._Os_Enabled;
            }
            set
            {
                if ((this._Os_Enabled != value))
                {
                    this._Os_Enabled = value;
                }
            }
        }

		/// <summary>
		/// Same normalization as the other trimmed strings; this column and PicNorQtaDb are
		/// separate fields, and setting one does not change the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicNorQta", Name="PicNorQta")]
        public string PicNorQta
        {
            get
            {
                if ((this._PicNorQta != null))
                {
                    return this._PicNorQta.TrimEnd(null);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if ((this._PicNorQta != value))
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        this._PicNorQta = null;
                    }
                    else
                    {
                        this._PicNorQta = value.TrimEnd(null);
                    }
                }
            }
        }

		/// <summary>
		/// Trimmed independently of PicNorQta; both fall back to string.Empty when their field is
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicNorQtaDb", Name="PicNorQtaDb")]
        public string PicNorQtaDb
        {
            get
            {
                if ((this._PicNorQtaDb != null))
                {
                    return this._PicNorQtaDb.TrimEnd(null);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if ((this._PicNorQtaDb != value))
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        this._PicNorQtaDb = null;
                    }
                    else
                    {
                        this._PicNorQtaDb = value.TrimEnd(null);
                    }
                }
            }
        }

		/// <summary>
		/// Trimmed string column; a stored separator made only of whitespace is stored as "" by the
		/// setter, because TrimEnd removes it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicSepQta", Name="PicSepQta")]
        public string PicSepQta
        {
            get
            {
                if ((this._PicSepQta != null))
                {
                    return this._PicSepQta.TrimEnd(null);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if ((this._PicSepQta != value))
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        this._PicSepQta = null;
                    }
                    else
                    {
                        this._PicSepQta = value.TrimEnd(null);
                    }
                }
            }
        }

		/// <summary>
		/// Same rules as PicSepQta, kept in its own field; a whitespace-only input is stored as ""
		/// rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicSepQtaDb", Name="PicSepQtaDb")]
        public string PicSepQtaDb
        {
            get
            {
                if ((this._PicSepQtaDb != null))
                {
                    return this._PicSepQtaDb.TrimEnd(null);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if ((this._PicSepQtaDb != value))
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        this._PicSepQtaDb = null;
                    }
                    else
                    {
                        this._PicSepQtaDb = value.TrimEnd(null);
                    }
                }
            }
        }

		/// <summary>
		/// An int column stored as given; the setter applies no range or flag validation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Promozioni", Name="Promozioni")]
        public int Promozioni
        {
            get
            {
                return this._Promozioni;
            }
            set
            {
                if ((this._Promozioni != value))
                {
                    this._Promozioni = value;
                }
            }
        }

		/// <summary>
		/// SCGiornoFisso1 to SCGiornoFisso3 are three independent byte columns; the class neither
		/// orders them nor limits them below 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCGiornoFisso1", Name="SCGiornoFisso1")]
        public byte SCGiornoFisso1
        {
            get
            {
                return this._SCGiornoFisso1;
            }
            set
            {
                if ((this._SCGiornoFisso1 != value))
                {
                    this._SCGiornoFisso1 = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCGiornoFisso2", Name="SCGiornoFisso2")]
        public byte SCGiornoFisso2
        {
            get
            {
                return this._SCGiornoFisso2;
            }
            set
            {
                if ((this._SCGiornoFisso2 != value))
                {
                    this._SCGiornoFisso2 = value;
                }
            }
        }

		/// <summary>
		/// The third of the three byte columns; each of them accepts any value from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCGiornoFisso3", Name="SCGiornoFisso3")]
        public byte SCGiornoFisso3
        {
            get
            {
                return this._SCGiornoFisso3;
            }
            set
            {
                if ((this._SCGiornoFisso3 != value))
                {
                    this._SCGiornoFisso3 = value;
                }
            }
        }

		/// <summary>
		/// Last mapped column, a plain boolean whose setter writes only on change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sp_Enabled", Name="Sp_Enabled")]
        public bool Sp_Enabled
        {
            get
            {
                return this._Sp_Enabled;
            }
            set
            {
                if ((this._Sp_Enabled != value))
                {
                    this._Sp_Enabled = value;
                }
            }
        }

        /// <summary>
        /// Lists the key column names in the order PrimaryKey2 returns their values; it holds one
        /// name for the one key value. It is a single static list shared by every instance and the
        /// field is assignable, so a change made through it is seen by all code that reads it.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>() {"Id_PReferenza"};
	}
}

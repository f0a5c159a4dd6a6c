/*
 * Maps one row of the DO table to an object for LINQ to SQL. Each [Column] property is backed by a
 * private field named in its Storage setting. Thirteen EntityRef fields hold the rows that the Cd_
 * code columns point to, reached through the [Association] properties. The accessors normalize
 * many strings. Optional code columns turn empty input into null on write and null into empty on
 * read, and text columns are trimmed at the end. Cd_DO is the single primary key, given both as a
 * value array (PrimaryKey2) and as a column-name list (PrimaryKey0).
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System;
    
    
    /// <summary>
    /// Tabella: DO
    /// </summary>
    [Serializable]
    [Table(Name="DO")]
    public class DO
    {
        
        #region Definizione Variabili
        
        /// <summary>
        /// Holds the primary key. LINQ to SQL reads and writes this field, like every Storage field
        /// here, directly when loading and saving. The property accessors therefore run only for
        /// code that goes through the properties.
        /// </summary>
        private string _Cd_DO;
        
        private bool _AggiornaUltimoCosto;
        
        private bool _AggiornaUltimoCosto_AM;
        
        /// <summary>
        /// A byte, so it takes only values 0 to 255. The same holds for _PkLstMode.
        /// </summary>
        private byte _ARLottoAuto;
        
        private string _ArrotondamentoC;
        
        /// <summary>
        /// Kept as a decimal next to the string _ArrotondamentoC. No accessor checks or rounds
        /// either of them.
        /// </summary>
        private decimal _ArrotondamentoN;
        
        private bool _BloccaContabilizzati;
        
        private bool _CAEnabled;
        
        private bool _CAGenerate;
        
        /// <summary>
        /// This field and the other optional code fields below it, except _Cd_CN, store null rather
        /// than an empty string once set through their properties. An empty entry is therefore
        /// saved as NULL, not as an empty code.
        /// </summary>
        private string _Cd_CGCausale;
        
        /// <summary>
        /// Has no such mapping. Its property passes values through unchanged, so an empty string is
        /// stored as given.
        /// </summary>
        private string _Cd_CN;
        
        private string _Cd_DOAspBene;
        
        private string _Cd_DOPorto;
        
        private string _Cd_DOSped;
        
        private string _Cd_DOTrasporto;
        
        private string _Cd_DOVettore_1;
        
        private string _Cd_DOVettore_2;
        
        private string _Cd_LS_1;
        
        private string _Cd_LS_2;
        
        private string _Cd_LS_C;
        
        private string _Cd_MGCausale;
        
        private string _Cd_RRConfig;
        
        private bool _CGDefinitivo;
        
        private string _CliFor;
        
        /// <summary>
        /// Nullable because its value comes from the database (IsDbGenerated). It stays null on a
        /// new object until LINQ to SQL reads it back after an insert.
        /// </summary>
        private System.Nullable<bool> _Contabile;
        
        /// <summary>
        /// This field and _DescrizioneBreve start null on a new object. Their accessors call
        /// TrimEnd without a null check, so both must be assigned before they are read.
        /// </summary>
        private string _Descrizione;
        
        private string _DescrizioneBreve;
        
        private bool _Esecutivo;
        
        private bool _ExportToAdw;
        
        private bool _IvaPerRiga;
        
        private bool _Modificabile;
        
        private bool _MtrEnabled;
        
        private string _MtrFormat;
        
        private string _MtrInputMask;
        
        private string _NoteDO;
        
        private bool _PkLstEnabled;
        
        private string _PkLstFormat;
        
        private string _PkLstInputMask;
        
        private byte _PkLstMode;
        
        private bool _Prelevabile;
        
        private bool _PromozioniADataConsegna;
        
        private string _Provvigione;
        
        private string _ProvvigioneRiga_1;
        
        private string _ProvvigioneRiga_2;
        
        private bool _RR_Enabled;
        
        private string _Sconto;
        
        private string _ScontoCassa;
        
        private string _ScontoRiga;
        
        /// <summary>
        /// The three Segno fields are shorts passed through unchanged. No accessor restricts their
        /// values.
        /// </summary>
        private short _SegnoFatturato;
        
        private short _SegnoFido;
        
        private short _SegnoSCPrevista;
        
        private string _TipoDocumento;
        
        private bool _UIAbilitaTipoPC;
        
        private bool _UIChkDisponibile;
        
        private bool _UIChkDisponibileImmediato;
        
        private bool _UIChkFido;
        
        private bool _UIChkFidoBlk;
        
        private bool _UIChkFidoBlkE;
        
        private bool _UIChkFidoBO;
        
        private bool _UIChkFidoFin;
        
        private bool _UIChkFidoOC;
        
        private bool _UIChkFidoVis;
        
        private bool _UIChkGiacenza;
        
        private bool _UIMGMovEdit;
        
        private bool _UIPropDataConsegna;
        
        private bool _UIPropDataOra;
        
        private string _UIRigaRifExp;
        
        private bool _UIRigaRifGenera;
        
        private bool _UIRigaRifPreleva;

/// <summary>
/// Each EntityRef starts as its default value, holding no entity. For an object that comes from a
/// DataContext with deferred loading on, the related row is fetched on the first read of Entity.
/// </summary>
private EntityRef<CGCausale> _Ref_CGCausale = default(EntityRef<CGCausale>);

private EntityRef<CN> _Ref_CN = default(EntityRef<CN>);

private EntityRef<DOAspBene> _Ref_DOAspBene = default(EntityRef<DOAspBene>);

private EntityRef<DOPorto> _Ref_DOPorto = default(EntityRef<DOPorto>);

private EntityRef<DOSped> _Ref_DOSped = default(EntityRef<DOSped>);

private EntityRef<DOTrasporto> _Ref_DOTrasporto = default(EntityRef<DOTrasporto>);

/// <summary>
/// Both refs point to the DOVettore type, each through its own code column.
/// </summary>
private EntityRef<DOVettore> _Ref_DOVettore_1 = default(EntityRef<DOVettore>);

private EntityRef<DOVettore> _Ref_DOVettore_2 = default(EntityRef<DOVettore>);

/// <summary>
/// Three refs point to LS, keyed by Cd_LS_1, Cd_LS_2 and Cd_LS_C respectively.
/// </summary>
private EntityRef<LS> _Ref_LS_1 = default(EntityRef<LS>);

private EntityRef<LS> _Ref_LS_2 = default(EntityRef<LS>);

private EntityRef<LS> _Ref_LS_C = default(EntityRef<LS>);

private EntityRef<MGCausale> _Ref_MGCausale = default(EntityRef<MGCausale>);

private EntityRef<RRConfig> _Ref_RRConfig = default(EntityRef<RRConfig>);
        #endregion

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create an object for each row before
        /// filling its fields. It sets nothing, so every field starts at its type default: false,
        /// zero or null.
        /// </summary>
        public DO()
        {
        }

/// <summary>
/// Builds a new one-element array on every read, holding the current Cd_DO. Changing the array does
/// not change the entity. The order matches the column names in PrimaryKey0.
/// </summary>
public object[] PrimaryKey2
{
    get
    {
        object[] d = new object[1] 
        { Cd_DO};
        return d;
    }
}

/// <summary>
/// The single primary key column. It is passed through with no trimming or null mapping, so a value
/// with trailing spaces is kept as is.
/// </summary>
[Column(Name="Cd_DO",Storage="_Cd_DO",IsPrimaryKey=true)]
public string Cd_DO
{
    get
    {
        return this._Cd_DO;
    }
    set
    {
        this._Cd_DO = value;
    }
}

[Column(Name="AggiornaUltimoCosto",Storage="_AggiornaUltimoCosto")]
public bool AggiornaUltimoCosto
{
    get
    {
        return this._AggiornaUltimoCosto;
    }
    set
    {
        this._AggiornaUltimoCosto = value;
    }
}

[Column(Name="AggiornaUltimoCosto_AM",Storage="_AggiornaUltimoCosto_AM")]
public bool AggiornaUltimoCosto_AM
{
    get
    {
        return this._AggiornaUltimoCosto_AM;
    }
    set
    {
        this._AggiornaUltimoCosto_AM = value;
    }
}

[Column(Name="ARLottoAuto",Storage="_ARLottoAuto")]
public byte ARLottoAuto
{
    get
    {
        return this._ARLottoAuto;
    }
    set
    {
        this._ARLottoAuto = value;
    }
}

[Column(Name="ArrotondamentoC",Storage="_ArrotondamentoC")]
public string ArrotondamentoC
{
    get
    {
        return this._ArrotondamentoC;
    }
    set
    {
        this._ArrotondamentoC = value;
    }
}

[Column(Name="ArrotondamentoN",Storage="_ArrotondamentoN")]
public decimal ArrotondamentoN
{
    get
    {
        return this._ArrotondamentoN;
    }
    set
    {
        this._ArrotondamentoN = value;
    }
}

[Column(Name="BloccaContabilizzati",Storage="_BloccaContabilizzati")]
public bool BloccaContabilizzati
{
    get
    {
        return this._BloccaContabilizzati;
    }
    set
    {
        this._BloccaContabilizzati = value;
    }
}

[Column(Name="CAEnabled",Storage="_CAEnabled")]
public bool CAEnabled
{
    get
    {
        return this._CAEnabled;
    }
    set
    {
        this._CAEnabled = value;
    }
}

[Column(Name="CAGenerate",Storage="_CAGenerate")]
public bool CAGenerate
{
    get
    {
        return this._CAGenerate;
    }
    set
    {
        this._CAGenerate = value;
    }
}

/// <summary>
/// Foreign key code for the Ref_CGCausale association. The getter and setter together map between
/// null in storage and an empty string for callers.
/// </summary>
[Column(Name="Cd_CGCausale",Storage="_Cd_CGCausale")]
public string Cd_CGCausale
{
    get
    {
        // A null field reads as string.Empty, whether it was never set or was loaded from a NULL
        // column. Callers can compare it without a null check.
        if (this._Cd_CGCausale != null)
        {
            return this._Cd_CGCausale;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        // Both null and empty become null. Setting "" stores null, and reading then returns "". A
        // value made only of spaces is not empty and is stored unchanged.
        this._Cd_CGCausale = string.IsNullOrEmpty(value) ? null : value;
    }
}

/// <summary>
/// Backs the Ref_CN association but, unlike the other code columns, keeps null and empty strings as
/// given.
/// </summary>
[Column(Name="Cd_CN",Storage="_Cd_CN")]
public string Cd_CN
{
    get
    {
        return this._Cd_CN;
    }
    set
    {
        this._Cd_CN = value;
    }
}

/// <summary>
/// Same empty-to-null mapping as Cd_CGCausale, here for the Ref_DOAspBene association.
/// </summary>
[Column(Name="Cd_DOAspBene",Storage="_Cd_DOAspBene")]
public string Cd_DOAspBene
{
    get
    {
        if (this._Cd_DOAspBene != null)
        {
            return this._Cd_DOAspBene;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._Cd_DOAspBene = string.IsNullOrEmpty(value) ? null : value;
    }
}

[Column(Name="Cd_DOPorto",Storage="_Cd_DOPorto")]
public string Cd_DOPorto
{
    get
    {
        if (this._Cd_DOPorto != null)
        {
            return this._Cd_DOPorto;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._Cd_DOPorto = string.IsNullOrEmpty(value) ? null : value;
    }
}

[Column(Name="Cd_DOSped",Storage="_Cd_DOSped")]
public string Cd_DOSped
{
    get
    {
        if (this._Cd_DOSped != null)
        {
            return this._Cd_DOSped;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._Cd_DOSped = string.IsNullOrEmpty(value) ? null : value;
    }
}

[Column(Name="Cd_DOTrasporto",Storage="_Cd_DOTrasporto")]
public string Cd_DOTrasporto
{
    get
    {
        if (this._Cd_DOTrasporto != null)
        {
            return this._Cd_DOTrasporto;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._Cd_DOTrasporto = string.IsNullOrEmpty(value) ? null : value;
    }
}

/// <summary>
/// This column and Cd_DOVettore_2 follow the same null mapping. Both associations match against
/// DOVettore.Cd_DOVettore, so the two columns can hold different codes of the same table
/// independently.
/// </summary>
[Column(Name="Cd_DOVettore_1",Storage="_Cd_DOVettore_1")]
public string Cd_DOVettore_1
{
    get
    {
        if (this._Cd_DOVettore_1 != null)
        {
            return this._Cd_DOVettore_1;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._Cd_DOVettore_1 = string.IsNullOrEmpty(value) ? null : value;
    }
}

[Column(Name="Cd_DOVettore_2",Storage="_Cd_DOVettore_2")]
public string Cd_DOVettore_2
{
    get
    {
        if (this._Cd_DOVettore_2 != null)
        {
            return this._Cd_DOVettore_2;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._Cd_DOVettore_2 = string.IsNullOrEmpty(value) ? null : value;
    }
}

/// <summary>
/// Cd_LS_1, Cd_LS_2 and Cd_LS_C all key into LS.Cd_LS through separate associations, each with the
/// same empty-to-null mapping.
/// </summary>
[Column(Name="Cd_LS_1",Storage="_Cd_LS_1")]
public string Cd_LS_1
{
    get
    {
        if (this._Cd_LS_1 != null)
        {
            return this._Cd_LS_1;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._Cd_LS_1 = string.IsNullOrEmpty(value) ? null : value;
    }
}

[Column(Name="Cd_LS_2",Storage="_Cd_LS_2")]
public string Cd_LS_2
{
    get
    {
        if (this._Cd_LS_2 != null)
        {
            return this._Cd_LS_2;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._Cd_LS_2 = string.IsNullOrEmpty(value) ? null : value;
    }
}

[Column(Name="Cd_LS_C",Storage="_Cd_LS_C")]
public string Cd_LS_C
{
    get
    {
        if (this._Cd_LS_C != null)
        {
            return this._Cd_LS_C;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._Cd_LS_C = string.IsNullOrEmpty(value) ? null : value;
    }
}

[Column(Name="Cd_MGCausale",Storage="_Cd_MGCausale")]
public string Cd_MGCausale
{
    get
    {
        if (this._Cd_MGCausale != null)
        {
            return this._Cd_MGCausale;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._Cd_MGCausale = string.IsNullOrEmpty(value) ? null : value;
    }
}

/// <summary>
/// Keys Ref_RRConfig. Empty input is stored as null, like the other optional codes.
/// </summary>
[Column(Name="Cd_RRConfig",Storage="_Cd_RRConfig")]
public string Cd_RRConfig
{
    get
    {
        if (this._Cd_RRConfig != null)
        {
            return this._Cd_RRConfig;
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._Cd_RRConfig = string.IsNullOrEmpty(value) ? null : value;
    }
}

[Column(Name="CGDefinitivo",Storage="_CGDefinitivo")]
public bool CGDefinitivo
{
    get
    {
        return this._CGDefinitivo;
    }
    set
    {
        this._CGDefinitivo = value;
    }
}

[Column(Name="CliFor",Storage="_CliFor")]
public string CliFor
{
    get
    {
        return this._CliFor;
    }
    set
    {
        this._CliFor = value;
    }
}

/// <summary>
/// IsDbGenerated makes LINQ to SQL leave this column out of INSERT statements and read the database
/// value back afterwards. A value assigned here before an insert is therefore not saved.
/// </summary>
[Column(Name="Contabile",Storage="_Contabile", IsDbGenerated = true)]
public System.Nullable<bool> Contabile
{
    get
    {
        return this._Contabile;
    }
    set
    {
        this._Contabile = value;
    }
}

/// <summary>
/// Getter and setter both trim trailing whitespace. For example, "ABC  " is stored and returned as
/// "ABC", while leading spaces are kept.
/// </summary>
[Column(Name="Descrizione",Storage="_Descrizione")]
public string Descrizione
{
    get
    {
        // TrimEnd runs again on read because a value loaded from the database reaches the field
        // without passing through the setter.
        return this._Descrizione.TrimEnd();
    }
    set
    {
        this._Descrizione = value.TrimEnd();
    }
}

[Column(Name="DescrizioneBreve",Storage="_DescrizioneBreve")]
public string DescrizioneBreve
{
    get
    {
        return this._DescrizioneBreve.TrimEnd();
    }
    set
    {
        this._DescrizioneBreve = value.TrimEnd();
    }
}

[Column(Name="Esecutivo",Storage="_Esecutivo")]
public bool Esecutivo
{
    get
    {
        return this._Esecutivo;
    }
    set
    {
        this._Esecutivo = value;
    }
}

[Column(Name="ExportToAdw",Storage="_ExportToAdw")]
public bool ExportToAdw
{
    get
    {
        return this._ExportToAdw;
    }
    set
    {
        this._ExportToAdw = value;
    }
}

[Column(Name="IvaPerRiga",Storage="_IvaPerRiga")]
public bool IvaPerRiga
{
    get
    {
        return this._IvaPerRiga;
    }
    set
    {
        this._IvaPerRiga = value;
    }
}

[Column(Name="Modificabile",Storage="_Modificabile")]
public bool Modificabile
{
    get
    {
        return this._Modificabile;
    }
    set
    {
        this._Modificabile = value;
    }
}

[Column(Name="MtrEnabled",Storage="_MtrEnabled")]
public bool MtrEnabled
{
    get
    {
        return this._MtrEnabled;
    }
    set
    {
        this._MtrEnabled = value;
    }
}

[Column(Name="MtrFormat",Storage="_MtrFormat")]
public string MtrFormat
{
    get
    {
        return this._MtrFormat;
    }
    set
    {
        this._MtrFormat = value;
    }
}

/// <summary>
/// Unlike MtrFormat just above, this property is trimmed on read and write, so it needs a non-null
/// value. PkLstFormat and PkLstInputMask follow the same split.
/// </summary>
[Column(Name="MtrInputMask",Storage="_MtrInputMask")]
public string MtrInputMask
{
    get
    {
        return this._MtrInputMask.TrimEnd();
    }
    set
    {
        this._MtrInputMask = value.TrimEnd();
    }
}

/// <summary>
/// Combines both patterns. Empty input becomes null, other input is trimmed at the end, and a null
/// field reads as empty.
/// </summary>
[Column(Name="NoteDO",Storage="_NoteDO")]
public string NoteDO
{
    get
    {
        if (this._NoteDO != null)
        {
            return this._NoteDO.TrimEnd();
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        // The emptiness check runs before trimming. So "   " is not empty, trims to "" and is
        // stored as an empty string, not null. Only null or "" store null.
        this._NoteDO = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
    }
}

[Column(Name="PkLstEnabled",Storage="_PkLstEnabled")]
public bool PkLstEnabled
{
    get
    {
        return this._PkLstEnabled;
    }
    set
    {
        this._PkLstEnabled = value;
    }
}

[Column(Name="PkLstFormat",Storage="_PkLstFormat")]
public string PkLstFormat
{
    get
    {
        return this._PkLstFormat;
    }
    set
    {
        this._PkLstFormat = value;
    }
}

[Column(Name="PkLstInputMask",Storage="_PkLstInputMask")]
public string PkLstInputMask
{
    get
    {
        return this._PkLstInputMask.TrimEnd();
    }
    set
    {
        this._PkLstInputMask = value.TrimEnd();
    }
}

[Column(Name="PkLstMode",Storage="_PkLstMode")]
public byte PkLstMode
{
    get
    {
        return this._PkLstMode;
    }
    set
    {
        this._PkLstMode = value;
    }
}

[Column(Name="Prelevabile",Storage="_Prelevabile")]
public bool Prelevabile
{
    get
    {
        return this._Prelevabile;
    }
    set
    {
        this._Prelevabile = value;
    }
}

[Column(Name="PromozioniADataConsegna",Storage="_PromozioniADataConsegna")]
public bool PromozioniADataConsegna
{
    get
    {
        return this._PromozioniADataConsegna;
    }
    set
    {
        this._PromozioniADataConsegna = value;
    }
}

/// <summary>
/// This property, ProvvigioneRiga_1 and ProvvigioneRiga_2 are trimmed at the end on read and write
/// with no null check. Each needs a non-null value both when assigned and when read.
/// </summary>
[Column(Name="Provvigione",Storage="_Provvigione")]
public string Provvigione
{
    get
    {
        return this._Provvigione.TrimEnd();
    }
    set
    {
        this._Provvigione = value.TrimEnd();
    }
}

[Column(Name="ProvvigioneRiga_1",Storage="_ProvvigioneRiga_1")]
public string ProvvigioneRiga_1
{
    get
    {
        return this._ProvvigioneRiga_1.TrimEnd();
    }
    set
    {
        this._ProvvigioneRiga_1 = value.TrimEnd();
    }
}

[Column(Name="ProvvigioneRiga_2",Storage="_ProvvigioneRiga_2")]
public string ProvvigioneRiga_2
{
    get
    {
        return this._ProvvigioneRiga_2.TrimEnd();
    }
    set
    {
        this._ProvvigioneRiga_2 = value.TrimEnd();
    }
}

[Column(Name="RR_Enabled",Storage="_RR_Enabled")]
public bool RR_Enabled
{
    get
    {
        return this._RR_Enabled;
    }
    set
    {
        this._RR_Enabled = value;
    }
}

/// <summary>
/// This property, ScontoCassa and ScontoRiga follow the same trimming rule and are kept as text. No
/// accessor parses them.
/// </summary>
[Column(Name="Sconto",Storage="_Sconto")]
public string Sconto
{
    get
    {
        return this._Sconto.TrimEnd();
    }
    set
    {
        this._Sconto = value.TrimEnd();
    }
}

[Column(Name="ScontoCassa",Storage="_ScontoCassa")]
public string ScontoCassa
{
    get
    {
        return this._ScontoCassa.TrimEnd();
    }
    set
    {
        this._ScontoCassa = value.TrimEnd();
    }
}

[Column(Name="ScontoRiga",Storage="_ScontoRiga")]
public string ScontoRiga
{
    get
    {
        return this._ScontoRiga.TrimEnd();
    }
    set
    {
        this._ScontoRiga = value.TrimEnd();
    }
}

/// <summary>
/// The three Segno properties are shorts with no range check in their accessors.
/// </summary>
[Column(Name="SegnoFatturato",Storage="_SegnoFatturato")]
public short SegnoFatturato
{
    get
    {
        return this._SegnoFatturato;
    }
    set
    {
        this._SegnoFatturato = value;
    }
}

[Column(Name="SegnoFido",Storage="_SegnoFido")]
public short SegnoFido
{
    get
    {
        return this._SegnoFido;
    }
    set
    {
        this._SegnoFido = value;
    }
}

[Column(Name="SegnoSCPrevista",Storage="_SegnoSCPrevista")]
public short SegnoSCPrevista
{
    get
    {
        return this._SegnoSCPrevista;
    }
    set
    {
        this._SegnoSCPrevista = value;
    }
}

/// <summary>
/// Passed through with no trimming or null mapping, the same as CliFor.
/// </summary>
[Column(Name="TipoDocumento",Storage="_TipoDocumento")]
public string TipoDocumento
{
    get
    {
        return this._TipoDocumento;
    }
    set
    {
        this._TipoDocumento = value;
    }
}

/// <summary>
/// The UI-prefixed columns from here on are plain bool flags, stored and returned unchanged. None
/// of them depends on another in this class.
/// </summary>
[Column(Name="UIAbilitaTipoPC",Storage="_UIAbilitaTipoPC")]
public bool UIAbilitaTipoPC
{
    get
    {
        return this._UIAbilitaTipoPC;
    }
    set
    {
        this._UIAbilitaTipoPC = value;
    }
}

[Column(Name="UIChkDisponibile",Storage="_UIChkDisponibile")]
public bool UIChkDisponibile
{
    get
    {
        return this._UIChkDisponibile;
    }
    set
    {
        this._UIChkDisponibile = value;
    }
}

[Column(Name="UIChkDisponibileImmediato",Storage="_UIChkDisponibileImmediato")]
public bool UIChkDisponibileImmediato
{
    get
    {
        return this._UIChkDisponibileImmediato;
    }
    set
    {
        this._UIChkDisponibileImmediato = value;
    }
}

[Column(Name="UIChkFido",Storage="_UIChkFido")]
public bool UIChkFido
{
    get
    {
        return this._UIChkFido;
    }
    set
    {
        this._UIChkFido = value;
    }
}

[Column(Name="UIChkFidoBlk",Storage="_UIChkFidoBlk")]
public bool UIChkFidoBlk
{
    get
    {
        return this._UIChkFidoBlk;
    }
    set
    {
        this._UIChkFidoBlk = value;
    }
}

[Column(Name="UIChkFidoBlkE",Storage="_UIChkFidoBlkE")]
public bool UIChkFidoBlkE
{
    get
    {
        return this._UIChkFidoBlkE;
    }
    set
    {
        this._UIChkFidoBlkE = value;
    }
}

[Column(Name="UIChkFidoBO",Storage="_UIChkFidoBO")]
public bool UIChkFidoBO
{
    get
    {
        return this._UIChkFidoBO;
    }
    set
    {
        this._UIChkFidoBO = value;
    }
}

[Column(Name="UIChkFidoFin",Storage="_UIChkFidoFin")]
public bool UIChkFidoFin
{
    get
    {
        return this._UIChkFidoFin;
    }
    set
    {
        this._UIChkFidoFin = value;
    }
}

[Column(Name="UIChkFidoOC",Storage="_UIChkFidoOC")]
public bool UIChkFidoOC
{
    get
    {
        return this._UIChkFidoOC;
    }
    set
    {
        this._UIChkFidoOC = value;
    }
}

[Column(Name="UIChkFidoVis",Storage="_UIChkFidoVis")]
public bool UIChkFidoVis
{
    get
    {
        return this._UIChkFidoVis;
    }
    set
    {
        this._UIChkFidoVis = value;
    }
}

[Column(Name="UIChkGiacenza",Storage="_UIChkGiacenza")]
public bool UIChkGiacenza
{
    get
    {
        return this._UIChkGiacenza;
    }
    set
    {
        this._UIChkGiacenza = value;
    }
}

[Column(Name="UIMGMovEdit",Storage="_UIMGMovEdit")]
public bool UIMGMovEdit
{
    get
    {
        return this._UIMGMovEdit;
    }
    set
    {
        this._UIMGMovEdit = value;
    }
}

[Column(Name="UIPropDataConsegna",Storage="_UIPropDataConsegna")]
public bool UIPropDataConsegna
{
    get
    {
        return this._UIPropDataConsegna;
    }
    set
    {
        this._UIPropDataConsegna = value;
    }
}

[Column(Name="UIPropDataOra",Storage="_UIPropDataOra")]
public bool UIPropDataOra
{
    get
    {
        return this._UIPropDataOra;
    }
    set
    {
        this._UIPropDataOra = value;
    }
}

/// <summary>
/// Uses the same empty-to-null and trim rules as NoteDO, so it never reads as null.
/// </summary>
[Column(Name="UIRigaRifExp",Storage="_UIRigaRifExp")]
public string UIRigaRifExp
{
    get
    {
        if (this._UIRigaRifExp != null)
        {
            return this._UIRigaRifExp.TrimEnd();
        }
        else
        {
            return string.Empty;
        }
    }
    set
    {
        this._UIRigaRifExp = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
    }
}

[Column(Name="UIRigaRifGenera",Storage="_UIRigaRifGenera")]
public bool UIRigaRifGenera
{
    get
    {
        return this._UIRigaRifGenera;
    }
    set
    {
        this._UIRigaRifGenera = value;
    }
}

[Column(Name="UIRigaRifPreleva",Storage="_UIRigaRifPreleva")]
public bool UIRigaRifPreleva
{
    get
    {
        return this._UIRigaRifPreleva;
    }
    set
    {
        this._UIRigaRifPreleva = value;
    }
}

/// <summary>
/// Joins Cd_CGCausale to the key of CGCausale, and IsForeignKey marks this side as the one holding
/// the key. Because Cd_CGCausale stores null for empty input, an unset code gives no related
/// entity.
/// </summary>
[Association(Name="FK_DO_CGCausale",Storage="_Ref_CGCausale",ThisKey="Cd_CGCausale",OtherKey="Cd_CGCausale",IsForeignKey=true)]
public CGCausale Ref_CGCausale
{
    get
    {
        // Returns the held object, fetching it on first access under deferred loading. It is null
        // when no row is linked.
        return this._Ref_CGCausale.Entity;
    }
    set
    {
        // Replaces only the held entity and does not copy that entity's key into Cd_CGCausale. The
        // same holds for every Ref_ property in this class.
        this._Ref_CGCausale.Entity = value;
    }
}

/// <summary>
/// Joins on Cd_CN, whose empty string is not turned into null.
/// </summary>
[Association(Name="FK_DO_CN",Storage="_Ref_CN",ThisKey="Cd_CN",OtherKey="Cd_CN",IsForeignKey=true)]
public CN Ref_CN
{
    get
    {
        return this._Ref_CN.Entity;
    }
    set
    {
        this._Ref_CN.Entity = value;
    }
}

[Association(Name="FK_DO_DOAspBene",Storage="_Ref_DOAspBene",ThisKey="Cd_DOAspBene",OtherKey="Cd_DOAspBene",IsForeignKey=true)]
public DOAspBene Ref_DOAspBene
{
    get
    {
        return this._Ref_DOAspBene.Entity;
    }
    set
    {
        this._Ref_DOAspBene.Entity = value;
    }
}

[Association(Name="FK_DO_DOPorto",Storage="_Ref_DOPorto",ThisKey="Cd_DOPorto",OtherKey="Cd_DOPorto",IsForeignKey=true)]
public DOPorto Ref_DOPorto
{
    get
    {
        return this._Ref_DOPorto.Entity;
    }
    set
    {
        this._Ref_DOPorto.Entity = value;
    }
}

[Association(Name="FK_DO_DOSped",Storage="_Ref_DOSped",ThisKey="Cd_DOSped",OtherKey="Cd_DOSped",IsForeignKey=true)]
public DOSped Ref_DOSped
{
    get
    {
        return this._Ref_DOSped.Entity;
    }
    set
    {
        this._Ref_DOSped.Entity = value;
    }
}

[Association(Name="FK_DO_DOTrasporto",Storage="_Ref_DOTrasporto",ThisKey="Cd_DOTrasporto",OtherKey="Cd_DOTrasporto",IsForeignKey=true)]
public DOTrasporto Ref_DOTrasporto
{
    get
    {
        return this._Ref_DOTrasporto.Entity;
    }
    set
    {
        this._Ref_DOTrasporto.Entity = value;
    }
}

/// <summary>
/// This reference and Ref_DOVettore_2 join two different columns of this table to the same
/// OtherKey, Cd_DOVettore.
/// </summary>
[Association(Name="FK_DO_DOVettore_1",Storage="_Ref_DOVettore_1",ThisKey="Cd_DOVettore_1",OtherKey="Cd_DOVettore",IsForeignKey=true)]
public DOVettore Ref_DOVettore_1
{
    get
    {
        return this._Ref_DOVettore_1.Entity;
    }
    set
    {
        this._Ref_DOVettore_1.Entity = value;
    }
}

[Association(Name="FK_DO_DOVettore_2",Storage="_Ref_DOVettore_2",ThisKey="Cd_DOVettore_2",OtherKey="Cd_DOVettore",IsForeignKey=true)]
public DOVettore Ref_DOVettore_2
{
    get
    {
        return this._Ref_DOVettore_2.Entity;
    }
    set
    {
        this._Ref_DOVettore_2.Entity = value;
    }
}

/// <summary>
/// The three LS references share OtherKey Cd_LS and differ only in which local code column they
/// use.
/// </summary>
[Association(Name="FK_DO_LS_1",Storage="_Ref_LS_1",ThisKey="Cd_LS_1",OtherKey="Cd_LS",IsForeignKey=true)]
public LS Ref_LS_1
{
    get
    {
        return this._Ref_LS_1.Entity;
    }
    set
    {
        this._Ref_LS_1.Entity = value;
    }
}

[Association(Name="FK_DO_LS_2",Storage="_Ref_LS_2",ThisKey="Cd_LS_2",OtherKey="Cd_LS",IsForeignKey=true)]
public LS Ref_LS_2
{
    get
    {
        return this._Ref_LS_2.Entity;
    }
    set
    {
        this._Ref_LS_2.Entity = value;
    }
}

[Association(Name="FK_DO_LS_C",Storage="_Ref_LS_C",ThisKey="Cd_LS_C",OtherKey="Cd_LS",IsForeignKey=true)]
public LS Ref_LS_C
{
    get
    {
        return this._Ref_LS_C.Entity;
    }
    set
    {
        this._Ref_LS_C.Entity = value;
    }
}

[Association(Name="FK_DO_MGCausale",Storage="_Ref_MGCausale",ThisKey="Cd_MGCausale",OtherKey="Cd_MGCausale",IsForeignKey=true)]
public MGCausale Ref_MGCausale
{
    get
    {
        return this._Ref_MGCausale.Entity;
    }
    set
    {
        this._Ref_MGCausale.Entity = value;
    }
}

/// <summary>
/// Follows Cd_RRConfig, which maps empty input to null, so no RRConfig is linked when that code is
/// blank.
/// </summary>
[Association(Name="FK_Do_RRConfig",Storage="_Ref_RRConfig",ThisKey="Cd_RRConfig",OtherKey="Cd_RRConfig",IsForeignKey=true)]
public RRConfig Ref_RRConfig
{
    get
    {
        return this._Ref_RRConfig.Entity;
    }
    set
    {
        this._Ref_RRConfig.Entity = value;
    }
}

/// <summary>
/// Lists the key column names for the type as a whole. The list is static, shared by all instances,
/// and in the same order as the values in PrimaryKey2.
/// </summary>
public static List<string> PrimaryKey0 = new List<string> {"Cd_DO"};
    }
}

/*
 * Maps one row of the VBConfigurazione table through LINQ to SQL attributes: a database-generated
 * integer key, boolean switches, byte and integer limits, and string codes that each pair with an
 * EntityRef association to the table they point at. Every Cd_ code property follows one
 * convention: the getter turns a stored null into an empty string, and the setter turns an empty
 * string into null. As a result, callers never see null and the database never receives an empty
 * code. Each Column names its backing field as Storage, so LINQ to SQL fills and reads the fields
 * directly and skips the setters on load; only the getters' normalisation applies to loaded
 * values. The Ref_ properties only read or replace the EntityRef's entity and never touch the
 * matching code, so within this class changing one leaves the other unchanged.
 */
namespace Vallarex.Calbenix.Dranotra.DORRANOR
{
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

using Vallarex.Calbenix.Dranotra;
using Vallarex.Calbenix.Dranotra.QDM;


/// <summary>
///    Business class for VBConfigurazione
/// </summary>
[Serializable]
[Table(Name = "VBConfigurazione")]
public class VBConfigurazione
{

    /// <summary>
    /// Returns the key values as a new one-element array on each call, so an array taken earlier
    /// does not change when Id_VBConfigurazione changes later.
    /// </summary>
    public object[] PrimaryKey2
    {
        get
        {
            object[] keys = new object[1];
            // Boxes the current Id. Before the row has been inserted this is 0, because the real
            // value comes from the database.
            keys[0] = this.Id_VBConfigurazione;
            return keys;
        }
    }



    private int _Id_VBConfigurazione;
    /// <summary>
    /// IsDbGenerated makes LINQ to SQL leave this column out of the INSERT and read the generated
    /// value back into _Id_VBConfigurazione after submit, so a value set here before insert is not
    /// sent.
    /// </summary>
    [Column(Storage = "_Id_VBConfigurazione", IsPrimaryKey = true, IsDbGenerated = true, Name = "Id_VBConfigurazione")]
    public int Id_VBConfigurazione
    {
        get { return _Id_VBConfigurazione; }
        set
        {
            _Id_VBConfigurazione = value;
        }
 
    }


    /// <summary>
    /// Names the key property as text in one static list shared by every instance, so adding to it
    /// affects all of them. It must list the same property that PrimaryKey2 reads.
    /// </summary>
    public static List<string> PrimaryKey0 = new List<string> { "Id_VBConfigurazione" };
    


    /// <summary>
    /// AbilitaPrezzo, AbilitaQta and AbilitaSconto are plain flags stored as given; a new instance
    /// starts with all three false.
    /// </summary>
    private bool _AbilitaPrezzo;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbilitaPrezzo")]
    public bool AbilitaPrezzo
    {
        get { return _AbilitaPrezzo; }
        set
        {
            _AbilitaPrezzo = value;
        }
 
    }




    private bool _AbilitaQta;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbilitaQta")]
    public bool AbilitaQta
    {
        get { return _AbilitaQta; }
        set
        {
            _AbilitaQta = value;
        }
 
    }




    private bool _AbilitaSconto;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbilitaSconto")]
    public bool AbilitaSconto
    {
        get { return _AbilitaSconto; }
        set
        {
            _AbilitaSconto = value;
        }
 
    }




    /// <summary>
    /// Foreign-key code for Ref_CF. Because the getter maps a stored null to "", callers can
    /// compare or concatenate it without a null check.
    /// </summary>
    private string _Cd_CF;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF")]
    public string Cd_CF
    {
        get { return (_Cd_CF != null) ? _Cd_CF : String.Empty; }
        set
        {
            // An empty string is stored as null, so an unset code is written as NULL. Example:
            // assigning "" stores null, and reading Cd_CF afterwards returns "".
            _Cd_CF = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    /// <summary>
    /// Starts as an empty EntityRef whose Entity reads null until an entity is assigned or LINQ to
    /// SQL replaces the field with a deferred reference when the row is loaded.
    /// </summary>
    private EntityRef<CF> _Ref_CF = default(EntityRef<CF>);
    /// <summary>
    /// Joins this row's Cd_CF property to the Cd_CF member of CF; IsForeignKey marks this side as
    /// the one holding the key.
    /// </summary>
    [Association(Name = "FK_VbConfigurazione_Cd_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
    public CF Ref_CF
    {
        get { return this._Ref_CF.Entity; }
        // Only the referenced entity is replaced; Cd_CF is not written here, so assigning a CF
        // object leaves the code as it was.
        set { this._Ref_CF.Entity = value; }
    }


    /// <summary>
    /// Same null/empty convention as Cd_CF; this value is the ThisKey of the Ref_CGCausale_Incasso
    /// association.
    /// </summary>
    private string _Cd_CGCausale_Incasso;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGCausale_Incasso")]
    public string Cd_CGCausale_Incasso
    {
        get { return (_Cd_CGCausale_Incasso != null) ? _Cd_CGCausale_Incasso : String.Empty; }
        set
        {
            _Cd_CGCausale_Incasso = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    /// <summary>
    /// The join targets CGCausale's Cd_CGCausale member, so the property names differ on the two
    /// sides. All five causale references in this class join to that same member.
    /// </summary>
    private EntityRef<CGCausale> _Ref_CGCausale_Incasso = default(EntityRef<CGCausale>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGCausale_Incasso", Storage = "_Ref_CGCausale_Incasso", ThisKey = "Cd_CGCausale_Incasso", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
    public CGCausale Ref_CGCausale_Incasso
    {
        get { return this._Ref_CGCausale_Incasso.Entity; }
        set { this._Ref_CGCausale_Incasso.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGCausale_Omaggio.
    /// </summary>
    private string _Cd_CGCausale_Omaggio;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGCausale_Omaggio")]
    public string Cd_CGCausale_Omaggio
    {
        get { return (_Cd_CGCausale_Omaggio != null) ? _Cd_CGCausale_Omaggio : String.Empty; }
        set
        {
            _Cd_CGCausale_Omaggio = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    /// <summary>
    /// Because several associations target the same CGCausale member, one configuration row can
    /// point at the same CGCausale row through more than one of these properties at once.
    /// </summary>
    private EntityRef<CGCausale> _Ref_CGCausale_Omaggio = default(EntityRef<CGCausale>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGCausale_Omaggio", Storage = "_Ref_CGCausale_Omaggio", ThisKey = "Cd_CGCausale_Omaggio", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
    public CGCausale Ref_CGCausale_Omaggio
    {
        get { return this._Ref_CGCausale_Omaggio.Entity; }
        set { this._Ref_CGCausale_Omaggio.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGCausale_Reso.
    /// </summary>
    private string _Cd_CGCausale_Reso;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGCausale_Reso")]
    public string Cd_CGCausale_Reso
    {
        get { return (_Cd_CGCausale_Reso != null) ? _Cd_CGCausale_Reso : String.Empty; }
        set
        {
            _Cd_CGCausale_Reso = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGCausale> _Ref_CGCausale_Reso = default(EntityRef<CGCausale>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGCausale_Reso", Storage = "_Ref_CGCausale_Reso", ThisKey = "Cd_CGCausale_Reso", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
    public CGCausale Ref_CGCausale_Reso
    {
        get { return this._Ref_CGCausale_Reso.Entity; }
        set { this._Ref_CGCausale_Reso.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGCausale_Sostituzione.
    /// </summary>
    private string _Cd_CGCausale_Sostituzione;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGCausale_Sostituzione")]
    public string Cd_CGCausale_Sostituzione
    {
        get { return (_Cd_CGCausale_Sostituzione != null) ? _Cd_CGCausale_Sostituzione : String.Empty; }
        set
        {
            _Cd_CGCausale_Sostituzione = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGCausale> _Ref_CGCausale_Sostituzione = default(EntityRef<CGCausale>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGCausale_Sostituzione", Storage = "_Ref_CGCausale_Sostituzione", ThisKey = "Cd_CGCausale_Sostituzione", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
    public CGCausale Ref_CGCausale_Sostituzione
    {
        get { return this._Ref_CGCausale_Sostituzione.Entity; }
        set { this._Ref_CGCausale_Sostituzione.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGCausale_Vendita.
    /// </summary>
    private string _Cd_CGCausale_Vendita;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGCausale_Vendita")]
    public string Cd_CGCausale_Vendita
    {
        get { return (_Cd_CGCausale_Vendita != null) ? _Cd_CGCausale_Vendita : String.Empty; }
        set
        {
            _Cd_CGCausale_Vendita = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGCausale> _Ref_CGCausale_Vendita = default(EntityRef<CGCausale>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGCausale_Vendita", Storage = "_Ref_CGCausale_Vendita", ThisKey = "Cd_CGCausale_Vendita", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
    public CGCausale Ref_CGCausale_Vendita
    {
        get { return this._Ref_CGCausale_Vendita.Entity; }
        set { this._Ref_CGCausale_Vendita.Entity = value; }
    }


    /// <summary>
    /// First of the CGConto codes. Each one pairs with an EntityRef joined to CGConto's Cd_CGConto
    /// member, in the same way as the causale codes.
    /// </summary>
    private string _Cd_CGConto_Assegno;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Assegno")]
    public string Cd_CGConto_Assegno
    {
        get { return (_Cd_CGConto_Assegno != null) ? _Cd_CGConto_Assegno : String.Empty; }
        set
        {
            _Cd_CGConto_Assegno = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    /// <summary>
    /// Reading Entity on a reference that LINQ to SQL loaded as deferred may run a query for the
    /// CGConto row on first access.
    /// </summary>
    private EntityRef<CGConto> _Ref_CGConto_Assegno = default(EntityRef<CGConto>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGConto_Assegno", Storage = "_Ref_CGConto_Assegno", ThisKey = "Cd_CGConto_Assegno", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto_Assegno
    {
        get { return this._Ref_CGConto_Assegno.Entity; }
        set { this._Ref_CGConto_Assegno.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGConto_Contanti.
    /// </summary>
    private string _Cd_CGConto_Contanti;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Contanti")]
    public string Cd_CGConto_Contanti
    {
        get { return (_Cd_CGConto_Contanti != null) ? _Cd_CGConto_Contanti : String.Empty; }
        set
        {
            _Cd_CGConto_Contanti = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGConto> _Ref_CGConto_Contanti = default(EntityRef<CGConto>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGConto_Contanti", Storage = "_Ref_CGConto_Contanti", ThisKey = "Cd_CGConto_Contanti", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto_Contanti
    {
        get { return this._Ref_CGConto_Contanti.Entity; }
        set { this._Ref_CGConto_Contanti.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGConto_CreditCard.
    /// </summary>
    private string _Cd_CGConto_CreditCard;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_CreditCard")]
    public string Cd_CGConto_CreditCard
    {
        get { return (_Cd_CGConto_CreditCard != null) ? _Cd_CGConto_CreditCard : String.Empty; }
        set
        {
            _Cd_CGConto_CreditCard = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGConto> _Ref_CGConto_CreditCard = default(EntityRef<CGConto>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGConto_CreditCard", Storage = "_Ref_CGConto_CreditCard", ThisKey = "Cd_CGConto_CreditCard", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto_CreditCard
    {
        get { return this._Ref_CGConto_CreditCard.Entity; }
        set { this._Ref_CGConto_CreditCard.Entity = value; }
    }


    /// <summary>
    /// Both null and "" read back as "", so to test for an unset account, check Length == 0 or
    /// String.IsNullOrEmpty rather than comparing with null.
    /// </summary>
    private string _Cd_CGConto_Iva;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Iva")]
    public string Cd_CGConto_Iva
    {
        get { return (_Cd_CGConto_Iva != null) ? _Cd_CGConto_Iva : String.Empty; }
        set
        {
            _Cd_CGConto_Iva = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGConto> _Ref_CGConto_Iva = default(EntityRef<CGConto>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGConto_Iva", Storage = "_Ref_CGConto_Iva", ThisKey = "Cd_CGConto_Iva", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto_Iva
    {
        get { return this._Ref_CGConto_Iva.Entity; }
        set { this._Ref_CGConto_Iva.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGConto_NonIncassato.
    /// </summary>
    private string _Cd_CGConto_NonIncassato;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_NonIncassato")]
    public string Cd_CGConto_NonIncassato
    {
        get { return (_Cd_CGConto_NonIncassato != null) ? _Cd_CGConto_NonIncassato : String.Empty; }
        set
        {
            _Cd_CGConto_NonIncassato = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGConto> _Ref_CGConto_NonIncassato = default(EntityRef<CGConto>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGConto_NonIncassato", Storage = "_Ref_CGConto_NonIncassato", ThisKey = "Cd_CGConto_NonIncassato", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto_NonIncassato
    {
        get { return this._Ref_CGConto_NonIncassato.Entity; }
        set { this._Ref_CGConto_NonIncassato.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGConto_OmaggioIva.
    /// </summary>
    private string _Cd_CGConto_OmaggioIva;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_OmaggioIva")]
    public string Cd_CGConto_OmaggioIva
    {
        get { return (_Cd_CGConto_OmaggioIva != null) ? _Cd_CGConto_OmaggioIva : String.Empty; }
        set
        {
            _Cd_CGConto_OmaggioIva = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGConto> _Ref_CGConto_OmaggioIva = default(EntityRef<CGConto>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGConto_OmaggioIva", Storage = "_Ref_CGConto_OmaggioIva", ThisKey = "Cd_CGConto_OmaggioIva", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto_OmaggioIva
    {
        get { return this._Ref_CGConto_OmaggioIva.Entity; }
        set { this._Ref_CGConto_OmaggioIva.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGConto_OmaggioMerce.
    /// </summary>
    private string _Cd_CGConto_OmaggioMerce;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_OmaggioMerce")]
    public string Cd_CGConto_OmaggioMerce
    {
        get { return (_Cd_CGConto_OmaggioMerce != null) ? _Cd_CGConto_OmaggioMerce : String.Empty; }
        set
        {
            _Cd_CGConto_OmaggioMerce = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGConto> _Ref_CGConto_OmaggioMerce = default(EntityRef<CGConto>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGConto_OmaggioMerce", Storage = "_Ref_CGConto_OmaggioMerce", ThisKey = "Cd_CGConto_OmaggioMerce", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto_OmaggioMerce
    {
        get { return this._Ref_CGConto_OmaggioMerce.Entity; }
        set { this._Ref_CGConto_OmaggioMerce.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGConto_Pos.
    /// </summary>
    private string _Cd_CGConto_Pos;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Pos")]
    public string Cd_CGConto_Pos
    {
        get { return (_Cd_CGConto_Pos != null) ? _Cd_CGConto_Pos : String.Empty; }
        set
        {
            _Cd_CGConto_Pos = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGConto> _Ref_CGConto_Pos = default(EntityRef<CGConto>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGConto_Pos", Storage = "_Ref_CGConto_Pos", ThisKey = "Cd_CGConto_Pos", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto_Pos
    {
        get { return this._Ref_CGConto_Pos.Entity; }
        set { this._Ref_CGConto_Pos.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGConto_Reso.
    /// </summary>
    private string _Cd_CGConto_Reso;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Reso")]
    public string Cd_CGConto_Reso
    {
        get { return (_Cd_CGConto_Reso != null) ? _Cd_CGConto_Reso : String.Empty; }
        set
        {
            _Cd_CGConto_Reso = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGConto> _Ref_CGConto_Reso = default(EntityRef<CGConto>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGConto_Reso", Storage = "_Ref_CGConto_Reso", ThisKey = "Cd_CGConto_Reso", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto_Reso
    {
        get { return this._Ref_CGConto_Reso.Entity; }
        set { this._Ref_CGConto_Reso.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGConto_Ticket.
    /// </summary>
    private string _Cd_CGConto_Ticket;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Ticket")]
    public string Cd_CGConto_Ticket
    {
        get { return (_Cd_CGConto_Ticket != null) ? _Cd_CGConto_Ticket : String.Empty; }
        set
        {
            _Cd_CGConto_Ticket = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGConto> _Ref_CGConto_Ticket = default(EntityRef<CGConto>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGConto_Ticket", Storage = "_Ref_CGConto_Ticket", ThisKey = "Cd_CGConto_Ticket", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto_Ticket
    {
        get { return this._Ref_CGConto_Ticket.Entity; }
        set { this._Ref_CGConto_Ticket.Entity = value; }
    }


    /// <summary>
    /// Same convention; ThisKey of Ref_CGConto_Vendita, the last of the CGConto codes.
    /// </summary>
    private string _Cd_CGConto_Vendita;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Vendita")]
    public string Cd_CGConto_Vendita
    {
        get { return (_Cd_CGConto_Vendita != null) ? _Cd_CGConto_Vendita : String.Empty; }
        set
        {
            _Cd_CGConto_Vendita = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<CGConto> _Ref_CGConto_Vendita = default(EntityRef<CGConto>);
    [Association(Name = "FK_VbConfigurazione_Cd_CGConto_Vendita", Storage = "_Ref_CGConto_Vendita", ThisKey = "Cd_CGConto_Vendita", OtherKey = "Cd_CGConto", IsForeignKey = true)]
    public CGConto Ref_CGConto_Vendita
    {
        get { return this._Ref_CGConto_Vendita.Entity; }
        set { this._Ref_CGConto_Vendita.Entity = value; }
    }


    /// <summary>
    /// Code for Ref_LS; as with Cd_CF, the member on the LS side has the same name.
    /// </summary>
    private string _Cd_LS;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_LS")]
    public string Cd_LS
    {
        get { return (_Cd_LS != null) ? _Cd_LS : String.Empty; }
        set
        {
            _Cd_LS = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<LS> _Ref_LS = default(EntityRef<LS>);
    /// <summary>
    /// Setting Ref_LS does not write Cd_LS, just as with the other Ref_ properties.
    /// </summary>
    [Association(Name = "FK_VbConfigurazione_Cd_LS", Storage = "_Ref_LS", ThisKey = "Cd_LS", OtherKey = "Cd_LS", IsForeignKey = true)]
    public LS Ref_LS
    {
        get { return this._Ref_LS.Entity; }
        set { this._Ref_LS.Entity = value; }
    }


    /// <summary>
    /// Code for Ref_MG, using the same null/empty convention and a same-named key on the MG side.
    /// </summary>
    private string _Cd_MG;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_MG")]
    public string Cd_MG
    {
        get { return (_Cd_MG != null) ? _Cd_MG : String.Empty; }
        set
        {
            _Cd_MG = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<MG> _Ref_MG = default(EntityRef<MG>);
    [Association(Name = "FK_VbConfigurazione_Cd_MG", Storage = "_Ref_MG", ThisKey = "Cd_MG", OtherKey = "Cd_MG", IsForeignKey = true)]
    public MG Ref_MG
    {
        get { return this._Ref_MG.Entity; }
        set { this._Ref_MG.Entity = value; }
    }


    /// <summary>
    /// Stored as a byte, so values run from 0 to 255; no range check is made here.
    /// </summary>
    private byte _DecimaliQta;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimaliQta")]
    public byte DecimaliQta
    {
        get { return _DecimaliQta; }
        set
        {
            _DecimaliQta = value;
        }
 
    }




    /// <summary>
    /// Fidelity and IvaDaReparto are plain flags with no side effects on other properties.
    /// </summary>
    private bool _Fidelity;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fidelity")]
    public bool Fidelity
    {
        get { return _Fidelity; }
        set
        {
            _Fidelity = value;
        }
 
    }




    private bool _IvaDaReparto;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IvaDaReparto")]
    public bool IvaDaReparto
    {
        get { return _IvaDaReparto; }
        set
        {
            _IvaDaReparto = value;
        }
 
    }




    /// <summary>
    /// Also a byte, 0 to 255, stored without validation.
    /// </summary>
    private byte _LenDescrizioneBreve;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LenDescrizioneBreve")]
    public byte LenDescrizioneBreve
    {
        get { return _LenDescrizioneBreve; }
        set
        {
            _LenDescrizioneBreve = value;
        }
 
    }




    /// <summary>
    /// MaxPrezzo and MaxQta are plain ints; any value, including 0 or a negative one, is stored as
    /// given.
    /// </summary>
    private int _MaxPrezzo;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxPrezzo")]
    public int MaxPrezzo
    {
        get { return _MaxPrezzo; }
        set
        {
            _MaxPrezzo = value;
        }
 
    }




    private int _MaxQta;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxQta")]
    public int MaxQta
    {
        get { return _MaxQta; }
        set
        {
            _MaxQta = value;
        }
 
    }




    /// <summary>
    /// Trailing spaces are stripped both on read and on write, so a fixed-width column padded to
    /// e.g. "10    " comes back as "10". Like the code columns, a null here reads as an empty
    /// string.
    /// </summary>
    private string _ScontoRiga;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScontoRiga")]
    public string ScontoRiga
    {
        // The getter also trims because LINQ to SQL fills _ScontoRiga through Storage and bypasses
        // the setter, so padding from the database is removed only here.
        get { return (_ScontoRiga != null) ? _ScontoRiga.TrimEnd() : String.Empty; }
        set
        {
            // Unlike the Cd_ setters, an empty string is not turned into null. Example: "  " is
            // trimmed to "" and stored as "", while only null stays null.
            _ScontoRiga = (value != null) ? value.TrimEnd() : null;
        }
 
    }




    private string _TipoARImg;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoARImg")]
    public string TipoARImg
    {
        // No normalisation: null is stored and returned as null, unlike the code properties.
        get { return _TipoARImg; }
        set
        {
            _TipoARImg = value;
        }
 
    }




    private short _TipoVal;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoVal")]
    public short TipoVal
    {
        // A short, ranging from -32768 to 32767, with no check here.
        get { return _TipoVal; }
        set
        {
            _TipoVal = value;
        }
 
    }


    /// <summary>
    /// LINQ to SQL creates entities through this parameterless constructor when materialising rows;
    /// every field starts at its type's default.
    /// </summary>
    public VBConfigurazione()
    {
    }
}

}

#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using System.Xml.Linq;

	/// <summary>
	/// Entity for the Operatore table, with an identity key, login and access flags, an image, XML
	/// settings, and three optional foreign keys to Agente, CF and Filiale.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Operatore")]
	[System.Serializable]
	public class Operatore
	{
		private int _Id_Operatore;
		
		private string _Cd_Operatore;
		
		private bool _AccessPR;
		
		private bool _AccessVB;
		
		private string _Cd_Agente;
		
		private string _Cd_CF;
		
		private string _Descrizione;

		private int? _Id_Filiale;
		
		/// <summary>
		/// Raw image bytes, paired with _ImageLen, which the database fills in rather than the
		/// application.
		/// </summary>
		private Binary _Image;
		
		private int? _ImageLen;

		private bool _IsTerminale;

		private short _Language_Id;
		
		private System.Nullable<System.DateTime> _LastAccessDate;
		
		private byte _LastRightLevel;
		
		private string _Note_Operatore;
		
		private byte _NumeroOperatore;
		
		private string _Password;
		
		/// <summary>
		/// Settings column held as an XElement tree rather than as text.
		/// </summary>
		private global::System.Xml.Linq.XElement _Settings;
		
		private string _Uk_Column;
		
		private bool _WebApp_Rileva;
		
		private bool _WebApp_Sfa_B2B;
		
		private bool _WebApp_Sfa_BI;
		
		private bool _WebEnabled;
		
		private byte _WebRole;
		
		private string _WebRoleDesc;
		
		private string _WindowsAccount;
		
		private bool _WinEnabled;

		/// <summary>
		/// Builds a new array on each call holding the boxed key value, so callers get the current
		/// Id_Operatore even after the database assigns it on insert.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					this.Id_Operatore
				};
			}
		}

		/// <summary>
		/// IsDbGenerated makes LINQ to SQL leave this column out of the INSERT and read back the
		/// identity value afterwards, so a new Operatore keeps 0 here until changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_Operatore", Storage="_Id_Operatore", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_Operatore
		{
			get
			{
				return this._Id_Operatore;
			}
			set
			{
				// The setter only assigns when the value differs; no change notification is raised
				// either way, so assigning the same value is simply a no-op.
				if ((this._Id_Operatore != value))
				{
					this._Id_Operatore = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Operatore", Storage="_Cd_Operatore")]
		public string Cd_Operatore
		{
			get
			{
				// Because the mapping names Storage, LINQ to SQL writes loaded values straight
				// into the field and skips the setter, so trailing blanks from a fixed-width
				// column are trimmed here on read. A null stored value makes TrimEnd throw, so the
				// column must hold a string.
				return this._Cd_Operatore.TrimEnd();
			}
			set
			{
				if ((this._Cd_Operatore != value))
				{
					// Incoming values are trimmed before storing, for example "OP01   " becomes
					// "OP01"; the value passed in must not be null.
					this._Cd_Operatore = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AccessPR", Storage="_AccessPR")]
		public bool AccessPR
		{
			get
			{
				return this._AccessPR;
			}
			set
			{
				if ((this._AccessPR != value))
				{
					this._AccessPR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AccessVB", Storage="_AccessVB")]
		public bool AccessVB
		{
			get
			{
				return this._AccessVB;
			}
			set
			{
				if ((this._AccessVB != value))
				{
					this._AccessVB = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Agente", Storage="_Cd_Agente")]
		public string Cd_Agente
		{
			get
			{
				// Null in the field, meaning no linked agent, is shown to callers as an empty
				// string, so reading code never has to test for null.
				return this._Cd_Agente == null ? string.Empty : this._Cd_Agente;
			}
			set
			{
				if ((this._Cd_Agente != value))
				{
					// Empty input is stored as null so the foreign key column receives NULL
					// instead of an empty code that would not match any Agente row. With the field
					// already null, assigning "" passes the inequality test but stores null again.
					this._Cd_Agente = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF", Storage="_Cd_CF")]
		public string Cd_CF
		{
			get
			{
			    return this._Cd_CF == null ? string.Empty : this._Cd_CF;
			}
			set
			{
				if ((this._Cd_CF != value))
				{
					// Same rule as Cd_Agente: an empty code is kept as null so the CF foreign key
					// is left unset.
					this._Cd_CF =  string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				if ((this._Descrizione != value))
				{
					this._Descrizione = value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Nullable because an operator may have no Filiale; null here also leaves Ref_Filiale
		/// empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_Filiale", Storage="_Id_Filiale")]
		public int? Id_Filiale
		{
			get
			{
				return this._Id_Filiale;
			}
			set
			{
				if ((this._Id_Filiale != value))
				{
					this._Id_Filiale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Image", Storage="_Image")]
		public Binary Image
		{
			get
			{
				return this._Image;
			}
			set
			{
				if ((this._Image != value))
				{
					this._Image = value;
				}
			}
		}
		
		/// <summary>
		/// Filled in by the database and read back after insert or update; values set here are not
		/// written to the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImageLen", Storage="_ImageLen", IsDbGenerated=true)]
		public int? ImageLen
		{
			get
			{
				return this._ImageLen;
			}
			set
			{
				if ((this._ImageLen != value))
				{
					this._ImageLen = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsTerminale", Storage="_IsTerminale")]
		public bool IsTerminale
		{
			get
			{
				return this._IsTerminale;
			}
			set
			{
				if ((this._IsTerminale != value))
				{
					this._IsTerminale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Language_Id", Storage="_Language_Id")]
		public short Language_Id
		{
			get
			{
				return this._Language_Id;
			}
			set
			{
				if ((this._Language_Id != value))
				{
					this._Language_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LastAccessDate", Storage="_LastAccessDate")]
		public System.Nullable<System.DateTime> LastAccessDate
		{
			get
			{
				return this._LastAccessDate;
			}
			set
			{
				if ((this._LastAccessDate != value))
				{
					this._LastAccessDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LastRightLevel", Storage="_LastRightLevel")]
		public byte LastRightLevel
		{
			get
			{
				return this._LastRightLevel;
			}
			set
			{
				if ((this._LastRightLevel != value))
				{
					this._LastRightLevel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note_Operatore", Storage="_Note_Operatore")]
		public string Note_Operatore
		{
			get
			{
				// Combines both string rules: null reads as empty, and other values come back with
				// trailing blanks removed.
				return this._Note_Operatore == null ? string.Empty : this._Note_Operatore.TrimEnd();
			}
			set
			{
				if ((this._Note_Operatore != value))
				{
					// Worked cases: null or "" store null; "note  " stores "note"; "   " is not
					// empty, so it is trimmed and stored as "" rather than null.
					this._Note_Operatore =  string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumeroOperatore", Storage="_NumeroOperatore")]
		public byte NumeroOperatore
		{
			get
			{
				return this._NumeroOperatore;
			}
			set
			{
				if ((this._NumeroOperatore != value))
				{
					this._NumeroOperatore = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Password", Storage="_Password")]
		public string Password
		{
			get
			{
				// Same trim-on-read and trim-on-write rule as Cd_Operatore, so a stored null makes
				// this getter throw.
				return this._Password.TrimEnd();
			}
			set
			{
				if ((this._Password != value))
				{
					this._Password = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Settings", Storage="_Settings")]
		public global::System.Xml.Linq.XElement Settings
		{
			get
			{
				return this._Settings;
			}
			set
			{
				// XElement defines no equality operator, so this is a reference test; changing the
				// same XElement in place never passes through this setter.
				if ((this._Settings != value))
				{
					this._Settings = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uk_Column", Storage="_Uk_Column", IsDbGenerated=true)]
		public string Uk_Column
		{
			get
			{
				// Database-generated string, trimmed on read like the other fixed-width codes; it
				// needs a non-null stored value.
				return this._Uk_Column.TrimEnd();
			}
			set
			{
				if ((this._Uk_Column != value))
				{
					this._Uk_Column = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WebApp_Rileva", Storage="_WebApp_Rileva")]
		public bool WebApp_Rileva
		{
			get
			{
				return this._WebApp_Rileva;
			}
			set
			{
				if ((this._WebApp_Rileva != value))
				{
					this._WebApp_Rileva = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WebApp_Sfa_B2B", Storage="_WebApp_Sfa_B2B")]
		public bool WebApp_Sfa_B2B
		{
			get
			{
				return this._WebApp_Sfa_B2B;
			}
			set
			{
				if ((this._WebApp_Sfa_B2B != value))
				{
					this._WebApp_Sfa_B2B = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WebApp_Sfa_BI", Storage="_WebApp_Sfa_BI")]
		public bool WebApp_Sfa_BI
		{
			get
			{
				return this._WebApp_Sfa_BI;
			}
			set
			{
				if ((this._WebApp_Sfa_BI != value))
				{
					this._WebApp_Sfa_BI = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WebEnabled", Storage="_WebEnabled")]
		public bool WebEnabled
		{
			get
			{
				return this._WebEnabled;
			}
			set
			{
				if ((this._WebEnabled != value))
				{
					this._WebEnabled = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WebRole", Storage="_WebRole")]
		public byte WebRole
		{
			get
			{
				return this._WebRole;
			}
			set
			{
				if ((this._WebRole != value))
				{
					this._WebRole = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WebRoleDesc", Storage="_WebRoleDesc", IsDbGenerated=true)]
		public string WebRoleDesc
		{
			get
			{
				// Another database-generated column, read back after insert; the trim on read
				// still requires a non-null value.
				return this._WebRoleDesc.TrimEnd();
			}
			set
			{
				if ((this._WebRoleDesc != value))
				{
					this._WebRoleDesc = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WindowsAccount", Storage="_WindowsAccount")]
		public string WindowsAccount
		{
			get
			{
				// Trimmed on read and write, so a null value passed in or stored makes TrimEnd
				// throw.
				return this._WindowsAccount.TrimEnd();
			}
			set
			{
				if ((this._WindowsAccount != value))
				{
					this._WindowsAccount = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WinEnabled", Storage="_WinEnabled")]
		public bool WinEnabled
		{
			get
			{
				return this._WinEnabled;
			}
			set
			{
				if ((this._WinEnabled != value))
				{
					this._WinEnabled = value;
				}
			}
		}
		
		/// <summary>
		/// Holders for the three related entities; each is paired with a key property through an
		/// AssociationAttribute below and, when the object is tracked by a DataContext, can load
		/// its target on first access.
		/// </summary>
		private EntityRef<Agente> _Ref_Agente;
		
		private EntityRef<CF> _Ref_CF;
		
		private EntityRef<Filiale> _Ref_Filiale;
		
		/// <summary>
		/// Leaves every field at its default, so the EntityRef holders start empty and the string
		/// fields start null.
		/// </summary>
		public Operatore()
		{
		}
		
		/// <summary>
		/// Joins Cd_Agente here to Cd_Agente on Agente; a null Cd_Agente field means no row matches
		/// and the getter returns null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Operatore_Agente", Storage="_Ref_Agente", ThisKey="Cd_Agente", OtherKey="Cd_Agente", IsForeignKey=true)]
		public Agente Ref_Agente
		{
			get
			{
				return this._Ref_Agente.Entity;
			}
			set
			{
				// Only the EntityRef is changed here; Cd_Agente is a separate property and is not
				// updated by this setter.
				this._Ref_Agente.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Operatore_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Operatore_Filiale", Storage="_Ref_Filiale", ThisKey="Id_Filiale", OtherKey="Id_Filiale", IsForeignKey=true)]
		public Filiale Ref_Filiale
		{
			get
			{
				return this._Ref_Filiale.Entity;
			}
			set
			{
				this._Ref_Filiale.Entity = value;
			}
		}

		/// <summary>
		/// Key column names for the class, listed once and shared by all instances.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Id_Operatore" };
	}
	
	/// <summary>
	/// Link table pairing an operator with a role; both columns together form the key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="OperatoreRuolo")]
	[System.Serializable]
	public class OperatoreRuolo
	{
		
		private int _Id_Operatore;
		
		private int _Id_Ruolo;

		/// <summary>
		/// Returns the two key parts in a fixed order, Id_Operatore first and then Id_Ruolo.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					this.Id_Operatore,
					this.Id_Ruolo
				};
			}
		}
		
		/// <summary>
		/// Part of the composite key and not database generated, so the caller must set both
		/// Id_Operatore and Id_Ruolo before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_Operatore", Storage="_Id_Operatore", IsPrimaryKey=true)]
		public int Id_Operatore
		{
			get
			{
				return this._Id_Operatore;
			}
			set
			{
				if ((this._Id_Operatore != value))
				{
					this._Id_Operatore = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_Ruolo", Storage="_Id_Ruolo", IsPrimaryKey=true)]
		public int Id_Ruolo
		{
			get
			{
				return this._Id_Ruolo;
			}
			set
			{
				if ((this._Id_Ruolo != value))
				{
					this._Id_Ruolo = value;
				}
			}
		}
		
		/// <summary>
		/// Related Operatore and Ruolo rows, reached through the two foreign key columns of the
		/// composite key.
		/// </summary>
		private EntityRef<Operatore> _Ref_Operatore;
		
		private EntityRef<Ruolo> _Ref_Ruolo;
		
		public OperatoreRuolo()
		{
		}
		
		/// <summary>
		/// Joins Id_Operatore here to the identity key of Operatore.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_OperatoreRuolo_Operatore", Storage="_Ref_Operatore", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true)]
		public Operatore Ref_Operatore
		{
			get
			{
				return this._Ref_Operatore.Entity;
			}
			set
			{
				this._Ref_Operatore.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_OperatoreRuolo_Ruolo", Storage="_Ref_Ruolo", ThisKey="Id_Ruolo", OtherKey="Id_Ruolo", IsForeignKey=true)]
		public Ruolo Ref_Ruolo
		{
			get
			{
				return this._Ref_Ruolo.Entity;
			}
			set
			{
				this._Ref_Ruolo.Entity = value;
			}
		}

		/// <summary>
		/// Holds a single entry with both column names joined by a comma, while PrimaryKey2 returns
		/// two separate values; code reading this list must split the entry to get the individual
		/// names.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Id_Operatore,Id_Ruolo" };
	}
	
	/// <summary>
	/// Entity for the OperatoriRilevazione table; it repeats a subset of the Operatore columns plus
	/// RichiediPwd and links only to Filiale.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="OperatoriRilevazione")]
	[System.Serializable]
	public class OperatoriRilevazione
	{
		
		private int _Id_Operatore;
		
		private string _Cd_Operatore;
		
		private string _Descrizione;
		
		private int? _Id_Filiale;
		
		private Binary _Image;
		
		private int? _ImageLen;
		
		private short _Language_Id;
		
		private string _Note_Operatore;
		
		private byte _NumeroOperatore;
		
		private string _Password;
		
		private bool _RichiediPwd;
		
		/// <summary>
		/// Related Filiale row, reached through Id_Filiale.
		/// </summary>
		private EntityRef<Filiale> _Ref_Filiale;

		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					this.Id_Operatore
				};
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_Operatore", Storage="_Id_Operatore", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_Operatore
		{
			get
			{
				return this._Id_Operatore;
			}
			set
			{
				if ((this._Id_Operatore != value))
				{
					this._Id_Operatore = value;
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Operatore", Storage="_Cd_Operatore")]
    public string Cd_Operatore
    {
        get
        {
            // Trimmed on read and on write, so neither the stored value nor the assigned value may
            // be null.
            return this._Cd_Operatore.TrimEnd();
        }
        set
        {
            if ((this._Cd_Operatore != value))
            {
                this._Cd_Operatore = value.TrimEnd();
            }
        }
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				if ((this._Descrizione != value))
				{
					this._Descrizione = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_Filiale", Storage="_Id_Filiale")]
		public int? Id_Filiale
		{
			get
			{
				return this._Id_Filiale;
			}
			set
			{
				if ((this._Id_Filiale != value))
				{
					this._Id_Filiale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Image", Storage="_Image")]
		public Binary Image
		{
			get
			{
				return this._Image;
			}
			set
			{
				if ((this._Image != value))
				{
					this._Image = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImageLen", Storage="_ImageLen", IsDbGenerated=true)]
		public int? ImageLen
		{
			get
			{
				return this._ImageLen;
			}
			set
			{
				if ((this._ImageLen != value))
				{
					this._ImageLen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Language_Id", Storage="_Language_Id")]
		public short Language_Id
		{
			get
			{
				return this._Language_Id;
			}
			set
			{
				if ((this._Language_Id != value))
				{
					this._Language_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note_Operatore", Storage="_Note_Operatore")]
		public string Note_Operatore
		{
			get
			{
				// Null reads as empty; any other stored text comes back without trailing blanks.
				return this._Note_Operatore == null ? string.Empty : this._Note_Operatore.TrimEnd();
			}
			set
			{
				if ((this._Note_Operatore != value))
				{
					// Empty input stores null, text is stored trimmed, and whitespace-only input
					// becomes an empty string.
					this._Note_Operatore =  string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumeroOperatore", Storage="_NumeroOperatore")]
		public byte NumeroOperatore
		{
			get
			{
				return this._NumeroOperatore;
			}
			set
			{
				if ((this._NumeroOperatore != value))
				{
					this._NumeroOperatore = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Password", Storage="_Password")]
		public string Password
		{
			get
			{
				return this._Password.TrimEnd();
			}
			set
			{
				if ((this._Password != value))
				{
					this._Password = value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// A flag the database supplies; with IsDbGenerated it is read back after insert and not
		/// sent from here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RichiediPwd", Storage="_RichiediPwd", IsDbGenerated=true)]
		public bool RichiediPwd
		{
			get
			{
				return this._RichiediPwd;
			}
			set
			{
				if ((this._RichiediPwd != value))
				{
					this._RichiediPwd = value;
				}
			}
		}
		
		public OperatoriRilevazione()
		{
		}
		
		/// <summary>
		/// Uses the same association name and key pairing as Operatore.Ref_Filiale, joining
		/// Id_Filiale to Id_Filiale.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Operatore_Filiale", Storage="_Ref_Filiale", ThisKey="Id_Filiale", OtherKey="Id_Filiale", IsForeignKey=true)]
		public Filiale Ref_Filiale
		{
			get
			{
				return this._Ref_Filiale.Entity;
			}
			set
			{
				this._Ref_Filiale.Entity = value;
			}
		}

		public static List<string> PrimaryKey0 = new List<string>() { "Id_Operatore" };
	}
	
	/// <summary>
	/// Entity for the PassportLog table, keyed by an identity column, with text fields, a short
	/// numeric field and an XML Info payload.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PassportLog")]
	[System.Serializable]
	public class PassportLog
	{
		
		private int _Id_PassportLog;
		
		private string _Coupon;
		
		private short _FaseInvio;
		
		/// <summary>
		/// Info column held as an XElement tree; the setter compares references only.
		/// </summary>
		private global::System.Xml.Linq.XElement _Info;
		
		private string _Stato;
		
		private string _Testo;
		
		private string _Tipo;
		
		private string _Uuid;

		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					this.Id_PassportLog
				};
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PassportLog", Storage="_Id_PassportLog", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_PassportLog
		{
			get
			{
				return this._Id_PassportLog;
			}
			set
			{
				if ((this._Id_PassportLog != value))
				{
					this._Id_PassportLog = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Coupon", Storage="_Coupon")]
		public string Coupon
		{
			get
			{
				// Trimmed on read and write, so Coupon must hold a non-null string.
				return this._Coupon.TrimEnd();
			}
			set
			{
				if ((this._Coupon != value))
				{
					this._Coupon = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FaseInvio", Storage="_FaseInvio")]
		public short FaseInvio
		{
			get
			{
				return this._FaseInvio;
			}
			set
			{
				if ((this._FaseInvio != value))
				{
					this._FaseInvio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Info", Storage="_Info")]
		public global::System.Xml.Linq.XElement Info
		{
			get
			{
				return this._Info;
			}
			set
			{
				if ((this._Info != value))
				{
					this._Info = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Stato", Storage="_Stato")]
		public string Stato
		{
			get
			{
				return this._Stato.TrimEnd();
			}
			set
			{
				if ((this._Stato != value))
				{
					// Trimmed on write; passing null makes TrimEnd throw.
					this._Stato = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Testo", Storage="_Testo")]
		public string Testo
		{
			get
			{
                // Optional text: null reads as empty, other values lose trailing blanks.
                return this._Testo == null ? string.Empty : this._Testo.TrimEnd();
			}
			set
			{
				if ((this._Testo != value))
				{
					this._Testo = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tipo", Storage="_Tipo")]
		public string Tipo
		{
			get
			{
				// Unlike the other string columns, Tipo is neither trimmed nor null-mapped, so
				// null and trailing blanks reach callers unchanged.
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this._Tipo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uuid", Storage="_Uuid")]
		public string Uuid
		{
			get
			{
                // Optional value with the same rules as Testo: null reads as empty and is trimmed
                // otherwise.
                return this._Uuid == null ? string.Empty : this._Uuid.TrimEnd();
			}
			set
			{
				if ((this._Uuid != value))
				{
					// "" and null both store null, so an unset Uuid stays NULL in the database.
					this._Uuid = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		public PassportLog()
		{
		}

		public static List<string> PrimaryKey0 = new List<string>() { "Id_PassportLog" };
	}
	
	/// <summary>
	/// Entity for the Pegging table; each row can point to a DORig row, a PROL row and a parent
	/// Pegging row in the same table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Pegging")]
	[System.Serializable]
	public class Pegging
	{
		
		private int _Id_Pegging;
		
		private int? _Id_DORig;
		
		/// <summary>
		/// Nullable key of another Pegging row, so rows can form a tree in which rows with a null
		/// parent are the roots.
		/// </summary>
		private int? _Id_Pegging_Parent;
		
		private int? _Id_PROL;

		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					this.Id_Pegging
				};
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_Pegging", Storage="_Id_Pegging", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_Pegging
		{
			get
			{
				return this._Id_Pegging;
			}
			set
			{
				if ((this._Id_Pegging != value))
				{
					this._Id_Pegging = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DORig", Storage="_Id_DORig")]
		public int? Id_DORig
		{
			get
			{
				return this._Id_DORig;
			}
			set
			{
				if ((this._Id_DORig != value))
				{
					this._Id_DORig = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_Pegging_Parent", Storage="_Id_Pegging_Parent")]
		public int? Id_Pegging_Parent
		{
			get
			{
				return this._Id_Pegging_Parent;
			}
			set
			{
				if ((this._Id_Pegging_Parent != value))
				{
					this._Id_Pegging_Parent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PROL", Storage="_Id_PROL")]
		public int? Id_PROL
		{
			get
			{
				return this._Id_PROL;
			}
			set
			{
				if ((this._Id_PROL != value))
				{
					this._Id_PROL = value;
				}
			}
		}
		
		/// <summary>
		/// Holders for the three related rows; the parent reference points back into this same
		/// class.
		/// </summary>
		private EntityRef<DORig> _Ref_DORig;
		
		private EntityRef<Pegging> _Ref_Pegging_Parent;
		
		private EntityRef<PROL> _Ref_PROL;
		
		public Pegging()
		{
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Pegging_DoRig", Storage="_Ref_DORig", ThisKey="Id_DORig", OtherKey="Id_DORig", IsForeignKey=true)]
		public DORig Ref_DORig
		{
			get
			{
				return this._Ref_DORig.Entity;
			}
			set
			{
				this._Ref_DORig.Entity = value;
			}
		}
		
		/// <summary>
		/// Self-association: Id_Pegging_Parent on this row is matched against Id_Pegging on another
		/// row, and a null parent key leaves the getter returning null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Pegging_Pegging", Storage="_Ref_Pegging_Parent", ThisKey="Id_Pegging_Parent", OtherKey="Id_Pegging", IsForeignKey=true)]
		public Pegging Ref_Pegging_Parent
		{
			get
			{
				return this._Ref_Pegging_Parent.Entity;
			}
			set
			{
				this._Ref_Pegging_Parent.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Pegging_PrOL", Storage="_Ref_PROL", ThisKey="Id_PROL", OtherKey="Id_PROL", IsForeignKey=true)]
		public PROL Ref_PROL
		{
			get
			{
				return this._Ref_PROL.Entity;
			}
			set
			{
				this._Ref_PROL.Entity = value;
			}
		}

		public static List<string> PrimaryKey0 = new List<string>() { "Id_Pegging" };
	}
	
	/// <summary>
	/// Entity for the PeriodoEscluso table, holding optional start and end dates alongside separate
	/// day and month numbers for start and end.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PeriodoEscluso")]
	[System.Serializable]
	public class PeriodoEscluso
	{
		
		private int _Id_PeriodoEscluso;
		
		/// <summary>
		/// Both dates are nullable, so a row may rely on the day and month columns alone.
		/// </summary>
		private System.Nullable<System.DateTime> _DataFine;
		
		private System.Nullable<System.DateTime> _DataInizio;
		
		/// <summary>
		/// Day and month values are stored as bytes and are not range-checked here, so any value
		/// from 0 to 255 is accepted.
		/// </summary>
		private byte _GiornoFine;
		
		private byte _GiornoInizio;
		
		private byte _MeseFine;
		
		private byte _MeseInizio;

		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					this.Id_PeriodoEscluso
				};
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PeriodoEscluso", Storage="_Id_PeriodoEscluso", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_PeriodoEscluso
		{
			get
			{
				return this._Id_PeriodoEscluso;
			}
			set
			{
				if ((this._Id_PeriodoEscluso != value))
				{
					this._Id_PeriodoEscluso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataFine", Storage="_DataFine")]
		public System.Nullable<System.DateTime> DataFine
		{
			get
			{
				return this._DataFine;
			}
			set
			{
				if ((this._DataFine != value))
				{
					this._DataFine = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataInizio", Storage="_DataInizio")]
		public System.Nullable<System.DateTime> DataInizio
		{
			get
			{
				return this._DataInizio;
			}
			set
			{
				if ((this._DataInizio != value))
				{
					this._DataInizio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GiornoFine", Storage="_GiornoFine")]
		public byte GiornoFine
		{
			get
			{
				return this._GiornoFine;
			}
			set
			{
				if ((this._GiornoFine != value))
				{
					this._GiornoFine = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GiornoInizio", Storage="_GiornoInizio")]
		public byte GiornoInizio
		{
			get
			{
				return this._GiornoInizio;
			}
			set
			{
				if ((this._GiornoInizio != value))
				{
					this._GiornoInizio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MeseFine", Storage="_MeseFine")]
		public byte MeseFine
		{
			get
			{
				return this._MeseFine;
			}
			set
			{
				if ((this._MeseFine != value))
				{
					this._MeseFine = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MeseInizio", Storage="_MeseInizio")]
		public byte MeseInizio
		{
			get
			{
				return this._MeseInizio;
			}
			set
			{
				if ((this._MeseInizio != value))
				{
					this._MeseInizio = value;
				}
			}
		}

		public PeriodoEscluso()
		{
		}

		public static List<string> PrimaryKey0 = new List<string>() { "Id_PeriodoEscluso" };
	}
	/// <summary>
	/// Entity for the PG table, keyed by the Cd_PG code, with numeric and flag columns, descriptive
	/// text and an optional link to a Banca row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PG")]
	[System.Serializable]
	public class PG
	{
		
		/// <summary>
		/// Natural key set by the caller; unlike most codes in this document it is returned and
		/// stored without trimming.
		/// </summary>
		private string _Cd_PG;
		
        /// <summary>
        /// Decimal keeps amount and percentage exact, without binary floating-point rounding.
        /// </summary>
        private decimal _AccontoFissoE;
		
        private decimal _AccontoPerc;
		
		private bool _ApplicaNC;
		
		private bool _Blocco;
		
		private string _Cd_CGConto_Banca;
		
		private string _Descrizione;
		
		private string _Note_PG;
		
		private short _NumeroRate;
		
		private byte _Partenza;
		
		private short _PrimaRata;
		
		private string _Provvigione;
		
		private string _Sconto;
		
		/// <summary>
		/// Related Banca row, reached through Cd_CGConto_Banca.
		/// </summary>
		private EntityRef<Banca> _Ref_CGConto_Banca;

		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					this.Cd_PG
				};
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PG", Storage="_Cd_PG", IsPrimaryKey=true)]
		public string Cd_PG
		{
			get
			{
				return this._Cd_PG;
			}
			set
			{
				if ((this._Cd_PG != value))
				{
					this._Cd_PG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AccontoFissoE", Storage="_AccontoFissoE")]
        public decimal AccontoFissoE
		{
			get
			{
				return this._AccontoFissoE;
			}
			set
			{
				if ((this._AccontoFissoE != value))
				{
					this._AccontoFissoE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AccontoPerc", Storage="_AccontoPerc")]
        public decimal AccontoPerc
		{
			get
			{
				return this._AccontoPerc;
			}
			set
			{
				if ((this._AccontoPerc != value))
				{
					this._AccontoPerc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ApplicaNC", Storage="_ApplicaNC")]
		public bool ApplicaNC
		{
			get
			{
				return this._ApplicaNC;
			}
			set
			{
				if ((this._ApplicaNC != value))
				{
					this._ApplicaNC = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Blocco", Storage="_Blocco")]
		public bool Blocco
		{
			get
			{
				return this._Blocco;
			}
			set
			{
				if ((this._Blocco != value))
				{
					this._Blocco = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Banca", Storage="_Cd_CGConto_Banca")]
		public string Cd_CGConto_Banca
		{
			get
			{
                // Null reads as empty so callers can test for an empty code instead of null.
                return this._Cd_CGConto_Banca == null ? string.Empty : this._Cd_CGConto_Banca;
			}
			set
			{
				if ((this._Cd_CGConto_Banca != value))
				{
					// An empty code stores null, leaving the Banca foreign key unset instead of
					// pointing at an empty code.
					this._Cd_CGConto_Banca = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				if ((this._Descrizione != value))
				{
					this._Descrizione = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note_PG", Storage="_Note_PG")]
		public string Note_PG
		{
			get
			{
                // Optional note: null reads as empty, text is trimmed; whitespace-only input is
                // stored as "" because it is not empty.
                return this._Note_PG == null ? string.Empty : this._Note_PG.TrimEnd();
			}
			set
			{
				if ((this._Note_PG != value))
				{
					this._Note_PG =  string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumeroRate", Storage="_NumeroRate")]
		public short NumeroRate
		{
			get
			{
				return this._NumeroRate;
			}
			set
			{
				if ((this._NumeroRate != value))
				{
					this._NumeroRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Partenza", Storage="_Partenza")]
		public byte Partenza
		{
			get
			{
				return this._Partenza;
			}
			set
			{
				if ((this._Partenza != value))
				{
					this._Partenza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PrimaRata", Storage="_PrimaRata")]
		public short PrimaRata
		{
			get
			{
				return this._PrimaRata;
			}
			set
			{
				if ((this._PrimaRata != value))
				{
					this._PrimaRata = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Provvigione", Storage="_Provvigione")]
		public string Provvigione
		{
			get
			{
				// Provvigione and Sconto are held as strings, not numbers, and are trimmed on read
				// and write, so both must be non-null.
				return this._Provvigione.TrimEnd();
			}
			set
			{
				if ((this._Provvigione != value))
				{
					this._Provvigione = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sconto", Storage="_Sconto")]
		public string Sconto
		{
			get
			{
				return this._Sconto.TrimEnd();
			}
			set
			{
				if ((this._Sconto != value))
				{
					this._Sconto = value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// The key names differ on each side: Cd_CGConto_Banca here is matched against Cd_CGConto
		/// on Banca.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PG_Banca", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public Banca Ref_CGConto_Banca
		{
			get
			{
				return this._Ref_CGConto_Banca.Entity;
			}
			set
			{
				this._Ref_CGConto_Banca.Entity = value;
			}
		}

		public PG()
		{
		}

		/// <summary>
		/// Single key column name matching the one value returned by PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Cd_PG" };
	}
}
#pragma warning restore 1591

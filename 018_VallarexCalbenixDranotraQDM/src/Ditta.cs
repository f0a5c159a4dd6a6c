/*
 * Maps one row of the Ditta table to a LINQ to SQL entity, with one attributed property per column
 * and one EntityRef-backed property per foreign key. The DataContext fills the underscore fields
 * directly through each Storage name and so bypasses the setters, while application code goes
 * through the properties. Most text properties follow one rule: the setter stores null for null or
 * empty input, and the getter turns a stored null back into an empty string. One group of them
 * also trims trailing whitespace on both paths. The second partial part adds a static list naming
 * the key column, matching the value array that PrimaryKey2 builds.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;


namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Ditta")]
	public partial class Ditta
	{
/// <summary>
/// Returns the key values as an object array in key-column order. With a single key column it holds
/// only Id_Ditta. A new array is built on every read, so a caller may change or keep the array
/// without touching the entity. On a new, uninserted instance the element is 0, the default of the
/// int field.
/// </summary>
public object[] PrimaryKey2
{
get
    {
        // Length 1 and position 0 line up with the single name held in PrimaryKey0, so the value
        // and the column name sit at the same index.
        object[] key=new object[1];
        // Storing the int in an object slot boxes a copy, so a later change to Id_Ditta does not
        // show up in an array that was already returned.
        key[0]=Id_Ditta;
return key;
    }
}

		/// <summary>
		/// Backing field for the key. Because the column is marked IsDbGenerated, the DataContext
		/// writes the database-generated identity here after an insert, not through the setter.
		/// </summary>
		private int _Id_Ditta;
		
		/// <summary>
		/// String backing fields hold null, never an empty string, when the value came through a
		/// non-trimming setter. Rows read from the database land here unmodified, with any trailing
		/// spaces they carry, because LINQ to SQL writes the Storage field directly.
		/// </summary>
		private string _CAP;
		
		/// <summary>
		/// A decimal with no nullable wrapper, so a new instance starts at 0 rather than at an
		/// unset value.
		/// </summary>
		private decimal _CapitaleSociale;
		
		private string _Cd_AE_NaturaGiuridica;
		
		private string _Cd_Nazione;
		
		private string _Cd_Provincia;
		
		private string _CodiceAttivita;
		
		private string _CodiceComune;
		
		private string _CodiceFiscale;
		
		/// <summary>
		/// Nullable int: null here stands for a NULL column, and the getter returns it as is
		/// instead of mapping it to a default the way the text getters map null to an empty string.
		/// </summary>
		private System.Nullable<int> _CSUltimaPaginaGiornaleStampata;
		
		private string _CSUltimoEsercizio;
		
		private string _DescrizioneAttivita;
		
		private string _Email;
		
		private string _F_CAPNascita;
		
		private string _F_Cd_NazioneNascita;
		
		private string _F_Cd_ProvinciaNascita;
		
		private string _F_Cognome;
		
		private System.Nullable<System.DateTime> _F_DataNascita;
		
		private string _F_LocalitaNascita;
		
		private string _F_Nome;
		
		private string _F_Sesso;
		
		private string _F_StatoCivile;
		
		private string _F_Telefono;
		
		private string _Fax;
		
		private string _Indirizzo;
		
		private string _Intra_D_CAP;
		
		private string _Intra_D_Cd_Nazione;
		
		private string _Intra_D_Cd_Provincia;
		
		private string _Intra_D_Indirizzo;
		
		private string _Intra_D_Localita;
		
		private string _Intra_D_PartitaIva;
		
		private string _Intra_D_RagioneSociale;
		
		private string _Intra_D_Telefono;
		
		/// <summary>
		/// Byte columns such as this one and the SCGiornoFisso and WebB2CStyle_Cols fields only
		/// hold 0 to 255, and their setters accept any value in that range without checks.
		/// </summary>
		private byte _Intra_Fine;
		
		private string _Intra_P_CAP;
		
		private string _Intra_P_Cd_Nazione;
		
		private string _Intra_P_Cd_Provincia;
		
		private string _Intra_P_Indirizzo;
		
		private string _Intra_P_Localita;
		
		private string _Intra_P_RagioneSociale;
		
		private string _Intra_P_Telefono;
		
		/// <summary>
		/// This field, Intra_PeriodoVen and TipoDitta are passed through untouched by their
		/// properties, so unlike most text fields they can read back as null or as padded text.
		/// </summary>
		private string _Intra_PeriodoAcq;
		
		private string _Intra_PeriodoVen;
		
		private System.Nullable<int> _Intra_Progressivo;
		
		private string _Localita;
		
		private string _Note_Ditta;
		
		private string _NumeroCivico;
		
		private string _PartitaIva;
		
		private string _RagioneSociale;
		
		private string _RegimeIva;
		
		private string _RegistroImpreseLocalita;
		
		private string _RegistroImpreseNumero;
		
		private bool _Reserved_1;
		
		private byte _SCGiornoFisso1;
		
		private byte _SCGiornoFisso2;
		
		private byte _SCGiornoFisso3;
		
		private string _Telefono;
		
		private string _TipoDitta;
		
		private string _Url;
		
		private string _WebB2B_Cd_DO;
		
		private string _WebB2C_Cd_Lingua_DE;
		
		private string _WebB2C_Cd_Lingua_ES;
		
		private string _WebB2C_Cd_Lingua_FR;
		
		private string _WebB2C_Cd_Lingua_UK;
		
		private string _WebB2C_Cd_LS;
		
		/// <summary>
		/// Binary fields hold raw column bytes wrapped in System.Data.Linq.Binary. Their properties
		/// hand the same reference in and out with no conversion, and a null reference stands for a
		/// NULL column.
		/// </summary>
		private System.Data.Linq.Binary _WebB2C_LogoPict1Raw;
		
		private string _WebB2C_LogoPict1Type;
		
		private System.Data.Linq.Binary _WebB2C_LogoPict2Raw;
		
		private string _WebB2C_LogoPict2Type;
		
		private System.Data.Linq.Binary _WebB2C_PartPict1Raw;
		
		private string _WebB2C_PartPict1Type;
		
		private string _WebB2CDesc1;
		
		private string _WebB2CStyle;
		
		private byte _WebB2CStyle_Cols;
		
		/// <summary>
		/// Each EntityRef starts as its default struct value. When the DataContext materializes
		/// this row it supplies the loader, so with deferred loading the first read of Entity can
		/// run a query for the related row. Four of these fields point at Nazione and four at
		/// Provincia, each through its own key columns.
		/// </summary>
		private System.Data.Linq.EntityRef<DO> _Ref_Do_WebB2B = default(System.Data.Linq.EntityRef<DO>);
		
		private System.Data.Linq.EntityRef<LS> _Ref_LS_WebB2C = default(System.Data.Linq.EntityRef<LS>);
		
		private System.Data.Linq.EntityRef<Nazione> _Ref_Nazione = default(System.Data.Linq.EntityRef<Nazione>);
		
		private System.Data.Linq.EntityRef<Nazione> _Ref_Nazione_INTRA_D = default(System.Data.Linq.EntityRef<Nazione>);
		
		private System.Data.Linq.EntityRef<Nazione> _Ref_Nazione_INTRA_P = default(System.Data.Linq.EntityRef<Nazione>);
		
		private System.Data.Linq.EntityRef<Nazione> _Ref_Nazione_Nascita_F = default(System.Data.Linq.EntityRef<Nazione>);
		
		private System.Data.Linq.EntityRef<Provincia> _Ref_Provincia = default(System.Data.Linq.EntityRef<Provincia>);
		
		private System.Data.Linq.EntityRef<Provincia> _Ref_Provincia_INTRA_D = default(System.Data.Linq.EntityRef<Provincia>);
		
		private System.Data.Linq.EntityRef<Provincia> _Ref_Provincia_INTRA_P = default(System.Data.Linq.EntityRef<Provincia>);
		
		private System.Data.Linq.EntityRef<Provincia> _Ref_Provincia_Nascita_F = default(System.Data.Linq.EntityRef<Provincia>);
		
		/// <summary>
		/// Sets nothing. A new instance therefore has Id_Ditta 0, zero numeric and byte columns,
		/// false for Reserved_1, null nullable columns and null text fields, which the converting
		/// getters report as empty strings.
		/// </summary>
		public Ditta()
		{
		}
		
		/// <summary>
		/// Identity key column. The setter only writes when the value differs. Because the column
		/// is IsDbGenerated, LINQ to SQL leaves it out of the insert and reads the generated value
		/// back afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Ditta", Name="Id_Ditta", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_Ditta
		{
			get
			{
				return this._Id_Ditta;
			}
			set
			{
				if ((this._Id_Ditta != value))
				{
					this._Id_Ditta = value;
				}
			}
		}
		
		/// <summary>
		/// Trimmed text column. Setting "ABC  " stores "ABC". Setting "" or null stores null, which
		/// is written as NULL, and that reads back as "". Setting "   " is neither null nor empty,
		/// so TrimEnd leaves "" in the field and an empty string, not NULL, reaches the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAP", Name="CAP")]
		public string CAP
		{
			get
			{
				// Trimming on read as well as on write covers values the DataContext loaded
				// straight into the field, which never passed through the setter.
				if ((this._CAP != null))
				{
					return this._CAP.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// The test compares the untrimmed input with the stored value. So "ABC " against a
				// stored "ABC" counts as a change, and the assignment then stores the same "ABC"
				// again.
				if ((this._CAP != value))
				{
					this._CAP = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Decimal passed through unchanged. The inequality test only avoids rewriting an identical
		/// value and raises no notification.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CapitaleSociale", Name="CapitaleSociale")]
		public decimal CapitaleSociale
		{
			get
			{
				return this._CapitaleSociale;
			}
			set
			{
				if ((this._CapitaleSociale != value))
				{
					this._CapitaleSociale = value;
				}
			}
		}
		
		/// <summary>
		/// Code column without trimming. Null or "" is stored as null and read back as "", but any
		/// other value is kept exactly, so "X " stays "X " and does not equal "X" in a comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AE_NaturaGiuridica", Name="Cd_AE_NaturaGiuridica")]
		public string Cd_AE_NaturaGiuridica
		{
			get
			{
				if ((this._Cd_AE_NaturaGiuridica != null))
				{
					return this._Cd_AE_NaturaGiuridica;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_AE_NaturaGiuridica != value))
				{
					this._Cd_AE_NaturaGiuridica = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// Sole ThisKey of Ref_Nazione and first half of the ThisKey pair of Ref_Provincia, so both
		/// associations are defined over this value. It is not trimmed, so trailing spaces in input
		/// stay in the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione", Name="Cd_Nazione")]
		public string Cd_Nazione
		{
			get
			{
				if ((this._Cd_Nazione != null))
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
				if ((this._Cd_Nazione != value))
				{
					this._Cd_Nazione = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// Only meaningful together with Cd_Nazione. Ref_Provincia matches the pair (Cd_Nazione,
		/// Cd_Provincia) against Provincia's pair, so a province code alone does not pick a row.
		/// Example: "AA" with "BB" matches the Provincia row whose two codes are "AA" and "BB".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia", Name="Cd_Provincia")]
		public string Cd_Provincia
		{
			get
			{
				if ((this._Cd_Provincia != null))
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
				if ((this._Cd_Provincia != value))
				{
					this._Cd_Provincia = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// Trimmed like CAP: trailing whitespace is removed on both set and get, and null or ""
		/// becomes a stored null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodiceAttivita", Name="CodiceAttivita")]
		public string CodiceAttivita
		{
			get
			{
				if ((this._CodiceAttivita != null))
				{
					return this._CodiceAttivita.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._CodiceAttivita != value))
				{
					this._CodiceAttivita = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodiceComune", Name="CodiceComune")]
		public string CodiceComune
		{
			get
			{
				if ((this._CodiceComune != null))
				{
					return this._CodiceComune;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._CodiceComune != value))
				{
					this._CodiceComune = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodiceFiscale", Name="CodiceFiscale")]
		public string CodiceFiscale
		{
			get
			{
				if ((this._CodiceFiscale != null))
				{
					return this._CodiceFiscale.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._CodiceFiscale != value))
				{
					this._CodiceFiscale = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// The column Name is split into two literals that the compiler joins into one constant, so
		/// the mapped name is CSUltimaPaginaGiornaleStampata. The value is a nullable int passed
		/// through as is, with null meaning a NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CSUltimaPaginaGiornaleStampata", Name="CSUltimaPaginaGiornaleStamp" +
			"ata")]
		public System.Nullable<int> CSUltimaPaginaGiornaleStampata
		{
			get
			{
				return this._CSUltimaPaginaGiornaleStampata;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against 5 counts as a change, and null
				// against null does not, so a repeated null leaves the field alone.
				if ((this._CSUltimaPaginaGiornaleStampata != value))
				{
					this._CSUltimaPaginaGiornaleStampata = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CSUltimoEsercizio", Name="CSUltimoEsercizio")]
		public string CSUltimoEsercizio
		{
			get
			{
				if ((this._CSUltimoEsercizio != null))
				{
					return this._CSUltimoEsercizio;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._CSUltimoEsercizio != value))
				{
					this._CSUltimoEsercizio = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrizioneAttivita", Name="DescrizioneAttivita")]
		public string DescrizioneAttivita
		{
			get
			{
				if ((this._DescrizioneAttivita != null))
				{
					return this._DescrizioneAttivita.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._DescrizioneAttivita != value))
				{
					this._DescrizioneAttivita = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", Name="Email")]
		public string Email
		{
			get
			{
				if ((this._Email != null))
				{
					return this._Email.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_CAPNascita", Name="F_CAPNascita")]
		public string F_CAPNascita
		{
			get
			{
				if ((this._F_CAPNascita != null))
				{
					return this._F_CAPNascita.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_CAPNascita != value))
				{
					this._F_CAPNascita = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Shared key column. It is the ThisKey of Ref_Nazione_Nascita_F and the first half of the
		/// pair behind Ref_Provincia_Nascita_F, so changing it moves both associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Cd_NazioneNascita", Name="F_Cd_NazioneNascita")]
		public string F_Cd_NazioneNascita
		{
			get
			{
				if ((this._F_Cd_NazioneNascita != null))
				{
					return this._F_Cd_NazioneNascita;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_Cd_NazioneNascita != value))
				{
					this._F_Cd_NazioneNascita = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// Second half of the pair behind Ref_Provincia_Nascita_F. It selects a Provincia row only
		/// in combination with F_Cd_NazioneNascita.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Cd_ProvinciaNascita", Name="F_Cd_ProvinciaNascita")]
		public string F_Cd_ProvinciaNascita
		{
			get
			{
				if ((this._F_Cd_ProvinciaNascita != null))
				{
					return this._F_Cd_ProvinciaNascita;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_Cd_ProvinciaNascita != value))
				{
					this._F_Cd_ProvinciaNascita = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Cognome", Name="F_Cognome")]
		public string F_Cognome
		{
			get
			{
				if ((this._F_Cognome != null))
				{
					return this._F_Cognome.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_Cognome != value))
				{
					this._F_Cognome = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime passed through unchanged, with any time part kept. Null means a NULL
		/// column rather than DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_DataNascita", Name="F_DataNascita")]
		public System.Nullable<System.DateTime> F_DataNascita
		{
			get
			{
				return this._F_DataNascita;
			}
			set
			{
				if ((this._F_DataNascita != value))
				{
					this._F_DataNascita = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_LocalitaNascita", Name="F_LocalitaNascita")]
		public string F_LocalitaNascita
		{
			get
			{
				if ((this._F_LocalitaNascita != null))
				{
					return this._F_LocalitaNascita.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_LocalitaNascita != value))
				{
					this._F_LocalitaNascita = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Nome", Name="F_Nome")]
		public string F_Nome
		{
			get
			{
				if ((this._F_Nome != null))
				{
					return this._F_Nome.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_Nome != value))
				{
					this._F_Nome = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Not trimmed, unlike the name fields above it. A padded value read from the database
		/// keeps its padding when returned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Sesso", Name="F_Sesso")]
		public string F_Sesso
		{
			get
			{
				if ((this._F_Sesso != null))
				{
					return this._F_Sesso;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_Sesso != value))
				{
					this._F_Sesso = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_StatoCivile", Name="F_StatoCivile")]
		public string F_StatoCivile
		{
			get
			{
				if ((this._F_StatoCivile != null))
				{
					return this._F_StatoCivile;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_StatoCivile != value))
				{
					this._F_StatoCivile = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Telefono", Name="F_Telefono")]
		public string F_Telefono
		{
			get
			{
				if ((this._F_Telefono != null))
				{
					return this._F_Telefono.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._F_Telefono != value))
				{
					this._F_Telefono = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", Name="Fax")]
		public string Fax
		{
			get
			{
				if ((this._Fax != null))
				{
					return this._Fax.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Fax != value))
				{
					this._Fax = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indirizzo", Name="Indirizzo")]
		public string Indirizzo
		{
			get
			{
				if ((this._Indirizzo != null))
				{
					return this._Indirizzo.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Indirizzo != value))
				{
					this._Indirizzo = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_D_CAP", Name="Intra_D_CAP")]
		public string Intra_D_CAP
		{
			get
			{
				if ((this._Intra_D_CAP != null))
				{
					return this._Intra_D_CAP.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_D_CAP != value))
				{
					this._Intra_D_CAP = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// ThisKey of Ref_Nazione_INTRA_D and first half of the pair behind Ref_Provincia_INTRA_D.
		/// It follows the non-trimming null/empty rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_D_Cd_Nazione", Name="Intra_D_Cd_Nazione")]
		public string Intra_D_Cd_Nazione
		{
			get
			{
				if ((this._Intra_D_Cd_Nazione != null))
				{
					return this._Intra_D_Cd_Nazione;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_D_Cd_Nazione != value))
				{
					this._Intra_D_Cd_Nazione = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// Second half of the pair behind Ref_Provincia_INTRA_D. It only identifies a Provincia row
		/// together with Intra_D_Cd_Nazione.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_D_Cd_Provincia", Name="Intra_D_Cd_Provincia")]
		public string Intra_D_Cd_Provincia
		{
			get
			{
				if ((this._Intra_D_Cd_Provincia != null))
				{
					return this._Intra_D_Cd_Provincia;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_D_Cd_Provincia != value))
				{
					this._Intra_D_Cd_Provincia = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_D_Indirizzo", Name="Intra_D_Indirizzo")]
		public string Intra_D_Indirizzo
		{
			get
			{
				if ((this._Intra_D_Indirizzo != null))
				{
					return this._Intra_D_Indirizzo.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_D_Indirizzo != value))
				{
					this._Intra_D_Indirizzo = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_D_Localita", Name="Intra_D_Localita")]
		public string Intra_D_Localita
		{
			get
			{
				if ((this._Intra_D_Localita != null))
				{
					return this._Intra_D_Localita.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_D_Localita != value))
				{
					this._Intra_D_Localita = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_D_PartitaIva", Name="Intra_D_PartitaIva")]
		public string Intra_D_PartitaIva
		{
			get
			{
				if ((this._Intra_D_PartitaIva != null))
				{
					return this._Intra_D_PartitaIva.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_D_PartitaIva != value))
				{
					this._Intra_D_PartitaIva = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_D_RagioneSociale", Name="Intra_D_RagioneSociale")]
		public string Intra_D_RagioneSociale
		{
			get
			{
				if ((this._Intra_D_RagioneSociale != null))
				{
					return this._Intra_D_RagioneSociale.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_D_RagioneSociale != value))
				{
					this._Intra_D_RagioneSociale = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_D_Telefono", Name="Intra_D_Telefono")]
		public string Intra_D_Telefono
		{
			get
			{
				if ((this._Intra_D_Telefono != null))
				{
					return this._Intra_D_Telefono.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_D_Telefono != value))
				{
					this._Intra_D_Telefono = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Byte column passed through without conversion, so its value range is 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_Fine", Name="Intra_Fine")]
		public byte Intra_Fine
		{
			get
			{
				return this._Intra_Fine;
			}
			set
			{
				if ((this._Intra_Fine != value))
				{
					this._Intra_Fine = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_P_CAP", Name="Intra_P_CAP")]
		public string Intra_P_CAP
		{
			get
			{
				if ((this._Intra_P_CAP != null))
				{
					return this._Intra_P_CAP.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_P_CAP != value))
				{
					this._Intra_P_CAP = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// ThisKey of Ref_Nazione_INTRA_P and first half of the pair behind Ref_Provincia_INTRA_P.
		/// It keeps input exactly apart from mapping null or "" to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_P_Cd_Nazione", Name="Intra_P_Cd_Nazione")]
		public string Intra_P_Cd_Nazione
		{
			get
			{
				if ((this._Intra_P_Cd_Nazione != null))
				{
					return this._Intra_P_Cd_Nazione;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_P_Cd_Nazione != value))
				{
					this._Intra_P_Cd_Nazione = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// Second half of the pair behind Ref_Provincia_INTRA_P, paired with Intra_P_Cd_Nazione.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_P_Cd_Provincia", Name="Intra_P_Cd_Provincia")]
		public string Intra_P_Cd_Provincia
		{
			get
			{
				if ((this._Intra_P_Cd_Provincia != null))
				{
					return this._Intra_P_Cd_Provincia;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_P_Cd_Provincia != value))
				{
					this._Intra_P_Cd_Provincia = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_P_Indirizzo", Name="Intra_P_Indirizzo")]
		public string Intra_P_Indirizzo
		{
			get
			{
				if ((this._Intra_P_Indirizzo != null))
				{
					return this._Intra_P_Indirizzo.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_P_Indirizzo != value))
				{
					this._Intra_P_Indirizzo = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_P_Localita", Name="Intra_P_Localita")]
		public string Intra_P_Localita
		{
			get
			{
				if ((this._Intra_P_Localita != null))
				{
					return this._Intra_P_Localita.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_P_Localita != value))
				{
					this._Intra_P_Localita = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_P_RagioneSociale", Name="Intra_P_RagioneSociale")]
		public string Intra_P_RagioneSociale
		{
			get
			{
				if ((this._Intra_P_RagioneSociale != null))
				{
					return this._Intra_P_RagioneSociale.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_P_RagioneSociale != value))
				{
					this._Intra_P_RagioneSociale = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_P_Telefono", Name="Intra_P_Telefono")]
		public string Intra_P_Telefono
		{
			get
			{
				if ((this._Intra_P_Telefono != null))
				{
					return this._Intra_P_Telefono.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Intra_P_Telefono != value))
				{
					this._Intra_P_Telefono = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Unlike most text properties, this one passes the field through in both directions. A
		/// NULL column reads as null, "" is stored as "", and trailing spaces are kept, so callers
		/// that concatenate or compare it must allow for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_PeriodoAcq", Name="Intra_PeriodoAcq")]
		public string Intra_PeriodoAcq
		{
			get
			{
				return this._Intra_PeriodoAcq;
			}
			set
			{
				if ((this._Intra_PeriodoAcq != value))
				{
					this._Intra_PeriodoAcq = value;
				}
			}
		}
		
		/// <summary>
		/// Same pass-through as Intra_PeriodoAcq: there is no null-to-empty mapping and no
		/// trimming, so the value can be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_PeriodoVen", Name="Intra_PeriodoVen")]
		public string Intra_PeriodoVen
		{
			get
			{
				return this._Intra_PeriodoVen;
			}
			set
			{
				if ((this._Intra_PeriodoVen != value))
				{
					this._Intra_PeriodoVen = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int passed through. A null value and a NULL column are the same state here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intra_Progressivo", Name="Intra_Progressivo")]
		public System.Nullable<int> Intra_Progressivo
		{
			get
			{
				return this._Intra_Progressivo;
			}
			set
			{
				if ((this._Intra_Progressivo != value))
				{
					this._Intra_Progressivo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localita", Name="Localita")]
		public string Localita
		{
			get
			{
				if ((this._Localita != null))
				{
					return this._Localita.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Localita != value))
				{
					this._Localita = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// TrimEnd removes only trailing whitespace. So "  text  " is stored and returned as "
		/// text", with its leading spaces intact.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_Ditta", Name="Note_Ditta")]
		public string Note_Ditta
		{
			get
			{
				if ((this._Note_Ditta != null))
				{
					return this._Note_Ditta.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Note_Ditta != value))
				{
					this._Note_Ditta = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroCivico", Name="NumeroCivico")]
		public string NumeroCivico
		{
			get
			{
				if ((this._NumeroCivico != null))
				{
					return this._NumeroCivico.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._NumeroCivico != value))
				{
					this._NumeroCivico = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Because the getter trims, two rows whose stored values differ only in trailing spaces
		/// read back as equal strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartitaIva", Name="PartitaIva")]
		public string PartitaIva
		{
			get
			{
				if ((this._PartitaIva != null))
				{
					return this._PartitaIva.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._PartitaIva != value))
				{
					this._PartitaIva = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RagioneSociale", Name="RagioneSociale")]
		public string RagioneSociale
		{
			get
			{
				if ((this._RagioneSociale != null))
				{
					return this._RagioneSociale.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._RagioneSociale != value))
				{
					this._RagioneSociale = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegimeIva", Name="RegimeIva")]
		public string RegimeIva
		{
			get
			{
				if ((this._RegimeIva != null))
				{
					return this._RegimeIva;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._RegimeIva != value))
				{
					this._RegimeIva = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegistroImpreseLocalita", Name="RegistroImpreseLocalita")]
		public string RegistroImpreseLocalita
		{
			get
			{
				if ((this._RegistroImpreseLocalita != null))
				{
					return this._RegistroImpreseLocalita.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._RegistroImpreseLocalita != value))
				{
					this._RegistroImpreseLocalita = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegistroImpreseNumero", Name="RegistroImpreseNumero")]
		public string RegistroImpreseNumero
		{
			get
			{
				if ((this._RegistroImpreseNumero != null))
				{
					return this._RegistroImpreseNumero.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._RegistroImpreseNumero != value))
				{
					this._RegistroImpreseNumero = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Plain bool column with no conversion. It is false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reserved_1", Name="Reserved_1")]
		public bool Reserved_1
		{
			get
			{
				return this._Reserved_1;
			}
			set
			{
				if ((this._Reserved_1 != value))
				{
					this._Reserved_1 = value;
				}
			}
		}
		
		/// <summary>
		/// The three SCGiornoFisso columns behave the same way: bytes passed through unchanged,
		/// limited to 0 to 255.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono", Name="Telefono")]
		public string Telefono
		{
			get
			{
				if ((this._Telefono != null))
				{
					return this._Telefono.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Telefono != value))
				{
					this._Telefono = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Raw pass-through like Intra_PeriodoAcq: it may read back as null, and "" is kept as ""
		/// rather than becoming null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDitta", Name="TipoDitta")]
		public string TipoDitta
		{
			get
			{
				return this._TipoDitta;
			}
			set
			{
				if ((this._TipoDitta != value))
				{
					this._TipoDitta = value;
				}
			}
		}
		
		/// <summary>
		/// Trimmed text. Only trailing whitespace is removed, and the content is not otherwise
		/// checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", Name="Url")]
		public string Url
		{
			get
			{
				if ((this._Url != null))
				{
					return this._Url.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Url != value))
				{
					this._Url = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// ThisKey of Ref_Do_WebB2B. It is not trimmed, and null or "" is stored as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2B_Cd_DO", Name="WebB2B_Cd_DO")]
		public string WebB2B_Cd_DO
		{
			get
			{
				if ((this._WebB2B_Cd_DO != null))
				{
					return this._WebB2B_Cd_DO;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._WebB2B_Cd_DO != value))
				{
					this._WebB2B_Cd_DO = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// The four WebB2C_Cd_Lingua columns share the non-trimming rule: input is kept exactly
		/// except that null or "" is stored as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2C_Cd_Lingua_DE", Name="WebB2C_Cd_Lingua_DE")]
		public string WebB2C_Cd_Lingua_DE
		{
			get
			{
				if ((this._WebB2C_Cd_Lingua_DE != null))
				{
					return this._WebB2C_Cd_Lingua_DE;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._WebB2C_Cd_Lingua_DE != value))
				{
					this._WebB2C_Cd_Lingua_DE = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2C_Cd_Lingua_ES", Name="WebB2C_Cd_Lingua_ES")]
		public string WebB2C_Cd_Lingua_ES
		{
			get
			{
				if ((this._WebB2C_Cd_Lingua_ES != null))
				{
					return this._WebB2C_Cd_Lingua_ES;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._WebB2C_Cd_Lingua_ES != value))
				{
					this._WebB2C_Cd_Lingua_ES = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2C_Cd_Lingua_FR", Name="WebB2C_Cd_Lingua_FR")]
		public string WebB2C_Cd_Lingua_FR
		{
			get
			{
				if ((this._WebB2C_Cd_Lingua_FR != null))
				{
					return this._WebB2C_Cd_Lingua_FR;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._WebB2C_Cd_Lingua_FR != value))
				{
					this._WebB2C_Cd_Lingua_FR = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2C_Cd_Lingua_UK", Name="WebB2C_Cd_Lingua_UK")]
		public string WebB2C_Cd_Lingua_UK
		{
			get
			{
				if ((this._WebB2C_Cd_Lingua_UK != null))
				{
					return this._WebB2C_Cd_Lingua_UK;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._WebB2C_Cd_Lingua_UK != value))
				{
					this._WebB2C_Cd_Lingua_UK = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// ThisKey of Ref_LS_WebB2C, matched against Cd_LS.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2C_Cd_LS", Name="WebB2C_Cd_LS")]
		public string WebB2C_Cd_LS
		{
			get
			{
				if ((this._WebB2C_Cd_LS != null))
				{
					return this._WebB2C_Cd_LS;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._WebB2C_Cd_LS != value))
				{
					this._WebB2C_Cd_LS = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// The setter stores the given Binary reference itself, and null leaves the column NULL.
		/// The matching Type column is a separate property and is not updated here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2C_LogoPict1Raw", Name="WebB2C_LogoPict1Raw")]
		public System.Data.Linq.Binary WebB2C_LogoPict1Raw
		{
			get
			{
				return this._WebB2C_LogoPict1Raw;
			}
			set
			{
				if ((this._WebB2C_LogoPict1Raw != value))
				{
					this._WebB2C_LogoPict1Raw = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2C_LogoPict1Type", Name="WebB2C_LogoPict1Type")]
		public string WebB2C_LogoPict1Type
		{
			get
			{
				if ((this._WebB2C_LogoPict1Type != null))
				{
					return this._WebB2C_LogoPict1Type;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._WebB2C_LogoPict1Type != value))
				{
					this._WebB2C_LogoPict1Type = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// Same pass-through as WebB2C_LogoPict1Raw, with WebB2C_LogoPict2Type set on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2C_LogoPict2Raw", Name="WebB2C_LogoPict2Raw")]
		public System.Data.Linq.Binary WebB2C_LogoPict2Raw
		{
			get
			{
				return this._WebB2C_LogoPict2Raw;
			}
			set
			{
				if ((this._WebB2C_LogoPict2Raw != value))
				{
					this._WebB2C_LogoPict2Raw = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2C_LogoPict2Type", Name="WebB2C_LogoPict2Type")]
		public string WebB2C_LogoPict2Type
		{
			get
			{
				if ((this._WebB2C_LogoPict2Type != null))
				{
					return this._WebB2C_LogoPict2Type;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._WebB2C_LogoPict2Type != value))
				{
					this._WebB2C_LogoPict2Type = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// Same pass-through as the logo columns, with WebB2C_PartPict1Type set on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2C_PartPict1Raw", Name="WebB2C_PartPict1Raw")]
		public System.Data.Linq.Binary WebB2C_PartPict1Raw
		{
			get
			{
				return this._WebB2C_PartPict1Raw;
			}
			set
			{
				if ((this._WebB2C_PartPict1Raw != value))
				{
					this._WebB2C_PartPict1Raw = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2C_PartPict1Type", Name="WebB2C_PartPict1Type")]
		public string WebB2C_PartPict1Type
		{
			get
			{
				if ((this._WebB2C_PartPict1Type != null))
				{
					return this._WebB2C_PartPict1Type;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._WebB2C_PartPict1Type != value))
				{
					this._WebB2C_PartPict1Type = ((value == null) || (value == string.Empty)) ? null : value;
				}
			}
		}
		
		/// <summary>
		/// Trimmed text column following the CAP rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2CDesc1", Name="WebB2CDesc1")]
		public string WebB2CDesc1
		{
			get
			{
				if ((this._WebB2CDesc1 != null))
				{
					return this._WebB2CDesc1.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._WebB2CDesc1 != value))
				{
					this._WebB2CDesc1 = ((value == null) || (value == string.Empty)) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2CStyle", Name="WebB2CStyle")]
		public string WebB2CStyle
		{
			// Like the other trimmed text properties, this getter returns an empty string for a
			// stored null and trims any other stored value.
			get
			{
				if ((this._WebB2CStyle != null))
				{
					return this._WebB2CStyle.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._WebB2CStyle != value))
				{
					this._WebB2CStyle = value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Byte column passed through, so its value range is 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2CStyle_Cols", Name="WebB2CStyle_Cols")]
		public byte WebB2CStyle_Cols
		{
			get
			{
				return this._WebB2CStyle_Cols;
			}
			set
			{
				if ((this._WebB2CStyle_Cols != value))
				{
					this._WebB2CStyle_Cols = value;
				}
			}
		}
		
		/// <summary>
		/// Foreign-key association from WebB2B_Cd_DO to Cd_DO. The EntityRef is a struct, and the
		/// setter assigns Entity through the field itself rather than a copy, so the change sticks.
		/// The setter only replaces the entity; it does not write WebB2B_Cd_DO itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Ditta_WebB2B_Cd_Do", Storage="_Ref_Do_WebB2B", ThisKey="WebB2B_Cd_DO", OtherKey="Cd_DO", IsForeignKey=true)]
		public DO Ref_Do_WebB2B
		{
			get
			{
				return this._Ref_Do_WebB2B.Entity;
			}
			set
			{
				this._Ref_Do_WebB2B.Entity = value;
			}
		}
		
		/// <summary>
		/// Association from WebB2C_Cd_LS to Cd_LS. As with the other references, setting it does
		/// not write the key property here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Ditta_LS", Storage="_Ref_LS_WebB2C", ThisKey="WebB2C_Cd_LS", OtherKey="Cd_LS", IsForeignKey=true)]
		public LS Ref_LS_WebB2C
		{
			get
			{
				return this._Ref_LS_WebB2C.Entity;
			}
			set
			{
				this._Ref_LS_WebB2C.Entity = value;
			}
		}
		
		/// <summary>
		/// Association from Cd_Nazione to Nazione.Cd_Nazione. It shares Cd_Nazione with
		/// Ref_Provincia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Ditta_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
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
		/// Association through Intra_D_Cd_Nazione. It can resolve to the same Nazione row as the
		/// other Nazione references when the codes match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Ditta_INTRA_D_Cd_Nazione", Storage="_Ref_Nazione_INTRA_D", ThisKey="Intra_D_Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_INTRA_D
		{
			get
			{
				return this._Ref_Nazione_INTRA_D.Entity;
			}
			set
			{
				this._Ref_Nazione_INTRA_D.Entity = value;
			}
		}
		
		/// <summary>
		/// Association through Intra_P_Cd_Nazione, independent of the Intra_D pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Ditta_INTRA_P_Cd_Nazione", Storage="_Ref_Nazione_INTRA_P", ThisKey="Intra_P_Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_INTRA_P
		{
			get
			{
				return this._Ref_Nazione_INTRA_P.Entity;
			}
			set
			{
				this._Ref_Nazione_INTRA_P.Entity = value;
			}
		}
		
		/// <summary>
		/// Association through F_Cd_NazioneNascita, which also feeds the first half of
		/// Ref_Provincia_Nascita_F.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Ditta_F_Cd_NazioneNascita", Storage="_Ref_Nazione_Nascita_F", ThisKey="F_Cd_NazioneNascita", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Nascita_F
		{
			get
			{
				return this._Ref_Nazione_Nascita_F.Entity;
			}
			set
			{
				this._Ref_Nazione_Nascita_F.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite association: ThisKey and OtherKey list two columns each, matched in order.
		/// Cd_Nazione goes to Cd_Nazione and Cd_Provincia goes to Cd_Provincia, so both values must
		/// match one Provincia row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Ditta_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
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
		/// Composite association over Intra_D_Cd_Nazione and Intra_D_Cd_Provincia, matched in order
		/// against Provincia's two code columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Ditta_INTRA_D_Provincia", Storage="_Ref_Provincia_INTRA_D", ThisKey="Intra_D_Cd_Nazione,Intra_D_Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_INTRA_D
		{
			get
			{
				return this._Ref_Provincia_INTRA_D.Entity;
			}
			set
			{
				this._Ref_Provincia_INTRA_D.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite association over Intra_P_Cd_Nazione and Intra_P_Cd_Provincia, matched in the
		/// same order as Ref_Provincia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Ditta_INTRA_P_Provincia", Storage="_Ref_Provincia_INTRA_P", ThisKey="Intra_P_Cd_Nazione,Intra_P_Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_INTRA_P
		{
			get
			{
				return this._Ref_Provincia_INTRA_P.Entity;
			}
			set
			{
				this._Ref_Provincia_INTRA_P.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite association over F_Cd_NazioneNascita and F_Cd_ProvinciaNascita, mapped to
		/// Cd_Nazione and Cd_Provincia in that order.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Ditta_F_ProvinciaNascita", Storage="_Ref_Provincia_Nascita_F", ThisKey="F_Cd_NazioneNascita,F_Cd_ProvinciaNascita", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Nascita_F
		{
			get
			{
				return this._Ref_Provincia_Nascita_F.Entity;
			}
			set
			{
				this._Ref_Provincia_Nascita_F.Entity = value;
			}
		}
	}
    
    
	public partial class Ditta
	{
         /// <summary>
         /// Static, so one list serves every Ditta instance. Its single entry names the column
         /// whose value PrimaryKey2 returns at the same position.
         /// </summary>
         public static List<string> PrimaryKey0 = new List<string>() {"Id_Ditta"};
}
}

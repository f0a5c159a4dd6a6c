/*
 * Maps one row of the DOTes table to an object for LINQ to SQL. Each Column attribute ties a
 * property to a column through the private field named in Storage, and each Association attribute
 * ties key properties of this class to a related entity held in an EntityRef. LINQ to SQL loads
 * and saves through those fields directly, so the property bodies only shape values that pass
 * through code: most optional code strings read as "" when the field is null and are stored as
 * null when assigned "", and a few text columns also drop trailing blanks. Columns marked
 * IsDbGenerated get their values from the database, not from what code assigns. Related rows are
 * reached through the Ref_ properties, whose keys are the Cd_ and Id_ properties of this same
 * class.
 */
namespace Vallarex.Calbenix.Dranotra.QDM 
{ 
	using System;
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Data.Linq.SqlClient;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	using System.Xml.Linq;

	/// <summary>
	/// The class has no base type and implements no change-notification interface. LINQ to SQL
	/// therefore finds edits by comparing each tracked object against a copy of the values it saw
	/// at load time, not through anything the setters raise.
	/// </summary>
	[global::System.Serializable]
	[Table(Name="DOTes")]
	public class DOTes
	{
		/// <summary>
		/// These fields are the Storage targets named in the Column attributes. LINQ to SQL writes
		/// query results into them directly and skips the setters, so a loaded value is not trimmed
		/// or mapped from "" to null. Only the getters shape it, at read time.
		/// </summary>
		private int _Id_DOTes;
		private decimal _AbbuonoV;
		private decimal _AccontoFissoV;
		private decimal _AccontoPerc;
		private decimal _AccontoV;
		/// <summary>
		/// When set through the BicCode property this holds null rather than "", because the setter
		/// maps "" to null. A value loaded from the column is kept exactly as the database returned
		/// it.
		/// </summary>
		private string _BicCode;
		private decimal _Cambio;
		private string _Cd_AbiCab;
		private string _Cd_Agente_1;
		private string _Cd_Agente_2;
		private string _Cd_Aliquota_E;
		private string _Cd_CF;
		private string _Cd_CF_Fatt;
		private string _Cd_CF_Fatt_R;
		private string _Cd_CFDest;
		private string _Cd_CFSede;
		private string _Cd_CFZona;
		private string _Cd_CGConto_Banca;
		private string _Cd_CN;
		private string _Cd_DO;
		private string _Cd_DOAspBene;
		private string _Cd_DOCaricatore;
		private string _Cd_DOCommittente;
		private string _Cd_DOLuogoCarico;
		private string _Cd_DOLuogoScarico;
		private string _Cd_DOPorto;
		private string _Cd_DOProprietarioMerce;
		private string _Cd_DOSottoCommessa;
		private string _Cd_DOSped;
		private string _Cd_DOTrasporto;
		private string _Cd_DOVettore_1;
		private string _Cd_DOVettore_2;
		private string _Cd_LS_1;
		private string _Cd_LS_2;
		private string _Cd_LS_C;
		private string _Cd_MGCausale;
		private string _Cd_MGEsercizio;
		private string _Cd_PG;
		private string _Cd_VL;
		private bool _CGCorrispondenzaIvaMerce;
		private string _CliFor;
		private int _Colli;
		private bool _Contabile;
		/// <summary>
		/// The nullable dates stay null when their column is NULL. DataDoc is the only plain
		/// DateTime among them, and it holds default(DateTime) until it is loaded or assigned.
		/// </summary>
		private System.Nullable<System.DateTime> _DataConsegna;
		private System.DateTime _DataDoc;
		private System.Nullable<System.DateTime> _DataDocRif;
		private System.Nullable<System.DateTime> _DataPag;
		/// <summary>
		/// Both decimal-count fields are bytes, so any value assigned must lie between 0 and 255.
		/// </summary>
		private byte _Decimali;
		private byte _DecimaliPrzUn;
		private int _DOBitMask;
		private string _EsAnno;
		private bool _Esecutivo;
		private string _Iban;
		private bool _IvaSospesa;
		private bool _MagAFlag;
		private bool _MagPFlag;
		private bool _Modificabile;
		private string _NotePiede;
		/// <summary>
		/// The XML columns are held as XElement trees, and null means the column is NULL.
		/// </summary>
		private System.Xml.Linq.XElement _NoteXML;
		private string _NumeroDoc;
		private int _NumeroDocI;
		private string _NumeroDocRif;
		private decimal _PesoLordo;
		private decimal _PesoNetto;
		private bool _Prelevabile;
		private string _Reserved_1;
		/// <summary>
		/// The row counters are shorts, so each ranges from -32768 to 32767.
		/// </summary>
		private short _Righe;
		private short _RigheEvadibili;
		private short _RigheMerce;
		private short _RigheMerceEvadibili;
		private short _RigheSpesa;
		private short _RigheSpesaEvadibili;
		private string _ScontoCassa;
		private System.Xml.Linq.XElement _SdTAltro;
		private short _SegnoDocumento;
		private string _TipoDocumento;
		private byte _TipoFattura;
		private System.Nullable<System.DateTime> _TrasportoDataora;
		private bool _UE;
		private System.Nullable<System.DateTime> _Vettore1DataOra;
		private System.Nullable<System.DateTime> _Vettore2DataOra;
		private decimal _VolumeTotale;

		/// <summary>
		/// Each EntityRef is a struct left at its default by the empty constructor. LINQ to SQL
		/// finds it through the Storage name in the matching Association attribute. For a row it
		/// loads with deferred loading on, it arranges for the related entity to be fetched the
		/// first time Entity is read.
		/// </summary>
		private System.Data.Linq.EntityRef<Agente> _Ref_Agente_1;

		private System.Data.Linq.EntityRef<Agente> _Ref_Agente_2;

		private System.Data.Linq.EntityRef<Aliquota> _Ref_Aliquota_E;

		private System.Data.Linq.EntityRef<Banca> _Ref_CGConto_Banca;

		private System.Data.Linq.EntityRef<CF> _Ref_CF;

		private System.Data.Linq.EntityRef<CF> _Ref_CF_Fatt;

		private System.Data.Linq.EntityRef<CFDest> _Ref_CFDest;

		private System.Data.Linq.EntityRef<CFSede> _Ref_CFSede;

		private System.Data.Linq.EntityRef<CFZona> _Ref_CFZona;

		private System.Data.Linq.EntityRef<CN> _Ref_CN;

		private System.Data.Linq.EntityRef<DO> _Ref_DO;

		private System.Data.Linq.EntityRef<DOAspBene> _Ref_DOAspBene;

		private System.Data.Linq.EntityRef<DOPorto> _Ref_DOPorto;

		/// <summary>
		/// Five of these references share the DOSdTAnag type. Each has its own key column on this
		/// row, and all five match the same Cd_DOSdTAnag member on the other side.
		/// </summary>
		private System.Data.Linq.EntityRef<DOSdTAnag> _Ref_DoCaricatore;

		private System.Data.Linq.EntityRef<DOSdTAnag> _Ref_DOCommittente;

		private System.Data.Linq.EntityRef<DOSdTAnag> _Ref_DoLuogoCarico;

		private System.Data.Linq.EntityRef<DOSdTAnag> _Ref_DoLuogoScarico;

		private System.Data.Linq.EntityRef<DOSdTAnag> _Ref_DoProprietarioMerce;

		private System.Data.Linq.EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;

		private System.Data.Linq.EntityRef<DOSped> _Ref_DOSped;

		private System.Data.Linq.EntityRef<DOTrasporto> _Ref_DOTrasporto;

		private System.Data.Linq.EntityRef<DOVettore> _Ref_DOVettore_1;

		private System.Data.Linq.EntityRef<DOVettore> _Ref_DOVettore_2;

		private System.Data.Linq.EntityRef<LS> _Ref_LS_1;

		private System.Data.Linq.EntityRef<LS> _Ref_LS_2;

		private System.Data.Linq.EntityRef<LS> _Ref_LS_C;

		private System.Data.Linq.EntityRef<MGCausale> _Ref_MGCausale;

		private System.Data.Linq.EntityRef<MGEsercizio> _Ref_MGEsercizio;

		private System.Data.Linq.EntityRef<PG> _Ref_PG;
		
		private System.Data.Linq.EntityRef<VL> _Ref_VL;


		/// <summary>
		/// This reference is the reverse side of a one-to-one link. The key lives on the DOTotali
		/// row, which carries this header's Id_DOTes.
		/// </summary>
		private System.Data.Linq.EntityRef<DOTotali> _Ref_DOTotali;

		/// <summary>
		/// This is a single static list shared by every instance. It names the key column, whereas
		/// PrimaryKey2 carries the key's current value.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>(){"Id_DOTes"};

		/// <summary>
		/// Each read builds a new one-element array that boxes the current Id_DOTes. For a header
		/// not yet inserted, that element is 0.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return new object[]{Id_DOTes};
			}
		}
		/// <summary>
		/// The database assigns the key on insert, and LINQ to SQL writes it back into _Id_DOTes
		/// after SubmitChanges. Until then it stays 0, and any value assigned before insert is not
		/// sent.
		/// </summary>
		[Column(Name="Id_DOTes", Storage="_Id_DOTes", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				// The inequality test only skips storing an identical value, and nothing else runs
				// when the value changes. The same holds for every Column setter in this class.
				if ((this._Id_DOTes != value))
				{
					this._Id_DOTes = value;
				}
			}
		}
		
		[Column(Name="AbbuonoV", Storage="_AbbuonoV")]
		public decimal AbbuonoV
		{
			get
			{
				return this._AbbuonoV;
			}
			set
			{
				// Decimal equality ignores scale. With 1.0m stored, assigning 1.00m compares
				// equal, so the stored 1.0m is kept.
				if ((this._AbbuonoV != value))
				{
					this._AbbuonoV = value;
				}
			}
		}
		
		[Column(Name="AccontoFissoV", Storage="_AccontoFissoV")]
		public decimal AccontoFissoV
		{
			get
			{
				return this._AccontoFissoV;
			}
			set
			{
				if ((this._AccontoFissoV != value))
				{
					this._AccontoFissoV = value;
				}
			}
		}
		
		[Column(Name="AccontoPerc", Storage="_AccontoPerc")]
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
		
		[Column(Name="AccontoV", Storage="_AccontoV")]
		public decimal AccontoV
		{
			get
			{
				return this._AccontoV;
			}
			set
			{
				if ((this._AccontoV != value))
				{
					this._AccontoV = value;
				}
			}
		}
		
		[Column(Name="BicCode", Storage="_BicCode")]
		public string BicCode
		{
			get
			{
				// A null field, which is what a NULL column or a fresh instance gives, reads as
				// "", so callers never get null from this property.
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
				if ((this._BicCode != value))
				{
					// Worked case: assigning "" stores null and the getter then returns "".
					// Assigning null also stores null, because null does not equal string.Empty.
					// Either way a save writes NULL, never an empty string.
					this._BicCode = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cambio", Storage="_Cambio")]
		public decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				if ((this._Cambio != value))
				{
					this._Cambio = value;
				}
			}
		}
		
		[Column(Name="Cd_AbiCab", Storage="_Cd_AbiCab", IsDbGenerated=true)]
		public string Cd_AbiCab
		{
			get
			{
				// A null field reads as "", and a null value is stored as null. Trailing blanks
				// are removed, as from a fixed-width column: "0123   " becomes "0123".
				return (this._Cd_AbiCab != null) ? this._Cd_AbiCab.TrimEnd() : string.Empty;
			}
			set
			{
				// Assigning "" stores "" here, not null, unlike the Cd_ codes that map "" to null.
				// "   " likewise trims to "" and is kept. The IsDbGenerated flag means a save does
				// not send this value.
				if ((this._Cd_AbiCab != value))
				{
					this._Cd_AbiCab = (value == null) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// This column is the ThisKey of Ref_Agente_1. Changing it does not load or replace an
		/// Agente object already held in the EntityRef.
		/// </summary>
		[Column(Name="Cd_Agente_1", Storage="_Cd_Agente_1")]
		public string Cd_Agente_1
		{
			get
			{
				if (this._Cd_Agente_1 != null)
				{
					return this._Cd_Agente_1;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// The getter and setter together make "" and null interchangeable from outside.
				// Reading after assigning either one gives "", while the field holds null.
				if ((this._Cd_Agente_1 != value))
				{
					this._Cd_Agente_1 = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_Agente_2", Storage="_Cd_Agente_2")]
		public string Cd_Agente_2
		{
			get
			{
				if (this._Cd_Agente_2 != null)
				{
					return this._Cd_Agente_2;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_Agente_2 != value))
				{
					this._Cd_Agente_2 = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_Aliquota_E", Storage="_Cd_Aliquota_E")]
		public string Cd_Aliquota_E
		{
			get
			{
				if (this._Cd_Aliquota_E != null)
				{
					return this._Cd_Aliquota_E;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_Aliquota_E != value))
				{
					this._Cd_Aliquota_E = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		/// <summary>
		/// This getter has no null-to-"" mapping, so a null field reads back as null. Cd_CF is also
		/// the first half of the two-column keys of Ref_CFDest and Ref_CFSede, so both of those
		/// associations match on it.
		/// </summary>
		[Column(Name="Cd_CF", Storage="_Cd_CF")]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF;
			}
			set
			{
				if ((this._Cd_CF != value))
				{
					this._Cd_CF = value;
				}
			}
		}
		
		[Column(Name="Cd_CF_Fatt", Storage="_Cd_CF_Fatt")]
		public string Cd_CF_Fatt
		{
			get
			{
				if (this._Cd_CF_Fatt != null)
				{
					return this._Cd_CF_Fatt;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CF_Fatt != value))
				{
					this._Cd_CF_Fatt = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		/// <summary>
		/// The database supplies this column on save, and the getter returns the raw field, null
		/// included.
		/// </summary>
		[Column(Name="Cd_CF_Fatt_R", Storage="_Cd_CF_Fatt_R", IsDbGenerated=true)]
		public string Cd_CF_Fatt_R
		{
			get
			{
				return this._Cd_CF_Fatt_R;
			}
			set
			{
				if ((this._Cd_CF_Fatt_R != value))
				{
					this._Cd_CF_Fatt_R = value;
				}
			}
		}
		
		[Column(Name="Cd_CFDest", Storage="_Cd_CFDest")]
		public string Cd_CFDest
		{
			get
			{
				if (this._Cd_CFDest != null)
				{
					return this._Cd_CFDest;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CFDest != value))
				{
					this._Cd_CFDest = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_CFSede", Storage="_Cd_CFSede")]
		public string Cd_CFSede
		{
			get
			{
				if (this._Cd_CFSede != null)
				{
					return this._Cd_CFSede;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CFSede != value))
				{
					this._Cd_CFSede = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_CFZona", Storage="_Cd_CFZona")]
		public string Cd_CFZona
		{
			get
			{
				if (this._Cd_CFZona != null)
				{
					return this._Cd_CFZona;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CFZona != value))
				{
					this._Cd_CFZona = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_CGConto_Banca", Storage="_Cd_CGConto_Banca")]
		public string Cd_CGConto_Banca
		{
			get
			{
				if (this._Cd_CGConto_Banca != null)
				{
					return this._Cd_CGConto_Banca;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CGConto_Banca != value))
				{
					this._Cd_CGConto_Banca = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		/// <summary>
		/// The flag is IsDbGenerated, yet the setter still maps "" to null. That mapping only
		/// shapes the in-memory value, since LINQ to SQL does not send generated columns on insert.
		/// It is also the ThisKey of Ref_CN.
		/// </summary>
		[Column(Name="Cd_CN", Storage="_Cd_CN", IsDbGenerated=true)]
		public string Cd_CN
		{
			get
			{
				if (this._Cd_CN != null)
				{
					return this._Cd_CN;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CN != value))
				{
					this._Cd_CN = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		/// <summary>
		/// This is the ThisKey of Ref_DO. As with Cd_CF, there is no mapping, so null is returned
		/// as null.
		/// </summary>
		[Column(Name="Cd_DO", Storage="_Cd_DO")]
		public string Cd_DO
		{
			get
			{
				return this._Cd_DO;
			}
			set
			{
				if ((this._Cd_DO != value))
				{
					this._Cd_DO = value;
				}
			}
		}
		
		[Column(Name="Cd_DOAspBene", Storage="_Cd_DOAspBene")]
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
				if ((this._Cd_DOAspBene != value))
				{
					this._Cd_DOAspBene = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_DOCaricatore", Storage="_Cd_DOCaricatore")]
		public string Cd_DOCaricatore
		{
			get
			{
				if (this._Cd_DOCaricatore != null)
				{
					return this._Cd_DOCaricatore;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_DOCaricatore != value))
				{
					this._Cd_DOCaricatore = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_DOCommittente", Storage="_Cd_DOCommittente")]
		public string Cd_DOCommittente
		{
			get
			{
				if (this._Cd_DOCommittente != null)
				{
					return this._Cd_DOCommittente;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_DOCommittente != value))
				{
					this._Cd_DOCommittente = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_DOLuogoCarico", Storage="_Cd_DOLuogoCarico")]
		public string Cd_DOLuogoCarico
		{
			get
			{
				if (this._Cd_DOLuogoCarico != null)
				{
					return this._Cd_DOLuogoCarico;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_DOLuogoCarico != value))
				{
					this._Cd_DOLuogoCarico = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_DOLuogoScarico", Storage="_Cd_DOLuogoScarico")]
		public string Cd_DOLuogoScarico
		{
			get
			{
				if (this._Cd_DOLuogoScarico != null)
				{
					return this._Cd_DOLuogoScarico;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_DOLuogoScarico != value))
				{
					this._Cd_DOLuogoScarico = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_DOPorto", Storage="_Cd_DOPorto")]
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
				if ((this._Cd_DOPorto != value))
				{
					this._Cd_DOPorto = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_DOProprietarioMerce", Storage="_Cd_DOProprietarioMerce")]
		public string Cd_DOProprietarioMerce
		{
			get
			{
				if (this._Cd_DOProprietarioMerce != null)
				{
					return this._Cd_DOProprietarioMerce;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_DOProprietarioMerce != value))
				{
					this._Cd_DOProprietarioMerce = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_DOSottoCommessa", Storage="_Cd_DOSottoCommessa")]
		public string Cd_DOSottoCommessa
		{
			get
			{
				if (this._Cd_DOSottoCommessa != null)
				{
					// Worked case: a field holding "AB  " reads as "AB" whatever the column's
					// width.
					return this._Cd_DOSottoCommessa.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// Assigning "   " passes the null/"" test and then trims to "", so the field holds
				// "" rather than null. It still reads as "", but a save writes an empty string,
				// not NULL.
				if ((this._Cd_DOSottoCommessa != value))
				{
					// The null test comes before TrimEnd, so null is accepted here, unlike
					// ScontoCassa.
					this._Cd_DOSottoCommessa = (((value == null) 
								|| (value == string.Empty)) 
								? null 
								: value.TrimEnd());
				}
			}
		}
		
		[Column(Name="Cd_DOSped", Storage="_Cd_DOSped")]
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
				if ((this._Cd_DOSped != value))
				{
					this._Cd_DOSped = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_DOTrasporto", Storage="_Cd_DOTrasporto")]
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
				if ((this._Cd_DOTrasporto != value))
				{
					this._Cd_DOTrasporto = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_DOVettore_1", Storage="_Cd_DOVettore_1")]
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
				if ((this._Cd_DOVettore_1 != value))
				{
					this._Cd_DOVettore_1 = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_DOVettore_2", Storage="_Cd_DOVettore_2")]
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
				if ((this._Cd_DOVettore_2 != value))
				{
					this._Cd_DOVettore_2 = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_LS_1", Storage="_Cd_LS_1")]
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
				if ((this._Cd_LS_1 != value))
				{
					this._Cd_LS_1 = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_LS_2", Storage="_Cd_LS_2")]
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
				if ((this._Cd_LS_2 != value))
				{
					this._Cd_LS_2 = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_LS_C", Storage="_Cd_LS_C")]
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
				if ((this._Cd_LS_C != value))
				{
					this._Cd_LS_C = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_MGCausale", Storage="_Cd_MGCausale")]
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
				if ((this._Cd_MGCausale != value))
				{
					this._Cd_MGCausale = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_MGEsercizio", Storage="_Cd_MGEsercizio")]
		public string Cd_MGEsercizio
		{
			get
			{
				if (this._Cd_MGEsercizio != null)
				{
					return this._Cd_MGEsercizio;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_MGEsercizio != value))
				{
					this._Cd_MGEsercizio = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_PG", Storage="_Cd_PG")]
		public string Cd_PG
		{
			get
			{
				if (this._Cd_PG != null)
				{
					return this._Cd_PG;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_PG != value))
				{
					this._Cd_PG = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Cd_VL", Storage="_Cd_VL")]
		public string Cd_VL
		{
			get
			{
				if (this._Cd_VL != null)
				{
					return this._Cd_VL;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_VL != value))
				{
					this._Cd_VL = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="CGCorrispondenzaIvaMerce", Storage="_CGCorrispondenzaIvaMerce")]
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
		
		/// <summary>
		/// Generated by the database and returned raw, so this can be null before the row has been
		/// saved and read back.
		/// </summary>
		[Column(Name="CliFor", Storage="_CliFor", IsDbGenerated=true)]
		public string CliFor
		{
			get
			{
				return this._CliFor;
			}
			set
			{
				if ((this._CliFor != value))
				{
					this._CliFor = value;
				}
			}
		}
		
		[Column(Name="Colli", Storage="_Colli")]
		public int Colli
		{
			get
			{
				return this._Colli;
			}
			set
			{
				if ((this._Colli != value))
				{
					this._Colli = value;
				}
			}
		}
		
		/// <summary>
		/// This bool and the other IsDbGenerated flags take their value from the database. Setting
		/// them in code changes only the in-memory copy until the next refresh.
		/// </summary>
		[Column(Name="Contabile", Storage="_Contabile", IsDbGenerated=true)]
		public bool Contabile
		{
			get
			{
				return this._Contabile;
			}
			set
			{
				if ((this._Contabile != value))
				{
					this._Contabile = value;
				}
			}
		}
		
		[Column(Name="DataConsegna", Storage="_DataConsegna")]
		public System.Nullable<System.DateTime> DataConsegna
		{
			get
			{
				return this._DataConsegna;
			}
			set
			{
				// The lifted inequality treats two nulls as equal and null versus any date as
				// unequal. So assigning null over a date clears it, and assigning null over null
				// does nothing.
				if ((this._DataConsegna != value))
				{
					this._DataConsegna = value;
				}
			}
		}
		
		[Column(Name="DataDoc", Storage="_DataDoc")]
		public System.DateTime DataDoc
		{
			get
			{
				// Never null. A fresh instance returns default(DateTime) until the row is loaded
				// or a value is assigned.
				return this._DataDoc;
			}
			set
			{
				if ((this._DataDoc != value))
				{
					this._DataDoc = value;
				}
			}
		}
		
		[Column(Name="DataDocRif", Storage="_DataDocRif")]
		public System.Nullable<System.DateTime> DataDocRif
		{
			get
			{
				return this._DataDocRif;
			}
			set
			{
				if ((this._DataDocRif != value))
				{
					this._DataDocRif = value;
				}
			}
		}
		
		[Column(Name="DataPag", Storage="_DataPag")]
		public System.Nullable<System.DateTime> DataPag
		{
			get
			{
				return this._DataPag;
			}
			set
			{
				if ((this._DataPag != value))
				{
					this._DataPag = value;
				}
			}
		}
		
		[Column(Name="Decimali", Storage="_Decimali")]
		public byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				// The byte type limits this to 0–255, and any narrowing from an int must happen in
				// the caller.
				if ((this._Decimali != value))
				{
					this._Decimali = value;
				}
			}
		}
		
		[Column(Name="DecimaliPrzUn", Storage="_DecimaliPrzUn")]
		public byte DecimaliPrzUn
		{
			get
			{
				return this._DecimaliPrzUn;
			}
			set
			{
				if ((this._DecimaliPrzUn != value))
				{
					this._DecimaliPrzUn = value;
				}
			}
		}
		
		[Column(Name="DOBitMask", Storage="_DOBitMask")]
		public int DOBitMask
		{
			get
			{
				return this._DOBitMask;
			}
			set
			{
				if ((this._DOBitMask != value))
				{
					// The property stores the int exactly as given and does not interpret
					// individual bits.
					this._DOBitMask = value;
				}
			}
		}
		
		/// <summary>
		/// Generated on the database side, but it still follows the null-to-"" and ""-to-null
		/// mapping of the code strings.
		/// </summary>
		[Column(Name="EsAnno", Storage="_EsAnno", IsDbGenerated=true)]
		public string EsAnno
		{
			get
			{
				if (this._EsAnno != null)
				{
					return this._EsAnno;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._EsAnno != value))
				{
					this._EsAnno = ((value == string.Empty) 
								? null 
								: value);
				}
			}
		}
		
		[Column(Name="Esecutivo", Storage="_Esecutivo")]
		public bool Esecutivo
		{
			get
			{
				return this._Esecutivo;
			}
			set
			{
				if ((this._Esecutivo != value))
				{
					this._Esecutivo = value;
				}
			}
		}
		
		[Column(Name="Iban", Storage="_Iban")]
		public string Iban
		{
			get
			{
				if (this._Iban != null)
				{
					// Trailing blanks from the stored value are removed on each read, because
					// values loaded from the column bypass the setter.
					return this._Iban.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// The incoming value is compared before trimming. With "AB12" stored, assigning
				// "AB12  " differs, passes the test and stores "AB12" again, which leaves the same
				// result.
				if ((this._Iban != value))
				{
					this._Iban = (((value == null) 
								|| (value == string.Empty)) 
								? null 
								: value.TrimEnd());
				}
			}
		}
		
		[Column(Name="IvaSospesa", Storage="_IvaSospesa")]
		public bool IvaSospesa
		{
			get
			{
				return this._IvaSospesa;
			}
			set
			{
				if ((this._IvaSospesa != value))
				{
					this._IvaSospesa = value;
				}
			}
		}
		
		[Column(Name="MagAFlag", Storage="_MagAFlag", IsDbGenerated=true)]
		public bool MagAFlag
		{
			get
			{
				return this._MagAFlag;
			}
			set
			{
				if ((this._MagAFlag != value))
				{
					this._MagAFlag = value;
				}
			}
		}
		
		[Column(Name="MagPFlag", Storage="_MagPFlag", IsDbGenerated=true)]
		public bool MagPFlag
		{
			get
			{
				return this._MagPFlag;
			}
			set
			{
				if ((this._MagPFlag != value))
				{
					this._MagPFlag = value;
				}
			}
		}
		
		[Column(Name="Modificabile", Storage="_Modificabile")]
		public bool Modificabile
		{
			get
			{
				return this._Modificabile;
			}
			set
			{
				if ((this._Modificabile != value))
				{
					this._Modificabile = value;
				}
			}
		}
		
		[Column(Name="NotePiede", Storage="_NotePiede")]
		public string NotePiede
		{
			get
			{
				if (this._NotePiede != null)
				{
					// TrimEnd with no arguments strips all trailing white space, so line breaks at
					// the end of the note are removed along with spaces.
					return this._NotePiede.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._NotePiede != value))
				{
					// null and "" both store null, so a save writes NULL for an empty note. Text
					// made only of white space trims to "" and is stored as "".
					this._NotePiede = (((value == null) 
								|| (value == string.Empty)) 
								? null 
								: value.TrimEnd());
				}
			}
		}
		
		[Column(Name="NoteXML", Storage="_NoteXML")]
		public System.Xml.Linq.XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				// XElement does not overload equality, so this compares references. Assigning a
				// different element with identical content is stored, while changes made inside
				// the element already held do not pass through this setter.
				if ((this._NoteXML != value))
				{
					this._NoteXML = value;
				}
			}
		}
		
		[Column(Name="NumeroDoc", Storage="_NumeroDoc")]
		public string NumeroDoc
		{
			get
			{
				// Read with the same trim-on-read rule as the other trimmed text columns.
				if (this._NumeroDoc != null)
				{
					return this._NumeroDoc.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._NumeroDoc != value))
				{
					this._NumeroDoc = (((value == null) 
								|| (value == string.Empty)) 
								? null 
								: value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// The database fills this int when the row is saved. It is not derived here from
		/// NumeroDoc, and assigning it has no effect on insert.
		/// </summary>
		[Column(Name="NumeroDocI", Storage="_NumeroDocI", IsDbGenerated=true)]
		public int NumeroDocI
		{
			get
			{
				return this._NumeroDocI;
			}
			set
			{
				if ((this._NumeroDocI != value))
				{
					this._NumeroDocI = value;
				}
			}
		}
		
		[Column(Name="NumeroDocRif", Storage="_NumeroDocRif")]
		public string NumeroDocRif
		{
			get
			{
				if (this._NumeroDocRif != null)
				{
					return this._NumeroDocRif.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._NumeroDocRif != value))
				{
					// The rule matches NumeroDoc: null or "" becomes null, anything else is stored
					// with trailing blanks removed.
					this._NumeroDocRif = (((value == null) 
								|| (value == string.Empty)) 
								? null 
								: value.TrimEnd());
				}
			}
		}
		
		[Column(Name="PesoLordo", Storage="_PesoLordo")]
		public decimal PesoLordo
		{
			get
			{
				return this._PesoLordo;
			}
			set
			{
				if ((this._PesoLordo != value))
				{
					this._PesoLordo = value;
				}
			}
		}
		
		[Column(Name="PesoNetto", Storage="_PesoNetto")]
		public decimal PesoNetto
		{
			get
			{
				return this._PesoNetto;
			}
			set
			{
				if ((this._PesoNetto != value))
				{
					this._PesoNetto = value;
				}
			}
		}
		
		[Column(Name="Prelevabile", Storage="_Prelevabile")]
		public bool Prelevabile
		{
			get
			{
				return this._Prelevabile;
			}
			set
			{
				if ((this._Prelevabile != value))
				{
					this._Prelevabile = value;
				}
			}
		}
		
		[Column(Name="Reserved_1", Storage="_Reserved_1")]
		public string Reserved_1
		{
			get
			{
				if (this._Reserved_1 != null)
				{
					// Read with the trim-on-read rule, so padding from a fixed-width column does
					// not reach callers.
					return this._Reserved_1.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Reserved_1 != value))
				{
					// The null test comes before TrimEnd, so null is accepted here and stored as
					// null.
					this._Reserved_1 = (((value == null) 
								|| (value == string.Empty)) 
								? null 
								: value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// Row totals marked IsDbGenerated are filled by the database and read back. RigheMerce,
		/// RigheSpesa and their Evadibili counts below are ordinary columns and are written from
		/// whatever code assigns.
		/// </summary>
		[Column(Name="Righe", Storage="_Righe", IsDbGenerated=true)]
		public short Righe
		{
			get
			{
				return this._Righe;
			}
			set
			{
				if ((this._Righe != value))
				{
					this._Righe = value;
				}
			}
		}
		
		[Column(Name="RigheEvadibili", Storage="_RigheEvadibili", IsDbGenerated=true)]
		public short RigheEvadibili
		{
			get
			{
				return this._RigheEvadibili;
			}
			set
			{
				if ((this._RigheEvadibili != value))
				{
					this._RigheEvadibili = value;
				}
			}
		}
		
		[Column(Name="RigheMerce", Storage="_RigheMerce")]
		public short RigheMerce
		{
			get
			{
				return this._RigheMerce;
			}
			set
			{
				if ((this._RigheMerce != value))
				{
					this._RigheMerce = value;
				}
			}
		}
		
		[Column(Name="RigheMerceEvadibili", Storage="_RigheMerceEvadibili")]
		public short RigheMerceEvadibili
		{
			get
			{
				return this._RigheMerceEvadibili;
			}
			set
			{
				if ((this._RigheMerceEvadibili != value))
				{
					this._RigheMerceEvadibili = value;
				}
			}
		}
		
		[Column(Name="RigheSpesa", Storage="_RigheSpesa")]
		public short RigheSpesa
		{
			get
			{
				return this._RigheSpesa;
			}
			set
			{
				if ((this._RigheSpesa != value))
				{
					this._RigheSpesa = value;
				}
			}
		}
		
		[Column(Name="RigheSpesaEvadibili", Storage="_RigheSpesaEvadibili")]
		public short RigheSpesaEvadibili
		{
			get
			{
				return this._RigheSpesaEvadibili;
			}
			set
			{
				if ((this._RigheSpesaEvadibili != value))
				{
					this._RigheSpesaEvadibili = value;
				}
			}
		}
		
		/// <summary>
		/// This column is trimmed with no null check. Both the field and any
		/// assigned value must be non-null.
		/// </summary>
		[Column(Name="ScontoCassa", Storage="_ScontoCassa")]
		public string ScontoCassa
		{
			get
			{
				// The trim runs on every read because a value loaded from the column goes straight
				// into the field without passing through the setter.
				return this._ScontoCassa.TrimEnd();
			}
			set
			{
				if ((this._ScontoCassa != value))
				{
					this._ScontoCassa = value.TrimEnd();
				}
			}
		}
		
		[Column(Name="SdTAltro", Storage="_SdTAltro")]
		public System.Xml.Linq.XElement SdTAltro
		{
			get
			{
				return this._SdTAltro;
			}
			set
			{
				// The comparison is by reference, as with NoteXML, and null clears the column.
				if ((this._SdTAltro != value))
				{
					this._SdTAltro = value;
				}
			}
		}
		
		/// <summary>
		/// The database supplies this value. It is a short, and nothing here limits it to
		/// particular values.
		/// </summary>
		[Column(Name="SegnoDocumento", Storage="_SegnoDocumento", IsDbGenerated=true)]
		public short SegnoDocumento
		{
			get
			{
				return this._SegnoDocumento;
			}
			set
			{
				if ((this._SegnoDocumento != value))
				{
					this._SegnoDocumento = value;
				}
			}
		}
		
		/// <summary>
		/// The database supplies this value, and it is returned raw, null included, with no
		/// trimming.
		/// </summary>
		[Column(Name="TipoDocumento", Storage="_TipoDocumento", IsDbGenerated=true)]
		public string TipoDocumento
		{
			get
			{
				return this._TipoDocumento;
			}
			set
			{
				if ((this._TipoDocumento != value))
				{
					this._TipoDocumento = value;
				}
			}
		}
		
		[Column(Name="TipoFattura", Storage="_TipoFattura")]
		public byte TipoFattura
		{
			get
			{
				return this._TipoFattura;
			}
			set
			{
				// This is a byte, so the range is 0–255, and the value is stored unchanged.
				if ((this._TipoFattura != value))
				{
					this._TipoFattura = value;
				}
			}
		}
		
		[Column(Name="TrasportoDataora", Storage="_TrasportoDataora")]
		public System.Nullable<System.DateTime> TrasportoDataora
		{
			get
			{
				return this._TrasportoDataora;
			}
			set
			{
				// The same lifted comparison as DataConsegna applies: null equals null, and null
				// differs from any date.
				if ((this._TrasportoDataora != value))
				{
					this._TrasportoDataora = value;
				}
			}
		}
		
		[Column(Name="UE", Storage="_UE", IsDbGenerated=true)]
		public bool UE
		{
			get
			{
				return this._UE;
			}
			set
			{
				if ((this._UE != value))
				{
					this._UE = value;
				}
			}
		}
		
		[Column(Name="Vettore1DataOra", Storage="_Vettore1DataOra")]
		public System.Nullable<System.DateTime> Vettore1DataOra
		{
			get
			{
				return this._Vettore1DataOra;
			}
			set
			{
				if ((this._Vettore1DataOra != value))
				{
					this._Vettore1DataOra = value;
				}
			}
		}
		
		[Column(Name="Vettore2DataOra", Storage="_Vettore2DataOra")]
		public System.Nullable<System.DateTime> Vettore2DataOra
		{
			get
			{
				return this._Vettore2DataOra;
			}
			set
			{
				if ((this._Vettore2DataOra != value))
				{
					this._Vettore2DataOra = value;
				}
			}
		}
		
		[Column(Name="VolumeTotale", Storage="_VolumeTotale")]
		public decimal VolumeTotale
		{
			get
			{
				return this._VolumeTotale;
			}
			set
			{
				// Stored unchanged, so the scale rule for decimal equality described for AbbuonoV
				// applies here as well.
				if ((this._VolumeTotale != value))
				{
					this._VolumeTotale = value;
				}
			}
		}
		
		/// <summary>
		/// ThisKey names this class's Cd_Agente_1 property and OtherKey names Agente's Cd_Agente.
		/// IsForeignKey marks this side as the one holding the key.
		/// </summary>
		[Association(Name="FK_DOTes_Agente_1", Storage="_Ref_Agente_1", ThisKey="Cd_Agente_1", OtherKey="Cd_Agente", IsForeignKey=true)]
		public Agente Ref_Agente_1
		{
			get
			{
				// For a loaded row with deferred loading, the first read queries Agente by the
				// current key and caches the result. For a fresh instance the EntityRef has no
				// source, so this returns null.
				return this._Ref_Agente_1.Entity;
			}
			set
			{
				// Only the EntityRef changes here. Cd_Agente_1 is not written, so reading it right
				// after this assignment returns the key it held before.
				this._Ref_Agente_1.Entity = value;
			}
		}
		
		/// <summary>
		/// This works like Ref_Agente_1 but is keyed on Cd_Agente_2, so one header can reach two
		/// different Agente rows.
		/// </summary>
		[Association(Name="FK_DOTes_Agente_2", Storage="_Ref_Agente_2", ThisKey="Cd_Agente_2", OtherKey="Cd_Agente", IsForeignKey=true)]
		public Agente Ref_Agente_2
		{
			get
			{
				return this._Ref_Agente_2.Entity;
			}
			set
			{
				this._Ref_Agente_2.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_Aliquota_E", Storage="_Ref_Aliquota_E", ThisKey="Cd_Aliquota_E", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_E
		{
			get
			{
				return this._Ref_Aliquota_E.Entity;
			}
			set
			{
				this._Ref_Aliquota_E.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_Banca", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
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
		
		/// <summary>
		/// The key property Cd_CF has no "" mapping, so a null key stays null.
		/// </summary>
		[Association(Name="FK_DOTes_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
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
		
		/// <summary>
		/// This targets the same CF table as Ref_CF through a separate key column, so the two may
		/// point to different rows.
		/// </summary>
		[Association(Name="FK_DOTes_CF_Fatt", Storage="_Ref_CF_Fatt", ThisKey="Cd_CF_Fatt", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF_Fatt
		{
			get
			{
				return this._Ref_CF_Fatt.Entity;
			}
			set
			{
				this._Ref_CF_Fatt.Entity = value;
			}
		}
		
		/// <summary>
		/// The match uses two columns at once. Both Cd_CF and Cd_CFDest of this row must equal
		/// those of one CFDest row, so changing either key moves the association.
		/// </summary>
		[Association(Name="FK_DOTes_CFDest", Storage="_Ref_CFDest", ThisKey="Cd_CF,Cd_CFDest", OtherKey="Cd_CF,Cd_CFDest", IsForeignKey=true)]
		public CFDest Ref_CFDest
		{
			get
			{
				return this._Ref_CFDest.Entity;
			}
			set
			{
				this._Ref_CFDest.Entity = value;
			}
		}
		
		/// <summary>
		/// This is a two-column match like Ref_CFDest, with Cd_CFSede as the second half of the
		/// key.
		/// </summary>
		[Association(Name="FK_DOTes_CFSede", Storage="_Ref_CFSede", ThisKey="Cd_CF,Cd_CFSede", OtherKey="Cd_CF,Cd_CFSede", IsForeignKey=true)]
		public CFSede Ref_CFSede
		{
			get
			{
				return this._Ref_CFSede.Entity;
			}
			set
			{
				this._Ref_CFSede.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_CFZona", Storage="_Ref_CFZona", ThisKey="Cd_CFZona", OtherKey="Cd_CFZona", IsForeignKey=true)]
		public CFZona Ref_CFZona
		{
			get
			{
				return this._Ref_CFZona.Entity;
			}
			set
			{
				this._Ref_CFZona.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_CN", Storage="_Ref_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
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
		
		[Association(Name="FK_DOTes_DO", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true)]
		public DO Ref_DO
		{
			get
			{
				return this._Ref_DO.Entity;
			}
			set
			{
				this._Ref_DO.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_DOAspBene", Storage="_Ref_DOAspBene", ThisKey="Cd_DOAspBene", OtherKey="Cd_DOAspBene", IsForeignKey=true)]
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
		
		[Association(Name="FK_DOTes_DOPorto", Storage="_Ref_DOPorto", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto", IsForeignKey=true)]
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
		
		/// <summary>
		/// One of five associations into DOSdTAnag. The property name spells the prefix as "Do",
		/// but the key property is Cd_DOCaricatore.
		/// </summary>
		[Association(Name="FK_DOTes_DOCaricatore", Storage="_Ref_DoCaricatore", ThisKey="Cd_DOCaricatore", OtherKey="Cd_DOSdTAnag", IsForeignKey=true)]
		public DOSdTAnag Ref_DoCaricatore
		{
			get
			{
				return this._Ref_DoCaricatore.Entity;
			}
			set
			{
				this._Ref_DoCaricatore.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_DOCommittente", Storage="_Ref_DOCommittente", ThisKey="Cd_DOCommittente", OtherKey="Cd_DOSdTAnag", IsForeignKey=true)]
		public DOSdTAnag Ref_DOCommittente
		{
			get
			{
				return this._Ref_DOCommittente.Entity;
			}
			set
			{
				this._Ref_DOCommittente.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_DOLuogoCarico", Storage="_Ref_DoLuogoCarico", ThisKey="Cd_DOLuogoCarico", OtherKey="Cd_DOSdTAnag", IsForeignKey=true)]
		public DOSdTAnag Ref_DoLuogoCarico
		{
			get
			{
				return this._Ref_DoLuogoCarico.Entity;
			}
			set
			{
				this._Ref_DoLuogoCarico.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_DOLuogoScarico", Storage="_Ref_DoLuogoScarico", ThisKey="Cd_DOLuogoScarico", OtherKey="Cd_DOSdTAnag", IsForeignKey=true)]
		public DOSdTAnag Ref_DoLuogoScarico
		{
			get
			{
				return this._Ref_DoLuogoScarico.Entity;
			}
			set
			{
				this._Ref_DoLuogoScarico.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_DOProprietarioMerce", Storage="_Ref_DoProprietarioMerce", ThisKey="Cd_DOProprietarioMerce", OtherKey="Cd_DOSdTAnag", IsForeignKey=true)]
		public DOSdTAnag Ref_DoProprietarioMerce
		{
			get
			{
				return this._Ref_DoProprietarioMerce.Entity;
			}
			set
			{
				this._Ref_DoProprietarioMerce.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get
			{
				return this._Ref_DOSottoCommessa.Entity;
			}
			set
			{
				this._Ref_DOSottoCommessa.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_DOSped", Storage="_Ref_DOSped", ThisKey="Cd_DOSped", OtherKey="Cd_DOSped", IsForeignKey=true)]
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
		
		[Association(Name="FK_DOTes_DOTrasporto", Storage="_Ref_DOTrasporto", ThisKey="Cd_DOTrasporto", OtherKey="Cd_DOTrasporto", IsForeignKey=true)]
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
		
		[Association(Name="FK_DOTes_DOVettore_1", Storage="_Ref_DOVettore_1", ThisKey="Cd_DOVettore_1", OtherKey="Cd_DOVettore", IsForeignKey=true)]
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
		
		[Association(Name="FK_DOTes_DOVettore_2", Storage="_Ref_DOVettore_2", ThisKey="Cd_DOVettore_2", OtherKey="Cd_DOVettore", IsForeignKey=true)]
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
		/// Three associations, the LS_1, LS_2 and LS_C ones, target the LS table, each through its
		/// own key column and all matching Cd_LS.
		/// </summary>
		[Association(Name="FK_DOTes_LS_1", Storage="_Ref_LS_1", ThisKey="Cd_LS_1", OtherKey="Cd_LS", IsForeignKey=true)]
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
		
		[Association(Name="FK_DOTes_LS_2", Storage="_Ref_LS_2", ThisKey="Cd_LS_2", OtherKey="Cd_LS", IsForeignKey=true)]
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
		
		[Association(Name="FK_DOTes_LS_C", Storage="_Ref_LS_C", ThisKey="Cd_LS_C", OtherKey="Cd_LS", IsForeignKey=true)]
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
		
		[Association(Name="FK_DOTes_MGCausale", Storage="_Ref_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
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
		
		[Association(Name="FK_DOTes_MGEsercizio", Storage="_Ref_MGEsercizio", ThisKey="Cd_MGEsercizio", OtherKey="Cd_MGEsercizio", IsForeignKey=true)]
		public MGEsercizio Ref_MGEsercizio
		{
			get
			{
				return this._Ref_MGEsercizio.Entity;
			}
			set
			{
				this._Ref_MGEsercizio.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
		public PG Ref_PG
		{
			get
			{
				return this._Ref_PG.Entity;
			}
			set
			{
				this._Ref_PG.Entity = value;
			}
		}
		
		[Association(Name="FK_DOTes_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				this._Ref_VL.Entity = value;
			}
		}
		
		/// <summary>
		/// IsUnique without IsForeignKey makes this the parent side of a one-to-one link, with the
		/// key held by the DOTotali row. Both sides match on Id_DOTes, which stays 0 until this
		/// header is inserted.
		/// </summary>
		[Association(Name="FK_DOTotali_DOTes", Storage="_Ref_DOTotali", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsUnique=true)]
		public DOTotali Ref_DOTotali
		{
			get
			{
				return this._Ref_DOTotali.Entity;
			}
			set
			{
				this._Ref_DOTotali.Entity = value;
			}
		}
		
		/// <summary>
		/// The constructor sets nothing. Numbers start at 0, bools at false, and strings, dates and
		/// XML at null, so the mapped string getters return "". Every EntityRef starts at its
		/// default.
		/// </summary>
		public DOTes()
		{
		}
	}
}

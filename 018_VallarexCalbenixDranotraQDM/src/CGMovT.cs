/*
 * Maps one row of the CGMovT table for LINQ to SQL. Private fields hold the column values, public
 * properties wrap them, and EntityRef fields hold the related rows that the foreign-key columns
 * point to. Each ColumnAttribute names its storage field, so the DataContext reads and writes
 * those fields directly when it loads and saves a row, while application code goes through the
 * properties and their rules. Most text properties read null as an empty string and store an empty
 * string as null, and some also trim trailing white space. Numeric, date and flag properties store
 * exactly what they are given, and PrimaryKey0 and PrimaryKey2 expose the single key column by
 * name and by value.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;


	/// <summary>
	/// Serializable marks the instance for runtime serialization. The Table name ties instances to
	/// the CGMovT table, so a DataContext can query, insert and update them through a
	/// Table&lt;CGMovT&gt;. No change-notification interface is implemented, so the DataContext has
	/// to find changes by comparing against the values it loaded rather than through events.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGMovT")]
	public class CGMovT
	{
		
		/// <summary>
		/// Backing field of the generated primary key. It stays 0 on a new instance until an insert
		/// is submitted and the database value is read back into it.
		/// </summary>
		private int _Id_CGMovT;
		
		private decimal _AbbuonoE;
		
		private decimal _AbbuonoV;
		
		private decimal _AccontoE;
		
		private decimal _AccontoV;
		
		private string _BicCode;
		
		private bool _BollaDoganale;
		
		private decimal _Cambio;
		
		private string _Cd_AbiCab;
		
		private string _Cd_Agente_1;
		
		private string _Cd_Agente_2;
		
		private string _Cd_CF;
		
		private string _Cd_CF_BL;
		
		private string _Cd_CGCausale;
		
		private string _Cd_CGConto;
		
		private string _Cd_CGConto_Banca;
		
		private string _Cd_CGEsercizio_R;
		
		private string _Cd_CGEsercizio_S;
		
		private string _Cd_CGOver3000C;
		
		private string _Cd_CGRegistro;
		
		private string _Cd_CN;
		
		private string _Cd_PG;
		
		private string _Cd_Simulazione;
		
		private string _Cd_VL;
		
		private bool _CGCorrispondenzaIvaMerce;
		
		private bool _Compensazione;
		
		private bool _ConsumatoreFinale;
		
		private string _Corrispettivo;
		
		/// <summary>
		/// Nullable dates start as null, meaning no value; the non-nullable DtReg below instead
		/// starts as DateTime.MinValue until something assigns it.
		/// </summary>
		private System.Nullable<System.DateTime> _DataPag;
		
		private byte _Decimali;
		
		private string _Descrizione;

		private System.Nullable<System.DateTime> _DtCompRa;
		
		private System.DateTime _DtReg;
		
		private System.Nullable<System.DateTime> _DtRif;
		
		private System.Nullable<System.DateTime> _DtSaldo;
		
		private string _Iban;
		
		private System.Nullable<int> _Id_CGLiqIva;
		
		private System.Nullable<int> _Id_CGMovT_P;
		
		private System.Nullable<int> _Id_DOTes;
		
		private decimal _ImponibileE;
		
		private decimal _ImponibileV;
		
		private decimal _ImportoE;
		
		private decimal _ImportoV;
		
		private System.Nullable<bool> _IvaSospesa;
		
		private string _Note_;
		
		private int _NPagGiornale;
		
		private int _NRigaDef;
		
		private int _NRigaRgIva;
		
		private string _NumProt;
		
		private string _NumRif;
		
		private decimal _Omaggio_IE;
		
		private decimal _Omaggio_IV;
		
		private decimal _Omaggio_ME;
		
		private decimal _Omaggio_MV;
		
		private bool _Os_Exported;
		
		private System.Nullable<short> _PartAnno;
		
		private string _PartNum;
		
		private System.Nullable<System.DateTime> _PeriodoRiferimento;
		
		private string _Provvigione_1;
		
		private string _Provvigione_2;
		
		private bool _Provvisorio;
		
		private bool _ProvvisorioDaDocumento;
		
		private string _Reserved_1;
		
		private bool _Ritenuta;
		
		private decimal _ScontoE;
		
		private decimal _ScontoV;
		
		private System.Nullable<short> _SegnoMovimento;
		
		private bool _SezioneIva;
		
		private bool _Sp_Exported;
		
		private System.Nullable<decimal> _StornoE;
		
		private System.Nullable<decimal> _StornoV;
		
		private string _TipoCausale;
		
		private byte _TipoFattura;
		
		private string _TipoLink;
		
		private string _TipoMovimento;
		
		private decimal _TotAvereE;
		
		private decimal _TotAvereV;
		
		private decimal _TotDareE;
		
		private decimal _TotDareV;
		
		private decimal _TotIndE;
		
		private decimal _TotIndV;
		
		private decimal _TotIvaE;
		
		private decimal _TotIvaV;
		
		private bool _UE;
		
		private decimal _ValProvvigioneE_1;
		
		private decimal _ValProvvigioneE_2;
		
		private decimal _ValProvvigioneV_1;

		private decimal _ValProvvigioneV_2;

		/// <summary>
		/// Each EntityRef pairs with one association property at the end of the class. These are
		/// structs left at their default, so each reference reads null until code assigns an entity
		/// or the DataContext supplies the related row.
		/// </summary>
		private EntityRef<Agente> _Ref_Agente_1;
		
		private EntityRef<Agente> _Ref_Agente_2;
		
		private EntityRef<Banca> _Ref_CGConto_Banca;
		
		private EntityRef<CF> _Ref_CF;
		
		private EntityRef<CF> _Ref_CF_BL;
		
		private EntityRef<CGCausale> _Ref_CGCausale;
		
		private EntityRef<Vallarex.Calbenix.Dranotra.QDM.CGConto> _Ref_CGConto;
		
		private EntityRef<CGEsercizio> _Ref_CGEsercizio_R;
		
		private EntityRef<CGEsercizio> _Ref_CGEsercizio_S;
		
		private EntityRef<CGLiqIva> _Ref_CGLiqIva;
		
		private EntityRef<CGMovT> _Ref_CGMovT_P;
		
		private EntityRef<CGRegistro> _Ref_CGRegistro;

		private EntityRef<CN> _Ref_CN;
		
		private EntityRef<DOTes> _Ref_DOTes;
		
		private EntityRef<PG> _Ref_PG;
		
		private EntityRef<Simulazione> _Ref_Simulazione;

		private EntityRef<VL> _Ref_VL;

		/// <summary>
		/// Column names of the primary key, here the single column Id_CGMovT. The list is static
		/// and public, so it is shared by every instance and any change to it is seen everywhere.
		/// Its order matches the value array built by PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Id_CGMovT" };

		/// <summary>
		/// Builds the key values in the same order as the names in PrimaryKey0, so callers can pair
		/// names and values by index.
		/// </summary>
		public object[] PrimaryKey2
		{
			get {
				// A new one-element array is built on every read, so callers may change the result
				// without affecting this row. The int key is boxed into it; for an unsaved row it
				// holds 0.
				object[] PrimaryKeyArray = new object[1];
				PrimaryKeyArray[0] = this.Id_CGMovT;
				return PrimaryKeyArray;
			}
		}

		/// <summary>
		/// Sets nothing, so every field keeps its default: 0 for numbers, false for flags, null for
		/// strings and nullable values, and DateTime.MinValue for DtReg.
		/// </summary>
		public CGMovT()
		{
		}

		/// <summary>
		/// IsDbGenerated tells LINQ to SQL that the database assigns this key on insert. A value
		/// set here before the insert is not sent, and after SubmitChanges the generated number is
		/// read back into _Id_CGMovT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGMovT", Storage="_Id_CGMovT", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_CGMovT
		{
			get
			{
				return this._Id_CGMovT;
			}
			set
			{
				// The equality check only skips an assignment that would change nothing; no event
				// or other side effect depends on it.
				if ((this._Id_CGMovT != value))
				{
				this._Id_CGMovT = value;
				}
			}
		}
		
		/// <summary>
		/// The decimal columns come in pairs ending in E and V. Each property stores just its own
		/// value, and nothing in this class derives one member of a pair from the other or from
		/// Cambio, so code that changes one must set its partner itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AbbuonoE", Storage="_AbbuonoE")]
		public decimal AbbuonoE
		{
			get
			{
				return this._AbbuonoE;
			}
			set
			{
				if ((this._AbbuonoE != value))
				{
				this._AbbuonoE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AbbuonoV", Storage="_AbbuonoV")]
		public decimal AbbuonoV
		{
			get
			{
				return this._AbbuonoV;
			}
			set
			{
				if ((this._AbbuonoV != value))
				{
				this._AbbuonoV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AccontoE", Storage="_AccontoE")]
		public decimal AccontoE
		{
			get
			{
				return this._AccontoE;
			}
			set
			{
				if ((this._AccontoE != value))
				{
					this._AccontoE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AccontoV", Storage="_AccontoV")]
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
		
		/// <summary>
		/// An untrimmed text column. Reading never returns null: a null field comes back as an
		/// empty string, so callers test for an empty value, not for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="BicCode", Storage="_BicCode")]
		public string BicCode
		{
			get
			{
				if (this._BicCode != null)
				{
					return this._BicCode;
				}
				return String.Empty;
			}
			set
			{
				// Both null and "" are stored as null, so an empty string is written to the
				// database as NULL. Any other text, including white space, is kept unchanged.
				this._BicCode = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="BollaDoganale", Storage="_BollaDoganale")]
		public bool BollaDoganale
		{
			get
			{
				return this._BollaDoganale;
			}
			set
			{
				if ((this._BollaDoganale != value))
				{
					this._BollaDoganale = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as given, with no check of its range; a new row carries 0 until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cambio", Storage="_Cambio")]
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
		
		/// <summary>
		/// IsDbGenerated, so the value comes from the database on insert and anything set
		/// beforehand is not sent. Reads and writes both trim trailing white space, so "X   " is
		/// returned as "X".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AbiCab", Storage="_Cd_AbiCab", IsDbGenerated=true)]
		public string Cd_AbiCab
		{
			get
			{
				if (this._Cd_AbiCab != null)
				{
					// Trims on read as well as on write, because the DataContext fills _Cd_AbiCab
					// directly through Storage and so skips the setter, which means a padded value
					// from the database would otherwise come back with its trailing blanks.
					return this._Cd_AbiCab.TrimEnd(null);
				}
				return String.Empty;
			}
			set
			{
				// TrimEnd(null) removes every trailing white-space character. A blank-only value
				// such as "   " passes the IsNullOrEmpty test and is stored as "", not as null.
				this._Cd_AbiCab = (String.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Agente_1", Storage="_Cd_Agente_1")]
		public string Cd_Agente_1
		{
			get
			{
				if (this._Cd_Agente_1 != null)
				{
					return this._Cd_Agente_1;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_Agente_1 = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Agente_2", Storage="_Cd_Agente_2")]
		public string Cd_Agente_2
		{
			get
			{
				if (this._Cd_Agente_2 != null)
				{
					return this._Cd_Agente_2;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_Agente_2 = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// Key column for the Ref_CF association. The setter turns "" into null, so an empty code
		/// means no related CF row rather than a link to a row with an empty key. The getter turns
		/// null back into "", so checks such as Cd_CF == null are never true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF", Storage="_Cd_CF")]
		public string Cd_CF
		{
			get
			{
				if (this._Cd_CF != null)
				{
					return this._Cd_CF;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_CF = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF_BL", Storage="_Cd_CF_BL")]
		public string Cd_CF_BL
		{
			get
			{
				if (this._Cd_CF_BL != null)
				{
					return this._Cd_CF_BL;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_CF_BL = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// A plain text column with none of the normalizing of its neighbours. Null and "" stay
		/// distinct, the getter can return null, and the value is also the key of Ref_CGCausale, so
		/// an empty string here is written as an empty key, not as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGCausale", Storage="_Cd_CGCausale")]
		public string Cd_CGCausale
		{
			get
			{
				return this._Cd_CGCausale;
			}
			set
			{
				if ((this._Cd_CGCausale != value))
				{
					this._Cd_CGCausale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto", Storage="_Cd_CGConto")]
		public string Cd_CGConto
		{
			get
			{
				if (this._Cd_CGConto != null)
				{
					return this._Cd_CGConto;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_CGConto = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Banca", Storage="_Cd_CGConto_Banca")]
		public string Cd_CGConto_Banca
		{
			get
			{
				if (this._Cd_CGConto_Banca != null)
				{
					return this._Cd_CGConto_Banca;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_CGConto_Banca = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGEsercizio_R", Storage="_Cd_CGEsercizio_R")]
		public string Cd_CGEsercizio_R
		{
			get
			{
				if (this._Cd_CGEsercizio_R != null)
				{
					return this._Cd_CGEsercizio_R;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_CGEsercizio_R = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGEsercizio_S", Storage="_Cd_CGEsercizio_S")]
		public string Cd_CGEsercizio_S
		{
			get
			{
				if (this._Cd_CGEsercizio_S != null)
				{
					return this._Cd_CGEsercizio_S;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_CGEsercizio_S = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// Trims like Cd_AbiCab but is written normally on insert, because it is not marked
		/// IsDbGenerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGOver3000C", Storage="_Cd_CGOver3000C")]
		public string Cd_CGOver3000C
		{
			get
			{
				if (this._Cd_CGOver3000C != null)
				{
					return this._Cd_CGOver3000C.TrimEnd(null);
				}
				return String.Empty;
			}
			set
			{
				this._Cd_CGOver3000C = (String.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGRegistro", Storage="_Cd_CGRegistro")]
		public string Cd_CGRegistro
		{
			get
			{
				if (this._Cd_CGRegistro != null)
				{
					return this._Cd_CGRegistro;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_CGRegistro = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CN", Storage="_Cd_CN")]
		public string Cd_CN
		{
			get
			{
				if (this._Cd_CN != null)
				{
					return this._Cd_CN;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_CN = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PG", Storage="_Cd_PG")]
		public string Cd_PG
		{
			get
			{
				if (this._Cd_PG != null)
				{
					return this._Cd_PG;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_PG = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Simulazione", Storage="_Cd_Simulazione")]
		public string Cd_Simulazione
		{
			get
			{
				if (this._Cd_Simulazione != null)
				{
					return this._Cd_Simulazione;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_Simulazione = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VL", Storage="_Cd_VL")]
		public string Cd_VL
		{
			get
			{
				if (this._Cd_VL != null)
				{
					return this._Cd_VL;
				}
				return String.Empty;
			}
			set
			{
				this._Cd_VL = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CGCorrispondenzaIvaMerce", Storage="_CGCorrispondenzaIvaMerce")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Compensazione", Storage="_Compensazione")]
		public bool Compensazione
		{
			get
			{
				return this._Compensazione;
			}
			set
			{
				if ((this._Compensazione != value))
				{
					this._Compensazione = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ConsumatoreFinale", Storage="_ConsumatoreFinale")]
		public bool ConsumatoreFinale
		{
			get
			{
				return this._ConsumatoreFinale;
			}
			set
			{
				if ((this._ConsumatoreFinale != value))
				{
					this._ConsumatoreFinale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Corrispettivo", Storage="_Corrispettivo")]
		public string Corrispettivo
		{
			get
			{
				return this._Corrispettivo;
			}
			set
			{
				if ((this._Corrispettivo != value))
				{
					this._Corrispettivo = value;
				}
			}
		}
		
		/// <summary>
		/// For nullable values the != check uses lifted comparison: null against null counts as
		/// equal and skips the assignment, while null against a date counts as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataPag", Storage="_DataPag")]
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
		
		/// <summary>
		/// Stored as a byte, so only 0 to 255 fit. Nothing here checks the value against any other
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Decimali", Storage="_Decimali")]
		public byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				if ((this._Decimali != value))
				{
					this._Decimali = value;
				}
			}
		}
		
		/// <summary>
		/// Trailing white space is removed on both paths. For example, setting "Rata 1  " stores
		/// "Rata 1", setting "" stores null and reads back "", and setting "  " stores "" and reads
		/// back "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				if (this._Descrizione != null)
				{
					return this._Descrizione.TrimEnd(null);
				}
				return String.Empty;
			}
			set
			{
				this._Descrizione = (String.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DtCompRa", Storage="_DtCompRa")]
		public System.Nullable<System.DateTime> DtCompRa
		{
			get
			{
				return this._DtCompRa;
			}
			set
			{
				if ((this._DtCompRa != value))
				{
					this._DtCompRa = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so it always holds a date; on a new instance it is DateTime.MinValue until
		/// assigned, and that value is what gets sent if nothing sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DtReg", Storage="_DtReg")]
		public System.DateTime DtReg
		{
			get
			{
				return this._DtReg;
			}
			set
			{
				if ((this._DtReg != value))
				{
					this._DtReg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DtRif", Storage="_DtRif")]
		public System.Nullable<System.DateTime> DtRif
		{
			get
			{
				return this._DtRif;
			}
			set
			{
				if ((this._DtRif != value))
				{
					this._DtRif = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DtSaldo", Storage="_DtSaldo")]
		public System.Nullable<System.DateTime> DtSaldo
		{
			get
			{
				return this._DtSaldo;
			}
			set
			{
				if ((this._DtSaldo != value))
				{
					this._DtSaldo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Iban", Storage="_Iban")]
		public string Iban
		{
			get
			{
				if (this._Iban != null)
				{
					return this._Iban.TrimEnd(null);
				}
				return String.Empty;
			}
			set
			{
				this._Iban = (String.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGLiqIva", Storage="_Id_CGLiqIva")]
		public System.Nullable<int> Id_CGLiqIva
		{
			get
			{
				return this._Id_CGLiqIva;
			}
			set
			{
				if ((this._Id_CGLiqIva != value))
				{
					this._Id_CGLiqIva = value;
				}
			}
		}
		
		/// <summary>
		/// Key of another CGMovT row in the same table, used by the self-association Ref_CGMovT_P.
		/// Null means this row points to no other row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGMovT_P", Storage="_Id_CGMovT_P")]
		public System.Nullable<int> Id_CGMovT_P
		{
			get
			{
				return this._Id_CGMovT_P;
			}
			set
			{
				if ((this._Id_CGMovT_P != value))
				{
					this._Id_CGMovT_P = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable key for Ref_DOTes. Null means this row has no linked DOTes row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DOTes", Storage="_Id_DOTes")]
		public System.Nullable<int> Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				if ((this._Id_DOTes != value))
				{
					this._Id_DOTes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImponibileE", Storage="_ImponibileE")]
		public decimal ImponibileE
		{
			get
			{
				return this._ImponibileE;
			}
			set
			{
				if ((this._ImponibileE != value))
				{
					this._ImponibileE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImponibileV", Storage="_ImponibileV")]
		public decimal ImponibileV
		{
			get
			{
				return this._ImponibileV;
			}
			set
			{
				if ((this._ImponibileV != value))
				{
					this._ImponibileV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoE", Storage="_ImportoE")]
		public decimal ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				if ((this._ImportoE != value))
				{
					this._ImportoE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoV", Storage="_ImportoV")]
		public decimal ImportoV
		{
			get
			{
				return this._ImportoV;
			}
			set
			{
				if ((this._ImportoV != value))
				{
					this._ImportoV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IvaSospesa", Storage="_IvaSospesa")]
		public System.Nullable<bool> IvaSospesa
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
		
		/// <summary>
		/// Trimmed and normalized the same way as Descrizione; only the name ends with an
		/// underscore, and the column keeps that name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note_", Storage="_Note_")]
		public string Note_
		{
			get
			{
				if (this._Note_ != null)
				{
					return this._Note_.TrimEnd(null);
				}
				return String.Empty;
			}
			set
			{
				this._Note_ = (String.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NPagGiornale", Storage="_NPagGiornale")]
		public int NPagGiornale
		{
			get
			{
				return this._NPagGiornale;
			}
			set
			{
				if ((this._NPagGiornale != value))
				{
					this._NPagGiornale = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NRigaDef", Storage="_NRigaDef")]
		public int NRigaDef
		{
			get
			{
				return this._NRigaDef;
			}
			set
			{
				if ((this._NRigaDef != value))
				{
					this._NRigaDef = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NRigaRgIva", Storage="_NRigaRgIva")]
		public int NRigaRgIva
		{
			get
			{
				return this._NRigaRgIva;
			}
			set
			{
				if ((this._NRigaRgIva != value))
				{
					this._NRigaRgIva = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumProt", Storage="_NumProt")]
		public string NumProt
		{
			get
			{
				if (this._NumProt != null)
				{
					return this._NumProt.TrimEnd(null);
				}
				return String.Empty;
			}
			set
			{
				this._NumProt = (String.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumRif", Storage="_NumRif")]
		public string NumRif
		{
			get
			{
				if (this._NumRif != null)
				{
					return this._NumRif.TrimEnd(null);
				}
				return String.Empty;
			}
			set
			{
				this._NumRif = (String.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Omaggio_IE", Storage="_Omaggio_IE")]
		public decimal Omaggio_IE
		{
			get
			{
				return this._Omaggio_IE;
			}
			set
			{
				if ((this._Omaggio_IE != value))
				{
					this._Omaggio_IE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Omaggio_IV", Storage="_Omaggio_IV")]
		public decimal Omaggio_IV
		{
			get
			{
				return this._Omaggio_IV;
			}
			set
			{
				if ((this._Omaggio_IV != value))
				{
					this._Omaggio_IV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Omaggio_ME", Storage="_Omaggio_ME")]
		public decimal Omaggio_ME
		{
			get
			{
				return this._Omaggio_ME;
			}
			set
			{
				if ((this._Omaggio_ME != value))
				{
					this._Omaggio_ME = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Omaggio_MV", Storage="_Omaggio_MV")]
		public decimal Omaggio_MV
		{
			get
			{
				return this._Omaggio_MV;
			}
			set
			{
				if ((this._Omaggio_MV != value))
				{
					this._Omaggio_MV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Os_Exported", Storage="_Os_Exported")]
		public bool Os_Exported
		{
			get
			{
				return this._Os_Exported;
			}
			set
			{
				if ((this._Os_Exported != value))
				{
					this._Os_Exported = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable short, so null is a valid value and any set value must fit from -32768 to
		/// 32767. It is stored apart from PartNum with no check tying the two together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PartAnno", Storage="_PartAnno")]
		public System.Nullable<short> PartAnno
		{
			get
			{
				return this._PartAnno;
			}
			set
			{
				if ((this._PartAnno != value))
				{
					this._PartAnno = value;
				}
			}
		}
		
		/// <summary>
		/// Trimmed text read as "" when null. Combined with PartAnno, an unset row has a null year
		/// and an empty number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PartNum", Storage="_PartNum")]
		public string PartNum
		{
			get
			{
				if (this._PartNum != null)
				{
					return this._PartNum.TrimEnd(null);
				}
				return String.Empty;
			}
			set
			{
				this._PartNum = (String.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PeriodoRiferimento", Storage="_PeriodoRiferimento")]
		public System.Nullable<System.DateTime> PeriodoRiferimento
		{
			get
			{
				return this._PeriodoRiferimento;
			}
			set
			{
				if ((this._PeriodoRiferimento != value))
				{
					this._PeriodoRiferimento = value;
				}
			}
		}
		
		/// <summary>
		/// Stored and returned after TrimEnd; a null reads as an empty string, like the other text
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Provvigione_1", Storage="_Provvigione_1")]
		public string Provvigione_1
		{
			get
			{
				// The conditional expression gives the same result as the if/return form used by
				// the other text getters.
				return (this._Provvigione_1 == null ? String.Empty : this._Provvigione_1.TrimEnd(null));
			}
			set
			{
				// Only null maps to null. An empty string is stored as "" and written as such, and
				// a blank-only value like "  " is trimmed to "" as well, whereas the IsNullOrEmpty
				// setters would store null for "".
				this._Provvigione_1 = (value == null ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Provvigione_2", Storage="_Provvigione_2")]
		public string Provvigione_2
		{
			get
			{
				// Same read rule as Provvigione_1: null comes back as "", and anything else comes
				// back trimmed.
				return (this._Provvigione_2 == null ? String.Empty : this._Provvigione_2.TrimEnd(null));
			}
			set
			{
				// As with Provvigione_1, "" is kept rather than turned into null, so this column
				// can hold an empty string where most text columns here would hold NULL.
				this._Provvigione_2 = (value == null ? null : value.TrimEnd(null));
			}
		}
		
		/// <summary>
		/// IsDbGenerated, so on insert the flag is not sent and the database value is read back,
		/// replacing whatever was set before SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Provvisorio", Storage="_Provvisorio", IsDbGenerated=true)]
		public bool Provvisorio
		{
			get
			{
				return this._Provvisorio;
			}
			set
			{
				if ((this._Provvisorio != value))
				{
					this._Provvisorio = value;
				}
			}
		}
		
		/// <summary>
		/// An ordinary flag that is sent with inserts, unlike Provvisorio above, which the database
		/// fills in.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ProvvisorioDaDocumento", Storage="_ProvvisorioDaDocumento")]
		public bool ProvvisorioDaDocumento
		{
			get
			{
				return this._ProvvisorioDaDocumento;
			}
			set
			{
				if ((this._ProvvisorioDaDocumento != value))
				{
					this._ProvvisorioDaDocumento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Reserved_1", Storage="_Reserved_1")]
		public string Reserved_1
		{
			get
			{
				if (this._Reserved_1 != null)
				{
					return this._Reserved_1.TrimEnd(null);
				}
				return String.Empty;
			}
			set
			{
				this._Reserved_1 = (String.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ritenuta", Storage="_Ritenuta")]
		public bool Ritenuta
		{
			get
			{
				return this._Ritenuta;
			}
			set
			{
				if ((this._Ritenuta != value))
				{
					this._Ritenuta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ScontoE", Storage="_ScontoE")]
		public decimal ScontoE
		{
			get
			{
				return this._ScontoE;
			}
			set
			{
				if ((this._ScontoE != value))
				{
					this._ScontoE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ScontoV", Storage="_ScontoV")]
		public decimal ScontoV
		{
			get
			{
				return this._ScontoV;
			}
			set
			{
				if ((this._ScontoV != value))
				{
					this._ScontoV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SegnoMovimento", Storage="_SegnoMovimento")]
		public System.Nullable<short> SegnoMovimento
		{
			get
			{
				return this._SegnoMovimento;
			}
			set
			{
				if ((this._SegnoMovimento != value))
				{
					this._SegnoMovimento = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SezioneIva", Storage="_SezioneIva")]
		public bool SezioneIva
		{
			get
			{
				return this._SezioneIva;
			}
			set
			{
				if ((this._SezioneIva != value))
				{
					this._SezioneIva = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sp_Exported", Storage="_Sp_Exported")]
		public bool Sp_Exported
		{
			get
			{
				return this._Sp_Exported;
			}
			set
			{
				if ((this._Sp_Exported != value))
				{
					this._Sp_Exported = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable and IsDbGenerated: after an insert it holds whatever the database supplies,
		/// which may be null, so readers must handle a missing value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StornoE", Storage="_StornoE", IsDbGenerated=true)]
		public System.Nullable<decimal> StornoE
		{
			get
			{
				return this._StornoE;
			}
			set
			{
				if ((this._StornoE != value))
				{
					this._StornoE = value;
				}
			}
		}
		
		/// <summary>
		/// Paired with StornoE and read back from the database the same way; neither value is
		/// computed from the other here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StornoV", Storage="_StornoV", IsDbGenerated=true)]
		public System.Nullable<decimal> StornoV
		{
			get
			{
				return this._StornoV;
			}
			set
			{
				if ((this._StornoV != value))
				{
					this._StornoV = value;
				}
			}
		}
		
		/// <summary>
		/// Plain text like Cd_CGCausale: null and "" are kept distinct, and no trimming is done.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoCausale", Storage="_TipoCausale")]
		public string TipoCausale
		{
			get
			{
				return this._TipoCausale;
			}
			set
			{
				if ((this._TipoCausale != value))
				{
					this._TipoCausale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoFattura", Storage="_TipoFattura")]
		public byte TipoFattura
		{
			get
			{
				return this._TipoFattura;
			}
			set
			{
				if ((this._TipoFattura != value))
				{
					this._TipoFattura = value;
				}
			}
		}
		
		/// <summary>
		/// Read as "" when null and stored as null when "", but without trimming, so trailing
		/// blanks set here are kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoLink", Storage="_TipoLink")]
		public string TipoLink
		{
			get
			{
				if (this._TipoLink != null)
				{
					return this._TipoLink;
				}
				return String.Empty;
			}
			set
			{
				this._TipoLink = (String.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// Plain text with no normalizing: the getter may return null, so string calls on the
		/// result need a null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoMovimento", Storage="_TipoMovimento")]
		public string TipoMovimento
		{
			get
			{
				return this._TipoMovimento;
			}
			set
			{
				if ((this._TipoMovimento != value))
				{
					this._TipoMovimento = value;
				}
			}
		}
		
		/// <summary>
		/// The total columns are stored independently. Nothing here sums the row's amounts into
		/// them or checks the E and V pairs against each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TotAvereE", Storage="_TotAvereE")]
		public decimal TotAvereE
		{
			get
			{
				return this._TotAvereE;
			}
			set
			{
				if ((this._TotAvereE != value))
				{
					this._TotAvereE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TotAvereV", Storage="_TotAvereV")]
		public decimal TotAvereV
		{
			get
			{
				return this._TotAvereV;
			}
			set
			{
				if ((this._TotAvereV != value))
				{
					this._TotAvereV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TotDareE", Storage="_TotDareE")]
		public decimal TotDareE
		{
			get
			{
				return this._TotDareE;
			}
			set
			{
				if ((this._TotDareE != value))
				{
					this._TotDareE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TotDareV", Storage="_TotDareV")]
		public decimal TotDareV
		{
			get
			{
				return this._TotDareV;
			}
			set
			{
				if ((this._TotDareV != value))
				{
					this._TotDareV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TotIndE", Storage="_TotIndE")]
		public decimal TotIndE
		{
			get
			{
				return this._TotIndE;
			}
			set
			{
				if ((this._TotIndE != value))
				{
					this._TotIndE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TotIndV", Storage="_TotIndV")]
		public decimal TotIndV
		{
			get
			{
				return this._TotIndV;
			}
			set
			{
				if ((this._TotIndV != value))
				{
					this._TotIndV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TotIvaE", Storage="_TotIvaE")]
		public decimal TotIvaE
		{
			get
			{
				return this._TotIvaE;
			}
			set
			{
				if ((this._TotIvaE != value))
				{
					this._TotIvaE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TotIvaV", Storage="_TotIvaV")]
		public decimal TotIvaV
		{
			get
			{
				return this._TotIvaV;
			}
			set
			{
				if ((this._TotIvaV != value))
				{
					this._TotIvaV = value;
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated, so the value comes from the database on insert, and a flag set before
		/// SubmitChanges does not reach that insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UE", Storage="_UE", IsDbGenerated=true)]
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
		
		/// <summary>
		/// The provision amounts follow the same E/V pairing as the other decimals, with no link
		/// here to the text columns Provvigione_1 and Provvigione_2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ValProvvigioneE_1", Storage="_ValProvvigioneE_1")]
		public decimal ValProvvigioneE_1
		{
			get
			{
				return this._ValProvvigioneE_1;
			}
			set
			{
				if ((this._ValProvvigioneE_1 != value))
				{
					this._ValProvvigioneE_1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ValProvvigioneE_2", Storage="_ValProvvigioneE_2")]
		public decimal ValProvvigioneE_2
		{
			get
			{
				return this._ValProvvigioneE_2;
			}
			set
			{
				if ((this._ValProvvigioneE_2 != value))
				{
					this._ValProvvigioneE_2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ValProvvigioneV_1", Storage="_ValProvvigioneV_1")]
		public decimal ValProvvigioneV_1
		{
			get
			{
				return this._ValProvvigioneV_1;
			}
			set
			{
				if ((this._ValProvvigioneV_1 != value))
				{
					this._ValProvvigioneV_1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ValProvvigioneV_2", Storage="_ValProvvigioneV_2")]
		public decimal ValProvvigioneV_2
		{
			get
			{
				return this._ValProvvigioneV_2;
			}
			set
			{
				if ((this._ValProvvigioneV_2 != value))
				{
					this._ValProvvigioneV_2 = value;
				}
			}
		}

		/// <summary>
		/// Links Cd_Agente_1 on this row to Cd_Agente on Agente. The getter returns the loaded or
		/// assigned entity, or null when there is none or the key is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_Agente_1", Storage="_Ref_Agente_1", ThisKey="Cd_Agente_1", OtherKey="Cd_Agente", IsForeignKey=true)]
		public Agente Ref_Agente_1
		{
			get
			{
				return this._Ref_Agente_1.Entity;
			}
			set
			{
				// Only the EntityRef is replaced; this setter does not copy the agent's key into
				// Cd_Agente_1, so the column and the reference can differ until something else
				// brings them in line.
				this._Ref_Agente_1.Entity = value;
			}
		}
		
		/// <summary>
		/// A second, independent link to Agente through Cd_Agente_2; it can point to the same agent
		/// as Ref_Agente_1 or to a different one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_Agente_2", Storage="_Ref_Agente_2", ThisKey="Cd_Agente_2", OtherKey="Cd_Agente", IsForeignKey=true)]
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
		
		/// <summary>
		/// Joins on differently named keys: Cd_CGConto_Banca on this row matches Cd_CGConto on
		/// Banca. A null Cd_CGConto_Banca, which is also what "" becomes, leaves the reference
		/// empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_Banca", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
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
		/// Cd_CF on both sides. Because Cd_CF reads "" for null, an empty code and a missing row
		/// look the same to callers that use the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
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
		/// A second link to CF through Cd_CF_BL, kept apart from Ref_CF, so one movement can
		/// reference two CF rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CF_BL", Storage="_Ref_CF_BL", ThisKey="Cd_CF_BL", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF_BL
		{
			get
			{
				return this._Ref_CF_BL.Entity;
			}
			set
			{
				this._Ref_CF_BL.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CGCausale", Storage="_Ref_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale
		{
			get
			{
				return this._Ref_CGCausale.Entity;
			}
			set
			{
				this._Ref_CGCausale.Entity = value;
			}
		}
		
		/// <summary>
		/// The type is written in full as Vallarex.Calbenix.Dranotra.QDM.CGConto on the field, but
		/// both names resolve to the same class in this namespace.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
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
		/// Ref_CGEsercizio_R and Ref_CGEsercizio_S both target CGEsercizio through different
		/// columns of this row, so the two can name different rows of that table.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CGEsercizio_R", Storage="_Ref_CGEsercizio_R", ThisKey="Cd_CGEsercizio_R", OtherKey="Cd_CGEsercizio", IsForeignKey=true)]
		public CGEsercizio Ref_CGEsercizio_R
		{
			get
			{
				return this._Ref_CGEsercizio_R.Entity;
			}
			set
			{
				this._Ref_CGEsercizio_R.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CGEsercizio_S", Storage="_Ref_CGEsercizio_S", ThisKey="Cd_CGEsercizio_S", OtherKey="Cd_CGEsercizio", IsForeignKey=true)]
		public CGEsercizio Ref_CGEsercizio_S
		{
			get
			{
				return this._Ref_CGEsercizio_S.Entity;
			}
			set
			{
				this._Ref_CGEsercizio_S.Entity = value;
			}
		}
		
		/// <summary>
		/// Joins on the nullable Id_CGLiqIva. While that column is null this reference stays empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_Id_CGliqIva", Storage="_Ref_CGLiqIva", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva", IsForeignKey=true)]
		public CGLiqIva Ref_CGLiqIva
		{
			get
			{
				return this._Ref_CGLiqIva.Entity;
			}
			set
			{
				this._Ref_CGLiqIva.Entity = value;
			}
		}
		
		/// <summary>
		/// Self-reference: Id_CGMovT_P on this row matches Id_CGMovT on another CGMovT row. Setting
		/// the entity does not set Id_CGMovT_P here, and a new parent row has key 0 until it is
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CGMovT_P", Storage="_Ref_CGMovT_P", ThisKey="Id_CGMovT_P", OtherKey="Id_CGMovT", IsForeignKey=true)]
		public CGMovT Ref_CGMovT_P
		{
			get
			{
				return this._Ref_CGMovT_P.Entity;
			}
			set
			{
				this._Ref_CGMovT_P.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CGRegistro", Storage="_Ref_CGRegistro", ThisKey="Cd_CGRegistro", OtherKey="Cd_CGRegistro", IsForeignKey=true)]
		public CGRegistro Ref_CGRegistro
		{
			get
			{
				return this._Ref_CGRegistro.Entity;
			}
			set
			{
				this._Ref_CGRegistro.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CN", Storage="_Ref_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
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
		
		/// <summary>
		/// Joins Id_DOTes on both sides; a null Id_DOTes means there is no related DOTes row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				this._Ref_DOTes.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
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
		
		/// <summary>
		/// Keyed on Cd_Simulazione, which is stored as null when "", so an empty code gives no
		/// Simulazione row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_Simulazione", Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey=true)]
		public Simulazione Ref_Simulazione
		{
			get
			{
				return this._Ref_Simulazione.Entity;
			}
			set
			{
				this._Ref_Simulazione.Entity = value;
			}
		}

		/// <summary>
		/// Links Cd_VL to VL. Like the other references, it reads null until loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				// Only the EntityRef changes here. Cd_VL keeps its current value, so code changing
				// the VL should set Cd_VL as well.
				this._Ref_VL.Entity = value;
			}
		}
	}

}

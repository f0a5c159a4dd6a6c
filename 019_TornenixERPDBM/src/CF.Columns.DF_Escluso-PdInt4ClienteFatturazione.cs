/*
 * Maps a set of CF table columns onto CF entity properties for LINQ to SQL, with extra schema data
 * carried in ColumnEx. Every setter does nothing when the value is unchanged. Otherwise it calls
 * SendPropertyChanging with the name and the old and new values, writes the backing field, then
 * calls SendPropertyChanged. String properties go through AdjustValue on both read and write, so
 * the field and the comparison both see the adjusted form. FTE_Cd_CN and Id_Lingua refuse a direct
 * change once their referenced entity is loaded or assigned. The database computes Fornitore from
 * Cd_CF, and Fornitore_Computed evaluates the same rule in memory.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Tornenix.ERP.DBM
{
	public partial class CF : DbmEntity
	{
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL writes that field directly when it loads
		/// a row; the setter's notifications therefore fire only for changes made by code.
		/// UpdateCheck.Never keeps this column out of the optimistic-concurrency WHERE clause on
		/// update.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_DF_Escluso", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool DF_Escluso
		{
			// Bool columns are returned exactly as stored, with no AdjustValue step.
			get
			{
				return this._DF_Escluso;
			}
			set
			{
				// Assigning the value already held does nothing: no change events are sent, so the
				// entity is not reported as modified.
				if (this._DF_Escluso != value)
				{
					// Sent while the field still holds the old value, with old and new values
					// passed explicitly. The changed notification follows only after the write, so
					// listeners see the before state first and the after state second.
					this.SendPropertyChanging("DF_Escluso", this._DF_Escluso, value);
					this._DF_Escluso = value;
					this.SendPropertyChanged("DF_Escluso");
				}
			}
		}

		/// <summary>
		/// Same bit mapping and setter pattern as DF_Escluso; only the property name and backing
		/// field differ.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_Elenchi", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool Elenchi
		{
			get
			{
				return this._Elenchi;
			}
			set
			{
				if (this._Elenchi != value)
				{
					this.SendPropertyChanging("Elenchi", this._Elenchi, value);
					this._Elenchi = value;
					this.SendPropertyChanged("Elenchi");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_EntePubblico", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool EntePubblico
		{
			get
			{
				return this._EntePubblico;
			}
			set
			{
				if (this._EntePubblico != value)
				{
					this.SendPropertyChanging("EntePubblico", this._EntePubblico, value);
					this._EntePubblico = value;
					this.SendPropertyChanged("EntePubblico");
				}
			}
		}

		/// <summary>
		/// Unlike the neighbouring flags, this column's ColumnEx default is "true".
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="true")]
		[Column(Storage="_EsclusoBlackList", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool EsclusoBlackList
		{
			get
			{
				return this._EsclusoBlackList;
			}
			set
			{
				if (this._EsclusoBlackList != value)
				{
					this.SendPropertyChanging("EsclusoBlackList", this._EsclusoBlackList, value);
					this._EsclusoBlackList = value;
					this.SendPropertyChanged("EsclusoBlackList");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_EsclusoOver3000", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool EsclusoOver3000
		{
			get
			{
				return this._EsclusoOver3000;
			}
			set
			{
				if (this._EsclusoOver3000 != value)
				{
					this.SendPropertyChanging("EsclusoOver3000", this._EsclusoOver3000, value);
					this._EsclusoOver3000 = value;
					this.SendPropertyChanged("EsclusoOver3000");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_EsclusoSpesometro", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool EsclusoSpesometro
		{
			get
			{
				return this._EsclusoSpesometro;
			}
			set
			{
				if (this._EsclusoSpesometro != value)
				{
					this.SendPropertyChanging("EsclusoSpesometro", this._EsclusoSpesometro, value);
					this._EsclusoSpesometro = value;
					this.SendPropertyChanged("EsclusoSpesometro");
				}
			}
		}

		/// <summary>
		/// smallint maps to short, so values from -32768 to 32767 round-trip; the ColumnEx default
		/// is "0".
		/// </summary>
		[ColumnEx(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0")]
		[Column(Storage="_EvtnInfo", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public short EvtnInfo
		{
			get
			{
				return this._EvtnInfo;
			}
			set
			{
				if (this._EvtnInfo != value)
				{
					this.SendPropertyChanging("EvtnInfo", this._EvtnInfo, value);
					this._EvtnInfo = value;
					this.SendPropertyChanged("EvtnInfo");
				}
			}
		}

		/// <summary>
		/// JsonIgnore keeps this XML out of Newtonsoft.Json output. UpdateCheck.WhenChanged puts
		/// the column in the concurrency check only when it has been modified, and the xml Null
		/// type lets the field be null.
		/// </summary>
		[JsonIgnore]
		[ColumnEx(Length=-1, SqlUserTypeId=241)]
		[Column(Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public global::System.Xml.Linq.XElement ExtraInfo
		{
			get
			{
				return this._ExtraInfo;
			}
			set
			{
				// XElement does not overload !=, so this compares references. Assigning a new
				// element with identical content still raises both notifications, while editing
				// the current element in place bypasses the setter and sends none.
				if (this._ExtraInfo != value)
				{
					this.SendPropertyChanging("ExtraInfo", this._ExtraInfo, value);
					this._ExtraInfo = value;
					this.SendPropertyChanged("ExtraInfo");
				}
			}
		}

		/// <summary>
		/// Defaults to "true" in ColumnEx, like EsclusoBlackList.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="true")]
		[Column(Storage="_FE_AddASW", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool FE_AddASW
		{
			get
			{
				return this._FE_AddASW;
			}
			set
			{
				if (this._FE_AddASW != value)
				{
					this.SendPropertyChanging("FE_AddASW", this._FE_AddASW, value);
					this._FE_AddASW = value;
					this.SendPropertyChanged("FE_AddASW");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_FE_Ignore_CodiceFPR", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool FE_Ignore_CodiceFPR
		{
			get
			{
				return this._FE_Ignore_CodiceFPR;
			}
			set
			{
				if (this._FE_Ignore_CodiceFPR != value)
				{
					this.SendPropertyChanging("FE_Ignore_CodiceFPR", this._FE_Ignore_CodiceFPR, value);
					this._FE_Ignore_CodiceFPR = value;
					this.SendPropertyChanged("FE_Ignore_CodiceFPR");
				}
			}
		}

		/// <summary>
		/// The CK_CF_Fido check (Fido &gt;= 0) is a database constraint; the setter does not test
		/// the sign, so a negative amount is accepted in memory and fails only when the change is
		/// submitted. numeric(18,6) keeps 12 integer digits and 6 decimals, e.g. 1234.5 is stored
		/// as 1234.500000.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description="Importo fido applicato.", ChkName="CK_CF_Fido", ChkExpr="([Fido]>=(0))")]
		[Column(Storage="_Fido", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public decimal Fido
		{
			get
			{
				return this._Fido;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 1.0m with 1.00m counts as
				// no change and sends no events.
				if (this._Fido != value)
				{
					this.SendPropertyChanging("Fido", this._Fido, value);
					this._Fido = value;
					this.SendPropertyChanged("Fido");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.Always makes LINQ to SQL read this value back from the
		/// database after inserts and updates. There, Expression derives it from the first
		/// character of Cd_CF: "F0001" gives true and "C0001" gives false. A null Cd_CF makes
		/// left() null, so the case yields 0 and the result is false. A value written through the
		/// setter is replaced by the database value at the next sync.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, ExpressionCS="((((sf.EQ(sf.Left(Cd_CF,1), \"F\")).IsTrue() ? 1 : 0))) != 0", ExpressionTS="+(((sf.EQ(sf.left({0}.Cd_CF, 1), \"F\")) ? 1 : 0)) != 0", DepOnColums="Cd_CF")]
		[Column(Storage="_Fornitore", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([bit],case when left([Cd_CF],(1))='F' then (1) else (0) end,(0)),(0)))", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public bool Fornitore
		{
			get
			{
				return this._Fornitore;
			}
			set
			{
				if (this._Fornitore != value)
				{
					this.SendPropertyChanging("Fornitore", this._Fornitore, value);
					this._Fornitore = value;
					this.SendPropertyChanged("Fornitore");
				}
			}
		}

		[JsonIgnore]
		public bool Fornitore_Computed
		{
			get
			{
				// Applies the ExpressionCS rule of Fornitore to the current Cd_CF on every read.
				// It therefore reflects an edited Cd_CF at once, whereas Fornitore keeps the
				// database value until the next sync. JsonIgnore keeps this derived flag out of
				// serialized output.
				return (sf.EQ(sf.Left(this.Cd_CF, new int?(1)), "F").IsTrue() ? 1 : 0) != 0;
			}
		}

		/// <summary>
		/// The CK_CF_FTE_AutoTipo constraint allows only 0, 1 and 2, while byte accepts 0 to 255.
		/// The setter does not check, so a value such as 3 is held in memory and rejected only when
		/// the row is saved.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="0", Description="Anagrafica dedicata al documento autofattura: 1 - Self Billing; 2 - Autofattura/Integrazione", ChkName="CK_CF_FTE_AutoTipo", ChkExpr="([FTE_AutoTipo]=(2) OR [FTE_AutoTipo]=(1) OR [FTE_AutoTipo]=(0))")]
		[Column(Storage="_FTE_AutoTipo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public byte FTE_AutoTipo
		{
			get
			{
				return this._FTE_AutoTipo;
			}
			set
			{
				if (this._FTE_AutoTipo != value)
				{
					this.SendPropertyChanging("FTE_AutoTipo", this._FTE_AutoTipo, value);
					this._FTE_AutoTipo = value;
					this.SendPropertyChanged("FTE_AutoTipo");
				}
			}
		}

		/// <summary>
		/// With no Storage name, LINQ to SQL sets this column through the property itself when
		/// loading, so the setter's AdjustValue also runs on values read from the database. The
		/// width 3 passed to AdjustValue matches char(3).
		/// </summary>
		[ColumnEx(Length=3, SqlUserTypeId=175, Description="Eventuale contatore per numerazione separate - Self Billing Only", VEName="CN")]
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string FTE_Cd_CN
		{
			get
			{
				// The getter adjusts too, so callers never receive the raw field contents.
				return base.AdjustValue(this._FTE_Cd_CN, true, new int?(3));
			}
			set
			{
				value = base.AdjustValue(value, true, new int?(3));
				// Compared after adjustment, so an input that adjusts to the current value sends
				// no events.
				if (this._FTE_Cd_CN != value)
				{
					// Reached only when the value really changes, so reassigning the same key
					// never throws. Once the referenced entity has been loaded or assigned, the
					// key can no longer be changed directly through this property.
					if (this._Ref_FTE_Cd_CN.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("FTE_Cd_CN", this._FTE_Cd_CN, value);
					this._FTE_Cd_CN = value;
					this.SendPropertyChanged("FTE_Cd_CN");
				}
			}
		}

		/// <summary>
		/// Another char column, so its width 4 is passed to AdjustValue on both read and write.
		/// </summary>
		[ColumnEx(Length=4, SqlUserTypeId=175, Description="Dato obbligatorio del cedente per la FE")]
		[Column(DbType="char(4) Null", UpdateCheck=UpdateCheck.Never)]
		public string FTE_RegimeFiscale
		{
			get
			{
				return base.AdjustValue(this._FTE_RegimeFiscale, true, new int?(4));
			}
			set
			{
				value = base.AdjustValue(value, true, new int?(4));
				if (this._FTE_RegimeFiscale != value)
				{
					this.SendPropertyChanging("FTE_RegimeFiscale", this._FTE_RegimeFiscale, value);
					this._FTE_RegimeFiscale = value;
					this.SendPropertyChanged("FTE_RegimeFiscale");
				}
			}
		}

		[JsonIgnore]
		[ColumnEx(Length=-1, SqlUserTypeId=241)]
		[Column(Storage="_HistoryData", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public global::System.Xml.Linq.XElement HistoryData
		{
			get
			{
				return this._HistoryData;
			}
			set
			{
				if (this._HistoryData != value)
				{
					this.SendPropertyChanging("HistoryData", this._HistoryData, value);
					this._HistoryData = value;
					this.SendPropertyChanged("HistoryData");
				}
			}
		}

		/// <summary>
		/// For varchar columns such as this one, AdjustValue receives null as its length argument,
		/// whereas the char columns above pass their fixed width.
		/// </summary>
		[ColumnEx(Length=34, SqlUserTypeId=167)]
		[Column(DbType="varchar(34) Null", UpdateCheck=UpdateCheck.Never)]
		public string Iban
		{
			get
			{
				return base.AdjustValue(this._Iban, true, null);
			}
			set
			{
				value = base.AdjustValue(value, true, null);
				if (this._Iban != value)
				{
					this.SendPropertyChanging("Iban", this._Iban, value);
					this._Iban = value;
					this.SendPropertyChanged("Iban");
				}
			}
		}

		/// <summary>
		/// The check constraint requires Id_Lingua &gt;= 1025, and the ColumnEx default is "1040".
		/// The setter does not enforce the bound, so 0 or any value below 1025 is rejected only by
		/// the database on save.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="1040", VEName="Lingua", ChkName="CK_CF_Id_Lingua", ChkExpr="([Id_Lingua]>=(1025))")]
		[Column(Storage="_Id_Lingua", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public short Id_Lingua
		{
			get
			{
				return this._Id_Lingua;
			}
			set
			{
				if (this._Id_Lingua != value)
				{
					// Same foreign-key guard as FTE_Cd_CN, here against the Lingua reference, and
					// likewise skipped when the value is unchanged.
					if (this._Ref_Lingua.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_Lingua", this._Id_Lingua, value);
					this._Id_Lingua = value;
					this.SendPropertyChanged("Id_Lingua");
				}
			}
		}

		[ColumnEx(Length=80, SqlUserTypeId=167, Description="Indirizzo")]
		[Column(DbType="varchar(80) Null", UpdateCheck=UpdateCheck.Never)]
		public string Indirizzo
		{
			get
			{
				return base.AdjustValue(this._Indirizzo, true, null);
			}
			set
			{
				value = base.AdjustValue(value, true, null);
				if (this._Indirizzo != value)
				{
					this.SendPropertyChanging("Indirizzo", this._Indirizzo, value);
					this._Indirizzo = value;
					this.SendPropertyChanged("Indirizzo");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_Intra", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool Intra
		{
			get
			{
				return this._Intra;
			}
			set
			{
				if (this._Intra != value)
				{
					this.SendPropertyChanging("Intra", this._Intra, value);
					this._Intra = value;
					this.SendPropertyChanged("Intra");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Valore Logico usato per l'associazione dell'iva in sospensione al cliente/fornitore.")]
		[Column(Storage="_IvaSospesa", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool IvaSospesa
		{
			get
			{
				return this._IvaSospesa;
			}
			set
			{
				if (this._IvaSospesa != value)
				{
					this.SendPropertyChanging("IvaSospesa", this._IvaSospesa, value);
					this._IvaSospesa = value;
					this.SendPropertyChanged("IvaSospesa");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_IvaSplit", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool IvaSplit
		{
			get
			{
				return this._IvaSplit;
			}
			set
			{
				if (this._IvaSplit != value)
				{
					this.SendPropertyChanging("IvaSplit", this._IvaSplit, value);
					this._IvaSplit = value;
					this.SendPropertyChanged("IvaSplit");
				}
			}
		}

		[ColumnEx(Length=60, SqlUserTypeId=167)]
		[Column(DbType="varchar(60) Null", UpdateCheck=UpdateCheck.Never)]
		public string Localita
		{
			get
			{
				return base.AdjustValue(this._Localita, true, null);
			}
			set
			{
				value = base.AdjustValue(value, true, null);
				if (this._Localita != value)
				{
					this.SendPropertyChanging("Localita", this._Localita, value);
					this._Localita = value;
					this.SendPropertyChanged("Localita");
				}
			}
		}

		/// <summary>
		/// Length -1 in ColumnEx pairs with the unbounded varchar(max), the same marker the xml
		/// columns use.
		/// </summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167, Description="Annotazioni libere")]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.Never)]
		public string Note_CF
		{
			get
			{
				return base.AdjustValue(this._Note_CF, true, null);
			}
			set
			{
				value = base.AdjustValue(value, true, null);
				if (this._Note_CF != value)
				{
					this.SendPropertyChanging("Note_CF", this._Note_CF, value);
					this._Note_CF = value;
					this.SendPropertyChanged("Note_CF");
				}
			}
		}

		/// <summary>
		/// Uses the same reference-based change detection as ExtraInfo: mutating the returned
		/// XElement in place sends no notification, while assigning a different instance does.
		/// </summary>
		[JsonIgnore]
		[ColumnEx(Length=-1, SqlUserTypeId=241)]
		[Column(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public global::System.Xml.Linq.XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				if (this._NoteXML != value)
				{
					this.SendPropertyChanging("NoteXML", this._NoteXML, value);
					this._NoteXML = value;
					this.SendPropertyChanged("NoteXML");
				}
			}
		}

		[ColumnEx(Length=10, SqlUserTypeId=167)]
		[Column(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.Never)]
		public string NRea
		{
			get
			{
				return base.AdjustValue(this._NRea, true, null);
			}
			set
			{
				value = base.AdjustValue(value, true, null);
				if (this._NRea != value)
				{
					this.SendPropertyChanging("NRea", this._NRea, value);
					this._NRea = value;
					this.SendPropertyChanged("NRea");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_Obsoleto", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool Obsoleto
		{
			get
			{
				return this._Obsoleto;
			}
			set
			{
				if (this._Obsoleto != value)
				{
					this.SendPropertyChanging("Obsoleto", this._Obsoleto, value);
					this._Obsoleto = value;
					this.SendPropertyChanged("Obsoleto");
				}
			}
		}

		[ColumnEx(Length=17, SqlUserTypeId=167, Description="Partita IVA")]
		[Column(DbType="varchar(17) Null", UpdateCheck=UpdateCheck.Never)]
		public string PartitaIva
		{
			get
			{
				return base.AdjustValue(this._PartitaIva, true, null);
			}
			set
			{
				value = base.AdjustValue(value, true, null);
				if (this._PartitaIva != value)
				{
					this.SendPropertyChanging("PartitaIva", this._PartitaIva, value);
					this._PartitaIva = value;
					this.SendPropertyChanged("PartitaIva");
				}
			}
		}

		/// <summary>
		/// This and the following Pd flags share the same description and setter pattern. Among
		/// them, only PdBrk4ClienteFornitore defaults to "true".
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
		[Column(Storage="_PdAbilita", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool PdAbilita
		{
			get
			{
				return this._PdAbilita;
			}
			set
			{
				if (this._PdAbilita != value)
				{
					this.SendPropertyChanging("PdAbilita", this._PdAbilita, value);
					this._PdAbilita = value;
					this.SendPropertyChanged("PdAbilita");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
		[Column(Storage="_PdBrk4Agente_1", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool PdBrk4Agente_1
		{
			get
			{
				return this._PdBrk4Agente_1;
			}
			set
			{
				if (this._PdBrk4Agente_1 != value)
				{
					this.SendPropertyChanging("PdBrk4Agente_1", this._PdBrk4Agente_1, value);
					this._PdBrk4Agente_1 = value;
					this.SendPropertyChanged("PdBrk4Agente_1");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
		[Column(Storage="_PdBrk4Agente_2", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool PdBrk4Agente_2
		{
			get
			{
				return this._PdBrk4Agente_2;
			}
			set
			{
				if (this._PdBrk4Agente_2 != value)
				{
					this.SendPropertyChanging("PdBrk4Agente_2", this._PdBrk4Agente_2, value);
					this._PdBrk4Agente_2 = value;
					this.SendPropertyChanged("PdBrk4Agente_2");
				}
			}
		}

		/// <summary>
		/// The one Pd flag whose ColumnEx default is "true".
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="true", Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
		[Column(Storage="_PdBrk4ClienteFornitore", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool PdBrk4ClienteFornitore
		{
			get
			{
				return this._PdBrk4ClienteFornitore;
			}
			set
			{
				if (this._PdBrk4ClienteFornitore != value)
				{
					this.SendPropertyChanging("PdBrk4ClienteFornitore", this._PdBrk4ClienteFornitore, value);
					this._PdBrk4ClienteFornitore = value;
					this.SendPropertyChanged("PdBrk4ClienteFornitore");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
		[Column(Storage="_PdBrk4DestinazioneDiversa", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool PdBrk4DestinazioneDiversa
		{
			get
			{
				return this._PdBrk4DestinazioneDiversa;
			}
			set
			{
				if (this._PdBrk4DestinazioneDiversa != value)
				{
					this.SendPropertyChanging("PdBrk4DestinazioneDiversa", this._PdBrk4DestinazioneDiversa, value);
					this._PdBrk4DestinazioneDiversa = value;
					this.SendPropertyChanged("PdBrk4DestinazioneDiversa");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
		[Column(Storage="_PdBrk4DocumentoPrelevato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool PdBrk4DocumentoPrelevato
		{
			get
			{
				return this._PdBrk4DocumentoPrelevato;
			}
			set
			{
				if (this._PdBrk4DocumentoPrelevato != value)
				{
					this.SendPropertyChanging("PdBrk4DocumentoPrelevato", this._PdBrk4DocumentoPrelevato, value);
					this._PdBrk4DocumentoPrelevato = value;
					this.SendPropertyChanged("PdBrk4DocumentoPrelevato");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
		[Column(Storage="_PdBrk4Pagamento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool PdBrk4Pagamento
		{
			get
			{
				return this._PdBrk4Pagamento;
			}
			set
			{
				if (this._PdBrk4Pagamento != value)
				{
					this.SendPropertyChanging("PdBrk4Pagamento", this._PdBrk4Pagamento, value);
					this._PdBrk4Pagamento = value;
					this.SendPropertyChanged("PdBrk4Pagamento");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
		[Column(Storage="_PdBrk4SedeAmministrativa", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool PdBrk4SedeAmministrativa
		{
			get
			{
				return this._PdBrk4SedeAmministrativa;
			}
			set
			{
				if (this._PdBrk4SedeAmministrativa != value)
				{
					this.SendPropertyChanging("PdBrk4SedeAmministrativa", this._PdBrk4SedeAmministrativa, value);
					this._PdBrk4SedeAmministrativa = value;
					this.SendPropertyChanged("PdBrk4SedeAmministrativa");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
		[Column(Storage="_PdBrk4Zona", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool PdBrk4Zona
		{
			get
			{
				return this._PdBrk4Zona;
			}
			set
			{
				if (this._PdBrk4Zona != value)
				{
					this.SendPropertyChanging("PdBrk4Zona", this._PdBrk4Zona, value);
					this._PdBrk4Zona = value;
					this.SendPropertyChanged("PdBrk4Zona");
				}
			}
		}

		/// <summary>
		/// Last of the Pd flags; like the others it is bit Not Null, so it holds only true or false
		/// and never null.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
		[Column(Storage="_PdInt4ClienteFatturazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool PdInt4ClienteFatturazione
		{
			get
			{
				return this._PdInt4ClienteFatturazione;
			}
			set
			{
				if (this._PdInt4ClienteFatturazione != value)
				{
					this.SendPropertyChanging("PdInt4ClienteFatturazione", this._PdInt4ClienteFatturazione, value);
					this._PdInt4ClienteFatturazione = value;
					this.SendPropertyChanged("PdInt4ClienteFatturazione");
				}
			}
		}
	}
}

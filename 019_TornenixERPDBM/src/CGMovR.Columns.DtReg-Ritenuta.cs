/*
 * Maps the columns of one CGMovR row (dates, amounts in two scales, flags, references and notes)
 * onto properties of the partial entity, using LINQ to SQL Column attributes plus ColumnEx
 * metadata. Every setter follows one pattern: some first normalize the incoming value with
 * AdjustValue, then compare it with the backing field, and only on a difference call
 * SendPropertyChanging with old and new values, store it, and call SendPropertyChanged. Setters of
 * foreign-key IDs that have a matching _Ref_ field refuse a new key once that reference is loaded
 * or assigned. Columns declared without a Storage name are exactly those whose getters and setters
 * call AdjustValue, and LINQ to SQL reads and writes those through the property, so loaded values
 * pass through AdjustValue too.
 */
namespace Tornenix.ERP.DBM
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq.Mapping;
	using System.Xml.Linq;
	using Newtonsoft.Json;

	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;

	public partial class CGMovR : DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// IsDbGenerated with AutoSync.Always makes LINQ to SQL read this column back after every
		/// insert and update, so a date assigned here can be replaced by whatever the database ends
		/// up storing.
		/// </summary>
		[Column(DbType="smalldatetime Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, Description="Data di registrazione")]
		public System.Nullable<System.DateTime> DtReg
		{
			get
			{
				// The getter adjusts on read as well, so callers always get the adjusted form even
				// if the field was filled without going through the setter.
				return this.AdjustValue(_DtReg);
			}
			set
			{
				// Adjusting before the comparison means a value that adjusts to the one already
				// held counts as no change and raises no events.
				value = this.AdjustValue(value);
				if (_DtReg != value)
				{
					// Raised before the field is overwritten, so listeners still see the old value
					// in the entity while receiving both old and new values.
					this.SendPropertyChanging("DtReg", _DtReg, value);
					_DtReg = value;
					this.SendPropertyChanged("DtReg");
				}
			}
		}

		/// <summary>
		/// Same generated, auto-synced treatment as DtReg; nothing in either setter copies one date
		/// into the other, so they are held independently in memory.
		/// </summary>
		[Column(DbType="smalldatetime Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, Description="Data relativa al saldo contabile che verrà movimentato (sempre uguale a datareg salvo i movimenti di rettifica di bilancio che invece avranno la data dell'ultimo giorno dell'esercizio precedente).")]
		public System.Nullable<System.DateTime> DtSaldo
		{
			get
			{
				return this.AdjustValue(_DtSaldo);
			}
			set
			{
				value = this.AdjustValue(value);
				if (_DtSaldo != value)
				{
					this.SendPropertyChanging("DtSaldo", _DtSaldo, value);
					_DtSaldo = value;
					this.SendPropertyChanged("DtSaldo");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency check, which
		/// matters because SQL Server cannot compare xml values with =; JsonIgnore also leaves it
		/// out of Newtonsoft.Json serialization.
		/// </summary>
		[Column(Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		[ColumnEx(Length=-1, SqlUserTypeId=241)]
		[JsonIgnore()]
		public XElement ExtraInfo
		{
			get
			{
				return _ExtraInfo;
			}
			set
			{
				// XElement is compared by reference here: editing the held element in place raises
				// no events, while assigning a new element with identical content does.
				if (_ExtraInfo != value)
				{
					this.SendPropertyChanging("ExtraInfo", _ExtraInfo, value);
					_ExtraInfo = value;
					this.SendPropertyChanged("ExtraInfo");
				}
			}
		}

		/// <summary>
		/// VEName names CGMovR itself, so this nullable key links one row of this table to another
		/// row of the same table.
		/// </summary>
		[Column(Storage="_Id_CGMovR_CP", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="CGMovR")]
		public System.Nullable<int> Id_CGMovR_CP
		{
			get
			{
				return _Id_CGMovR_CP;
			}
			set
			{
				// Nullable comparison is lifted: null to null is no change, null to 5 or 5 to null
				// is a change and proceeds.
				if (_Id_CGMovR_CP != value)
				{
					// The guard sits inside the change test, so reassigning the current key never
					// throws; only a different key is rejected once the reference has been loaded
					// or assigned, which stops the raw key and the reference from disagreeing.
					if (_Ref_CGMovR_CP.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGMovR_CP", _Id_CGMovR_CP, value);
					_Id_CGMovR_CP = value;
					this.SendPropertyChanged("Id_CGMovR_CP");
				}
			}
		}
		
		/// <summary>
		/// Not nullable, so a newly built entity holds 0 here until a header key is assigned.
		/// </summary>
		[Column(Storage="_Id_CGMovT", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="Riferimento alla testa del movimento contabile", VEName="CGMovT")]
		public int Id_CGMovT
		{
			get
			{
				return _Id_CGMovT;
			}
			set
			{
				if (_Id_CGMovT != value)
				{
					// Same rule as the other key setters: a new header key is refused after the
					// header reference has been loaded or assigned.
					if (_Ref_CGMovT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGMovT", _Id_CGMovT, value);
					_Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}
		
		/// <summary>
		/// Nullable key to CSCredImpUtilizzo; null means no link and passes the change test like
		/// any other value.
		/// </summary>
		[Column(Storage="_Id_CSCredImpUtilizzo", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="CSCredImpUtilizzo")]
		public System.Nullable<int> Id_CSCredImpUtilizzo
		{
			get
			{
				return _Id_CSCredImpUtilizzo;
			}
			set
			{
				if (_Id_CSCredImpUtilizzo != value)
				{
					if (_Ref_CSCredImpUtilizzo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CSCredImpUtilizzo", _Id_CSCredImpUtilizzo, value);
					_Id_CSCredImpUtilizzo = value;
					this.SendPropertyChanged("Id_CSCredImpUtilizzo");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other key setters in this class, this one has no _Ref_ guard and no VEName,
		/// so it never throws and can be changed at any time.
		/// </summary>
		[Column(Storage="_Id_RBTes", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		public System.Nullable<int> Id_RBTes
		{
			get
			{
				return _Id_RBTes;
			}
			set
			{
				if (_Id_RBTes != value)
				{
					this.SendPropertyChanging("Id_RBTes", _Id_RBTes, value);
					_Id_RBTes = value;
					this.SendPropertyChanged("Id_RBTes");
				}
			}
		}

		/// <summary>
		/// Nullable link to a due-date record; changing it follows the same reference guard as
		/// Id_CGMovT.
		/// </summary>
		[Column(Storage="_Id_SC", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="SC", Description="Riferimento alla scadenza (nel caso di incassi o pagamenti)")]
		public System.Nullable<int> Id_SC
		{
			get
			{
				return _Id_SC;
			}
			set
			{
				if (_Id_SC != value)
				{
					if (_Ref_SC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_SC", _Id_SC, value);
					_Id_SC = value;
					this.SendPropertyChanged("Id_SC");
				}
			}
		}

		/// <summary>
		/// Amounts ending in E use numeric(18,2) and those ending in V use numeric(18,6); the
		/// setter stores the full decimal, and the column scale applies only once written to the
		/// database.
		/// </summary>
		[Column(Storage="_ImponibileE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="Imponibile della riga in Euro (solo per righe IVA)")]
		public decimal ImponibileE
		{
			get
			{
				return _ImponibileE;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 12.50m when the field
				// holds 12.5m counts as unchanged and raises nothing.
				if (_ImponibileE != value)
				{
					this.SendPropertyChanging("ImponibileE", _ImponibileE, value);
					_ImponibileE = value;
					this.SendPropertyChanged("ImponibileE");
				}
			}
		}

		/// <summary>
		/// Same two-decimal pattern as ImponibileE; not nullable, with DefaultTS 0.
		/// </summary>
		[Column(Storage="_ImponibileIndE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		public decimal ImponibileIndE
		{
			get
			{
				return _ImponibileIndE;
			}
			set
			{
				if (_ImponibileIndE != value)
				{
					this.SendPropertyChanging("ImponibileIndE", _ImponibileIndE, value);
					_ImponibileIndE = value;
					this.SendPropertyChanged("ImponibileIndE");
				}
			}
		}

		/// <summary>
		/// Despite the lower-case final letter this follows the six-decimal V pattern, matching
		/// ImponibileV.
		/// </summary>
		[Column(Storage="_ImponibileIndv", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0")]
		public decimal ImponibileIndv
		{
			get
			{
				return _ImponibileIndv;
			}
			set
			{
				if (_ImponibileIndv != value)
				{
					this.SendPropertyChanging("ImponibileIndv", _ImponibileIndv, value);
					_ImponibileIndv = value;
					this.SendPropertyChanged("ImponibileIndv");
				}
			}
		}

		[Column(Storage="_ImponibileV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description="Imponibile della riga in Valuta (solo per righe IVA)")]
		public decimal ImponibileV
		{
			get
			{
				return _ImponibileV;
			}
			set
			{
				if (_ImponibileV != value)
				{
					this.SendPropertyChanging("ImponibileV", _ImponibileV, value);
					_ImponibileV = value;
					this.SendPropertyChanged("ImponibileV");
				}
			}
		}

		/// <summary>
		/// Not nullable with default 0, so an unset amount is 0 rather than null.
		/// </summary>
		[Column(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="Importo riga in Euro")]
		public decimal ImportoE
		{
			get
			{
				return _ImportoE;
			}
			set
			{
				if (_ImportoE != value)
				{
					this.SendPropertyChanging("ImportoE", _ImportoE, value);
					_ImportoE = value;
					this.SendPropertyChanged("ImportoE");
				}
			}
		}

		[Column(Storage="_ImportoIndE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="Parte indetraibile dell'imposta della riga in Euro (solo per righe IVA)")]
		public decimal ImportoIndE
		{
			get
			{
				return _ImportoIndE;
			}
			set
			{
				if (_ImportoIndE != value)
				{
					this.SendPropertyChanging("ImportoIndE", _ImportoIndE, value);
					_ImportoIndE = value;
					this.SendPropertyChanged("ImportoIndE");
				}
			}
		}

		/// <summary>
		/// Six-decimal counterpart of ImportoIndE.
		/// </summary>
		[Column(Storage="_ImportoIndV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description="Parte indetraibile dell'imposta della riga in Valuta (solo per righe IVA)")]
		public decimal ImportoIndV
		{
			get
			{
				return _ImportoIndV;
			}
			set
			{
				if (_ImportoIndV != value)
				{
					this.SendPropertyChanging("ImportoIndV", _ImportoIndV, value);
					_ImportoIndV = value;
					this.SendPropertyChanged("ImportoIndV");
				}
			}
		}

		/// <summary>
		/// Six-decimal amount with no E counterpart in this class.
		/// </summary>
		[Column(Storage="_ImportoPartitaV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0")]
		public decimal ImportoPartitaV
		{
			get
			{
				return _ImportoPartitaV;
			}
			set
			{
				if (_ImportoPartitaV != value)
				{
					this.SendPropertyChanging("ImportoPartitaV", _ImportoPartitaV, value);
					_ImportoPartitaV = value;
					this.SendPropertyChanged("ImportoPartitaV");
				}
			}
		}

		[Column(Storage="_ImportoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description="Importo riga in valuta")]
		public decimal ImportoV
		{
			get
			{
				return _ImportoV;
			}
			set
			{
				if (_ImportoV != value)
				{
					this.SendPropertyChanging("ImportoV", _ImportoV, value);
					_ImportoV = value;
					this.SendPropertyChanged("ImportoV");
				}
			}
		}

		/// <summary>
		/// Two-decimal value, paired with ImpostaV at six decimals.
		/// </summary>
		[Column(Storage="_ImpostaE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		public decimal ImpostaE
		{
			get
			{
				return _ImpostaE;
			}
			set
			{
				if (_ImpostaE != value)
				{
					this.SendPropertyChanging("ImpostaE", _ImpostaE, value);
					_ImpostaE = value;
					this.SendPropertyChanged("ImpostaE");
				}
			}
		}

		[Column(Storage="_ImpostaV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0")]
		public decimal ImpostaV
		{
			get
			{
				return _ImpostaV;
			}
			set
			{
				if (_ImpostaV != value)
				{
					this.SendPropertyChanging("ImpostaV", _ImpostaV, value);
					_ImpostaV = value;
					this.SendPropertyChanged("ImpostaV");
				}
			}
		}

		/// <summary>
		/// Like DtReg this flag is database generated and auto-synced, so after an insert or update
		/// it reflects the stored value rather than the one assigned.
		/// </summary>
		[Column(Storage="_IvaSospesa", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="(Vedi descrizione dello stesso campo in CGMovT)")]
		public bool IvaSospesa
		{
			get
			{
				return _IvaSospesa;
			}
			set
			{
				if (_IvaSospesa != value)
				{
					this.SendPropertyChanging("IvaSospesa", _IvaSospesa, value);
					_IvaSospesa = value;
					this.SendPropertyChanged("IvaSospesa");
				}
			}
		}

		/// <summary>
		/// Plain flag with no database generation, so the assigned value is what gets written.
		/// </summary>
		[Column(Storage="_Leasing", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool Leasing
		{
			get
			{
				return _Leasing;
			}
			set
			{
				if (_Leasing != value)
				{
					this.SendPropertyChanging("Leasing", _Leasing, value);
					_Leasing = value;
					this.SendPropertyChanged("Leasing");
				}
			}
		}

		/// <summary>
		/// tinyint maps to byte, so the setter accepts any value from 0 to 255 or null; the setter
		/// itself places no tighter limit on the month.
		/// </summary>
		[Column(Storage="_MesePlafond", DbType="tinyint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, Description="Mese per il plafond soltanto per righe di tipo 2")]
		public System.Nullable<byte> MesePlafond
		{
			get
			{
				return _MesePlafond;
			}
			set
			{
				if (_MesePlafond != value)
				{
					this.SendPropertyChanging("MesePlafond", _MesePlafond, value);
					_MesePlafond = value;
					this.SendPropertyChanged("MesePlafond");
				}
			}
		}

		/// <summary>
		/// No Storage name, so LINQ to SQL goes through this property and the string overload of
		/// AdjustValue runs both on load and on assignment.
		/// </summary>
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		public string Note_CGMovR
		{
			get
			{
				return this.AdjustValue(_Note_CGMovR, true);
			}
			set
			{
				// The adjusted string is what gets compared and stored, so two inputs that adjust
				// to the same text are treated as equal.
				value = this.AdjustValue(value, true);
				if (_Note_CGMovR != value)
				{
					this.SendPropertyChanging("Note_CGMovR", _Note_CGMovR, value);
					_Note_CGMovR = value;
					this.SendPropertyChanged("Note_CGMovR");
				}
			}
		}

		[Column(Storage="_OroArgento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool OroArgento
		{
			get
			{
				return _OroArgento;
			}
			set
			{
				if (_OroArgento != value)
				{
					this.SendPropertyChanging("OroArgento", _OroArgento, value);
					_OroArgento = value;
					this.SendPropertyChanged("OroArgento");
				}
			}
		}

		/// <summary>
		/// The length of 5 appears only in the attributes; the setter itself passes strings through
		/// after AdjustValue without checking length.
		/// </summary>
		[Column(DbType="varchar(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=5, SqlUserTypeId=167)]
		public string Os_Causale
		{
			get
			{
				return this.AdjustValue(_Os_Causale, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (_Os_Causale != value)
				{
					this.SendPropertyChanging("Os_Causale", _Os_Causale, value);
					_Os_Causale = value;
					this.SendPropertyChanged("Os_Causale");
				}
			}
		}

		/// <summary>
		/// smallint maps to short, so years fit within -32768 to 32767.
		/// </summary>
		[Column(Storage="_PartAnno", DbType="smallint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=2, Precision=5, SqlUserTypeId=52, Description="Anno di competenza della partita permesso soltanto per righe con codice cliente/fornitore.")]
		public System.Nullable<short> PartAnno
		{
			get
			{
				return _PartAnno;
			}
			set
			{
				if (_PartAnno != value)
				{
					this.SendPropertyChanging("PartAnno", _PartAnno, value);
					_PartAnno = value;
					this.SendPropertyChanged("PartAnno");
				}
			}
		}

		/// <summary>
		/// Together with PartAnno this is described as allowed only on customer or supplier rows;
		/// nothing in this setter checks that.
		/// </summary>
		[Column(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10, SqlUserTypeId=167, Description="Numero della partita permesso soltanto per righe con codice cliente/fornitore.")]
		public string PartNum
		{
			get
			{
				return this.AdjustValue(_PartNum, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (_PartNum != value)
				{
					this.SendPropertyChanging("PartNum", _PartNum, value);
					_PartNum = value;
					this.SendPropertyChanged("PartNum");
				}
			}
		}

		/// <summary>
		/// The property is nullable even though ColumnEx gives a default of 0, so null and 0 are
		/// distinct values here.
		/// </summary>
		[Column(DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="% Iva indetraibile riportata dalla tabella Aliquota")]
		public System.Nullable<decimal> PercInd
		{
			get
			{
				return this.AdjustValue(_PercInd);
			}
			set
			{
				value = this.AdjustValue(value);
				if (_PercInd != value)
				{
					this.SendPropertyChanging("PercInd", _PercInd, value);
					_PercInd = value;
					this.SendPropertyChanged("PercInd");
				}
			}
		}

		/// <summary>
		/// Same nullable, adjusted pattern as PercInd.
		/// </summary>
		[Column(DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="% Iva riportata dalla tabella Aliquota")]
		public System.Nullable<decimal> PercIva
		{
			get
			{
				return this.AdjustValue(_PercIva);
			}
			set
			{
				value = this.AdjustValue(value);
				if (_PercIva != value)
				{
					this.SendPropertyChanging("PercIva", _PercIva, value);
					_PercIva = value;
					this.SendPropertyChanged("PercIva");
				}
			}
		}

		/// <summary>
		/// Same nullable, adjusted pattern as PercInd.
		/// </summary>
		[Column(DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="% di ventilazione dell'IVA")]
		public System.Nullable<decimal> PercVen
		{
			get
			{
				return this.AdjustValue(_PercVen);
			}
			set
			{
				value = this.AdjustValue(value);
				if (_PercVen != value)
				{
					this.SendPropertyChanging("PercVen", _PercVen, value);
					_PercVen = value;
					this.SendPropertyChanged("PercVen");
				}
			}
		}

		/// <summary>
		/// Database generated and auto-synced like IvaSospesa, so the value read after saving comes
		/// from the database.
		/// </summary>
		[Column(Storage="_Provvisorio", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool Provvisorio
		{
			get
			{
				return _Provvisorio;
			}
			set
			{
				if (_Provvisorio != value)
				{
					this.SendPropertyChanging("Provvisorio", _Provvisorio, value);
					_Provvisorio = value;
					this.SendPropertyChanged("Provvisorio");
				}
			}
		}

		/// <summary>
		/// The default of ten zero characters exactly fills varchar(10); the description says the
		/// trigger reads individual character positions, so each position must keep its place when
		/// this string is edited.
		/// </summary>
		[Column(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10, SqlUserTypeId=167, DefaultTS="\"0000000000\"", Description="Utilizzato internamente dal TRG per decidere se è necessario eseguire un'operazione di Insert (I), Update (U) o Rebuild (R) sulle entità collegate.  Sequenza byte:  1 - Free Slot;  2 - Free Slot;  3 - Cespiti  ")]
		public string Reserved_1
		{
			get
			{
				return this.AdjustValue(_Reserved_1, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (_Reserved_1 != value)
				{
					this.SendPropertyChanging("Reserved_1", _Reserved_1, value);
					_Reserved_1 = value;
					this.SendPropertyChanged("Reserved_1");
				}
			}
		}

		/// <summary>
		/// Nullable int with no reference guard, so it can be changed freely at any time.
		/// </summary>
		[Column(Storage="_Riconciliato", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		public System.Nullable<int> Riconciliato
		{
			get
			{
				return _Riconciliato;
			}
			set
			{
				if (_Riconciliato != value)
				{
					this.SendPropertyChanging("Riconciliato", _Riconciliato, value);
					_Riconciliato = value;
					this.SendPropertyChanged("Riconciliato");
				}
			}
		}

		/// <summary>
		/// The range Riga &gt;= 0 is declared through ChkName and ChkExpr in ColumnEx; this setter
		/// itself accepts any int, including negatives.
		/// </summary>
		[Column(Storage="_Riga", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="0", ChkName="CK_CGMovR_Riga", ChkExpr="([Riga]>=(0))", Description="Numero progressivo della riga nel movimento")]
		public int Riga
		{
			get
			{
				return _Riga;
			}
			set
			{
				if (_Riga != value)
				{
					this.SendPropertyChanging("Riga", _Riga, value);
					_Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}

		/// <summary>
		/// Plain flag, not generated by the database, so the assigned value is the one persisted.
		/// </summary>
		[Column(Storage="_Ritenuta", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool Ritenuta
		{
			get
			{
				return _Ritenuta;
			}
			set
			{
				if (_Ritenuta != value)
				{
					this.SendPropertyChanging("Ritenuta", _Ritenuta, value);
					_Ritenuta = value;
					this.SendPropertyChanged("Ritenuta");
				}
			}
		}
	}
}

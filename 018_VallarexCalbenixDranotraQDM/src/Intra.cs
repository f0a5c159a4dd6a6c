/*
 * Maps one row of the Intra table for LINQ to SQL. Each column is a private field that the mapping
 * reads and writes directly through its Storage name, while the public properties add rules for
 * code that goes through them. Code columns are held as null and read back as empty strings, and
 * some document and protocol columns also lose their trailing spaces. The Ref_ properties expose
 * the related rows, each held in an EntityRef and keyed by the matching Cd_ or Id_ columns.
 * PrimaryKey0 and PrimaryKey2 give the key column name and its current value in the same order.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
	using System;
	using System.Collections.Generic;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	[global::System.Serializable()]
	[global::System.Data.Linq.Mapping.Table(Name="Intra")]
	public class Intra {
		/// <summary>
		/// Stays 0 on a new instance until the database generates the key and LINQ to SQL reads it
		/// back.
		/// </summary>
		private int _Id_Intra;
		private System.Nullable<short> _Anno;
		private decimal _Cambio;
		/// <summary>
		/// The Cd_ fields below hold null rather than an empty string whenever they are written
		/// through their properties; rows loaded by LINQ to SQL fill them directly through the
		/// Storage name and keep the column value as read.
		/// </summary>
		private string _Cd_ARNomenclatura;
		private string _Cd_CF;
		private string _Cd_IntraConsegna;
		private string _Cd_IntraErogazione;
		private string _Cd_IntraIncasso;
		private string _Cd_IntraServizio;
		private string _Cd_IntraTransazione;
		private string _Cd_IntraTrasporto;
		private string _Cd_Nazione;
		private string _Cd_Nazione_Destinazione;
		private string _Cd_Nazione_Origine;
		private string _Cd_Nazione_Pagamento;
		private string _Cd_Nazione_Provenienza;
		private string _Cd_Provincia_Destinazione;
		private string _Cd_Provincia_Origine;
		private string _Cd_Simulazione;
		private string _Cd_VL;
		private System.Nullable<System.DateTime> _DataDoc;
		/// <summary>
		/// Not nullable, unlike _DataDoc, so a new instance holds DateTime.MinValue until DataReg
		/// is set.
		/// </summary>
		private System.DateTime _DataReg;
		private byte _Decimali;
		private System.Nullable<int> _Id_CGMovT;
		private System.Nullable<int> _Id_DOTes;
		private decimal _ImportoE;
		private decimal _ImportoV;
		private System.Nullable<decimal> _MassaNetta;
		private System.Nullable<short> _Mese;
		private string _NumeroDoc;
		private string _PartitaIva;
		/// <summary>
		/// Nullable and database generated, so it stays null on a new instance until the database
		/// supplies a value.
		/// </summary>
		private System.Nullable<bool> _Provvisorio;
		private bool _ProvvisorioDaDocumento;
		private System.Nullable<int> _Ret_Anno;
		private bool _Ret_Del;
		private System.Nullable<int> _Ret_Prog;
		private string _Ret_Protocollo;
		private string _Ret_Sezione;
		private bool _RettificaFuoriPeriodo;
		private string _Sorgente;
		private string _Tipo;
		private System.Nullable<short> _Trimestre;
		private System.Nullable<decimal> _UnitaSupplettiva;
		private System.Nullable<decimal> _ValoreStatistico;
		/// <summary>
		/// Each EntityRef starts at its default with no entity, so the Ref_ getters return null
		/// until a row is assigned or the DataContext loads one through the matching association.
		/// </summary>
		private EntityRef<CF> _Ref_CF;
		private EntityRef<CGMovT> _Ref_CGMovT;
		private EntityRef<DOTes> _Ref_DOTes;
		private EntityRef<IntraConsegna> _Ref_IntraConsegna;
		private EntityRef<IntraTransazione> _Ref_IntraTransazione;
		private EntityRef<IntraTrasporto> _Ref_IntraTrasporto;
		private EntityRef<Nazione> _Ref_Nazione;
		/// <summary>
		/// These four Nazione references use different code columns of this row but all match the
		/// same Cd_Nazione column on Nazione.
		/// </summary>
		private EntityRef<Nazione> _Ref_Nazione_Destinazione;
		private EntityRef<Nazione> _Ref_Nazione_Origine;
		private EntityRef<Nazione> _Ref_Nazione_Pagamento;
		private EntityRef<Nazione> _Ref_Nazione_Provenienza;
		/// <summary>
		/// The Provincia references are keyed by a pair of columns: the nation code of the same
		/// side plus the province code.
		/// </summary>
		private EntityRef<Provincia> _Ref_Provincia_Destinazione;
		private EntityRef<Provincia> _Ref_Provincia_Origine;
		private EntityRef<Simulazione> _Ref_Simulazione;
		private EntityRef<VL> _Ref_VL;
		
		/// <summary>
		/// Leaves every field at its default; LINQ to SQL needs this parameterless constructor to
		/// build instances for loaded rows.
		/// </summary>
		public Intra(){}

		/// <summary>
		/// Builds a fresh array on every read with the current key values in the order named by
		/// PrimaryKey0. Here the single element is Id_Intra, for example { 0 } before insert and {
		/// 42 } after the database assigns 42.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				var result = new object[1];
				result[0] = this.Id_Intra; // 0
				return result;
			}
		}

		/// <summary>
		/// Static list of key column names, one per element of PrimaryKey2 and in the same order,
		/// shared by all instances.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> { "Id_Intra" };
		
		/// <summary>
		/// Because the column is IsDbGenerated, LINQ to SQL leaves it out of the insert and reads
		/// the generated value back, so a value set here on a new instance is not what gets stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_Intra", Storage="_Id_Intra", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_Intra {
			get {
				return this._Id_Intra;
			}
			set {
				// Every setter in this class follows the same pattern. The inequality test only
				// skips a redundant write, and no change event is raised, so LINQ to SQL finds
				// changes by comparing against the values it captured at load time.
				if ((this._Id_Intra != value)) {
					this._Id_Intra = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Anno", Storage="_Anno")]
		public System.Nullable<short> Anno {
			get {
				return this._Anno;
			}
			set {
				if ((this._Anno != value)) {
					this._Anno = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cambio", Storage="_Cambio")]
		public decimal Cambio {
			get {
				return this._Cambio;
			}
			set {
				// decimal != compares numeric value, so assigning 1.50m over a stored 1.5m is
				// skipped and the field keeps its old scale; ImportoE and ImportoV behave the
				// same.
				if ((this._Cambio != value)) {
					this._Cambio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARNomenclatura", Storage="_Cd_ARNomenclatura")]
		public string Cd_ARNomenclatura {
			// A null field reads as string.Empty, so callers always get a string; this holds for
			// every Cd_ property below.
			get {
				return this._Cd_ARNomenclatura ?? string.Empty; 
			}
			set {
				if ((this._Cd_ARNomenclatura != value)) {
					// Null and "" are both stored as null, so the column is written as NULL. For
					// example, setting "" stores null and the getter then returns "". The test
					// runs on the raw value, so a value made only of spaces, such as "  ", is
					// stored as it is.
					this._Cd_ARNomenclatura = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF", Storage="_Cd_CF")]
		public string Cd_CF {
			get {
				return this._Cd_CF ?? string.Empty; 
			}
			set {
				if ((this._Cd_CF != value)) {
					// Cd_CF is the ThisKey of Ref_CF, so storing null here rather than "" leaves
					// the row without a related CF key.
					this._Cd_CF = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraConsegna", Storage="_Cd_IntraConsegna")]
		public string Cd_IntraConsegna {
			get {
				return this._Cd_IntraConsegna ?? string.Empty; 
			}
			set {
				if ((this._Cd_IntraConsegna != value)) {
					this._Cd_IntraConsegna = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraErogazione", Storage="_Cd_IntraErogazione")]
		public string Cd_IntraErogazione {
			get {
				return this._Cd_IntraErogazione ?? string.Empty; 
			}
			set {
				if ((this._Cd_IntraErogazione != value)) {
					this._Cd_IntraErogazione = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraIncasso", Storage="_Cd_IntraIncasso")]
		public string Cd_IntraIncasso {
			get {
				return this._Cd_IntraIncasso ?? string.Empty; 
			}
			set {
				if ((this._Cd_IntraIncasso != value)) {
					this._Cd_IntraIncasso = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraServizio", Storage="_Cd_IntraServizio")]
		public string Cd_IntraServizio {
			get {
				return this._Cd_IntraServizio ?? string.Empty; 
			}
			set {
				if ((this._Cd_IntraServizio != value)) {
					this._Cd_IntraServizio = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraTransazione", Storage="_Cd_IntraTransazione")]
		public string Cd_IntraTransazione {
			get {
				return this._Cd_IntraTransazione ?? string.Empty; 
			}
			set {
				if ((this._Cd_IntraTransazione != value)) {
					this._Cd_IntraTransazione = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraTrasporto", Storage="_Cd_IntraTrasporto")]
		public string Cd_IntraTrasporto {
			get {
				return this._Cd_IntraTrasporto ?? string.Empty; 
			}
			set {
				if ((this._Cd_IntraTrasporto != value)) {
					this._Cd_IntraTrasporto = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione", Storage="_Cd_Nazione")]
		public string Cd_Nazione {
			get {
				return this._Cd_Nazione ?? string.Empty; 
			}
			set {
				if ((this._Cd_Nazione != value)) {
					this._Cd_Nazione = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione_Destinazione", Storage="_Cd_Nazione_Destinazione")]
		public string Cd_Nazione_Destinazione {
			get {
				return this._Cd_Nazione_Destinazione ?? string.Empty; 
			}
			set {
				// Cd_Nazione_Destinazione is a key of two associations: Ref_Nazione_Destinazione,
				// and Ref_Provincia_Destinazione together with Cd_Provincia_Destinazione. Changing
				// it retargets both.
				if ((this._Cd_Nazione_Destinazione != value)) {
					this._Cd_Nazione_Destinazione = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione_Origine", Storage="_Cd_Nazione_Origine")]
		public string Cd_Nazione_Origine {
			get {
				return this._Cd_Nazione_Origine ?? string.Empty; 
			}
			set {
				// Also shared by Ref_Nazione_Origine and, paired with Cd_Provincia_Origine,
				// Ref_Provincia_Origine.
				if ((this._Cd_Nazione_Origine != value)) {
					this._Cd_Nazione_Origine = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione_Pagamento", Storage="_Cd_Nazione_Pagamento")]
		public string Cd_Nazione_Pagamento {
			get {
				return this._Cd_Nazione_Pagamento ?? string.Empty; 
			}
			set {
				if ((this._Cd_Nazione_Pagamento != value)) {
					this._Cd_Nazione_Pagamento = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione_Provenienza", Storage="_Cd_Nazione_Provenienza")]
		public string Cd_Nazione_Provenienza {
			get {
				return this._Cd_Nazione_Provenienza ?? string.Empty; 
			}
			set {
				if ((this._Cd_Nazione_Provenienza != value)) {
					this._Cd_Nazione_Provenienza = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Provincia_Destinazione", Storage="_Cd_Provincia_Destinazione")]
		public string Cd_Provincia_Destinazione {
			get {
				return this._Cd_Provincia_Destinazione ?? string.Empty; 
			}
			set {
				if ((this._Cd_Provincia_Destinazione != value)) {
					// This is only half of the Ref_Provincia_Destinazione key; the province is
					// matched together with Cd_Nazione_Destinazione.
					this._Cd_Provincia_Destinazione = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Provincia_Origine", Storage="_Cd_Provincia_Origine")]
		public string Cd_Provincia_Origine {
			get {
				return this._Cd_Provincia_Origine ?? string.Empty; 
			}
			set {
				if ((this._Cd_Provincia_Origine != value)) {
					// Paired with Cd_Nazione_Origine to form the Ref_Provincia_Origine key.
					this._Cd_Provincia_Origine = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Simulazione", Storage="_Cd_Simulazione")]
		public string Cd_Simulazione {
			get {
				return this._Cd_Simulazione ?? string.Empty; 
			}
			set {
				if ((this._Cd_Simulazione != value)) {
					this._Cd_Simulazione = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VL", Storage="_Cd_VL")]
		public string Cd_VL {
			get {
				return this._Cd_VL ?? string.Empty; 
			}
			set {
				if ((this._Cd_VL != value)) {
					this._Cd_VL = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataDoc", Storage="_DataDoc")]
		public System.Nullable<System.DateTime> DataDoc {
			get {
				return this._DataDoc;
			}
			set {
				if ((this._DataDoc != value)) {
					this._DataDoc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataReg", Storage="_DataReg")]
		public System.DateTime DataReg {
			get {
				return this._DataReg;
			}
			set {
				if ((this._DataReg != value)) {
					this._DataReg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Decimali", Storage="_Decimali")]
		public byte Decimali {
			get {
				return this._Decimali;
			}
			set {
				if ((this._Decimali != value)) {
					this._Decimali = value;
				}
			}
		}
		
		/// <summary>
		/// Key of Ref_CGMovT; null means no related CGMovT row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGMovT", Storage="_Id_CGMovT")]
		public System.Nullable<int> Id_CGMovT {
			get {
				return this._Id_CGMovT;
			}
			set {
				if ((this._Id_CGMovT != value)) {
					this._Id_CGMovT = value;
				}
			}
		}
		
		/// <summary>
		/// Key of Ref_DOTes; null means no related DOTes row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DOTes", Storage="_Id_DOTes")]
		public System.Nullable<int> Id_DOTes {
			get {
				return this._Id_DOTes;
			}
			set {
				if ((this._Id_DOTes != value)) {
					this._Id_DOTes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoE", Storage="_ImportoE")]
		public decimal ImportoE {
			get {
				return this._ImportoE;
			}
			set {
				if ((this._ImportoE != value)) {
					this._ImportoE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoV", Storage="_ImportoV")]
		public decimal ImportoV {
			get {
				return this._ImportoV;
			}
			set {
				if ((this._ImportoV != value)) {
					this._ImportoV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MassaNetta", Storage="_MassaNetta")]
		public System.Nullable<decimal> MassaNetta {
			get {
				return this._MassaNetta;
			}
			set {
				if ((this._MassaNetta != value)) {
					this._MassaNetta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Mese", Storage="_Mese")]
		public System.Nullable<short> Mese {
			get {
				return this._Mese;
			}
			set {
				if ((this._Mese != value)) {
					this._Mese = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumeroDoc", Storage="_NumeroDoc")]
		public string NumeroDoc {
			get {
				// Trims on read as well, because loaded rows fill _NumeroDoc through Storage
				// without passing the setter. A stored "A12   " reads as "A12", and a null field
				// reads as string.Empty.
				return this._NumeroDoc == null ? string.Empty : this._NumeroDoc.TrimEnd();
			}
			set {
				// Compared before trimming: setting "A12 " over a stored "A12" passes the test and
				// stores "A12" again.
				if ((this._NumeroDoc != value)) {
					// The empty test runs before the trim, so null and "" become null while an
					// all-space value such as "   " is stored as ""; "A12  " is stored as "A12".
					this._NumeroDoc = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PartitaIva", Storage="_PartitaIva")]
		public string PartitaIva {
			get {
				// Same read and write rules as NumeroDoc, including an all-space value being
				// stored as "".
				return this._PartitaIva == null ? string.Empty : this._PartitaIva.TrimEnd();
			}
			set {
				if ((this._PartitaIva != value)) {
					this._PartitaIva = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated: LINQ to SQL does not send this column on insert and reads the database
		/// value back afterwards, so a value assigned to a new instance is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Provvisorio", Storage="_Provvisorio", IsDbGenerated=true)]
		public System.Nullable<bool> Provvisorio {
			get {
				return this._Provvisorio;
			}
			set {
				if ((this._Provvisorio != value)) {
					this._Provvisorio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ProvvisorioDaDocumento", Storage="_ProvvisorioDaDocumento")]
		public bool ProvvisorioDaDocumento {
			get {
				return this._ProvvisorioDaDocumento;
			}
			set {
				if ((this._ProvvisorioDaDocumento != value)) {
					this._ProvvisorioDaDocumento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ret_Anno", Storage="_Ret_Anno")]
		public System.Nullable<int> Ret_Anno {
			get {
				return this._Ret_Anno;
			}
			set {
				if ((this._Ret_Anno != value)) {
					this._Ret_Anno = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ret_Del", Storage="_Ret_Del")]
		public bool Ret_Del {
			get {
				return this._Ret_Del;
			}
			set {
				if ((this._Ret_Del != value)) {
					this._Ret_Del = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ret_Prog", Storage="_Ret_Prog")]
		public System.Nullable<int> Ret_Prog {
			get {
				return this._Ret_Prog;
			}
			set {
				if ((this._Ret_Prog != value)) {
					this._Ret_Prog = value;
				}
			}
		}
		
		/// <summary>
		/// Ret_Protocollo and Ret_Sezione follow the NumeroDoc rules: trailing spaces are cut on
		/// read and write, and null or "" is stored as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ret_Protocollo", Storage="_Ret_Protocollo")]
		public string Ret_Protocollo {
			get {
				return this._Ret_Protocollo == null ? string.Empty : this._Ret_Protocollo.TrimEnd();
			}
			set {
				if ((this._Ret_Protocollo != value)) {
					this._Ret_Protocollo = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ret_Sezione", Storage="_Ret_Sezione")]
		public string Ret_Sezione {
			get {
				return this._Ret_Sezione == null ? string.Empty : this._Ret_Sezione.TrimEnd();
			}
			set {
				if ((this._Ret_Sezione != value)) {
					this._Ret_Sezione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RettificaFuoriPeriodo", Storage="_RettificaFuoriPeriodo")]
		public bool RettificaFuoriPeriodo {
			get {
				return this._RettificaFuoriPeriodo;
			}
			set {
				if ((this._RettificaFuoriPeriodo != value)) {
					this._RettificaFuoriPeriodo = value;
				}
			}
		}
		
		/// <summary>
		/// Database generated like Provvisorio, so a value assigned before insert is not what the
		/// row receives.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sorgente", Storage="_Sorgente", IsDbGenerated=true)]
		public string Sorgente {
			get {
				// Trimmed like NumeroDoc. A null field, for example on a new instance before
				// insert, reads back as an empty string.
				return this._Sorgente == null ? string.Empty : this._Sorgente.TrimEnd();
			}
			set {
				if ((this._Sorgente != value)) {
					// There is no empty-to-null step here: "" is kept as "", and "AB  " is stored
					// as "AB".
					this._Sorgente = value.TrimEnd();
				}
			}
		}
		
		/// <summary>
		/// Tipo has no normalization at all, so unlike the Cd_ and trimmed text properties its
		/// getter can return null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tipo", Storage="_Tipo")]
		public string Tipo {
			get {
				return this._Tipo;
			}
			set {
				if ((this._Tipo != value)) {
					this._Tipo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Trimestre", Storage="_Trimestre")]
		public System.Nullable<short> Trimestre {
			get {
				return this._Trimestre;
			}
			set {
				if ((this._Trimestre != value)) {
					this._Trimestre = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UnitaSupplettiva", Storage="_UnitaSupplettiva")]
		public System.Nullable<decimal> UnitaSupplettiva {
			get {
				return this._UnitaSupplettiva;
			}
			set {
				if ((this._UnitaSupplettiva != value)) {
					this._UnitaSupplettiva = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ValoreStatistico", Storage="_ValoreStatistico")]
		public System.Nullable<decimal> ValoreStatistico {
			get {
				return this._ValoreStatistico;
			}
			set {
				if ((this._ValoreStatistico != value)) {
					this._ValoreStatistico = value;
				}
			}
		}
		
		/// <summary>
		/// Joins Cd_CF to CF.Cd_CF. The setter only swaps the entity held in the EntityRef and does
		/// not write Cd_CF; every Ref_ setter below works the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF {
			get {
				// When this row was loaded by a DataContext with deferred loading, the first read
				// of Entity can query the CF row; later reads return the loaded object.
				return this._Ref_CF.Entity;
			}
			set {
				this._Ref_CF.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
		public CGMovT Ref_CGMovT {
			get {
				return this._Ref_CGMovT.Entity;
			}
			set {
				this._Ref_CGMovT.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes {
			get {
				return this._Ref_DOTes.Entity;
			}
			set {
				this._Ref_DOTes.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_INTRAConsegna", Storage="_Ref_IntraConsegna", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna", IsForeignKey=true)]
		public IntraConsegna Ref_IntraConsegna {
			get {
				return this._Ref_IntraConsegna.Entity;
			}
			set {
				this._Ref_IntraConsegna.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_INTRATransazione", Storage="_Ref_IntraTransazione", ThisKey="Cd_IntraTransazione", OtherKey="Cd_IntraTransazione", IsForeignKey=true)]
		public IntraTransazione Ref_IntraTransazione {
			get {
				return this._Ref_IntraTransazione.Entity;
			}
			set {
				this._Ref_IntraTransazione.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_INTRATrasporto", Storage="_Ref_IntraTrasporto", ThisKey="Cd_IntraTrasporto", OtherKey="Cd_IntraTrasporto", IsForeignKey=true)]
		public IntraTrasporto Ref_IntraTrasporto {
			get {
				return this._Ref_IntraTrasporto.Entity;
			}
			set {
				this._Ref_IntraTrasporto.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione {
			get {
				return this._Ref_Nazione.Entity;
			}
			set {
				this._Ref_Nazione.Entity = value;
			}
		}
		
		/// <summary>
		/// The association name and ThisKey differ from Ref_Nazione, but OtherKey is still
		/// Nazione.Cd_Nazione; the same holds for Origine, Pagamento and Provenienza.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Nazione_Destinazione", Storage="_Ref_Nazione_Destinazione", ThisKey="Cd_Nazione_Destinazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Destinazione {
			get {
				return this._Ref_Nazione_Destinazione.Entity;
			}
			set {
				this._Ref_Nazione_Destinazione.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Nazione_Origine", Storage="_Ref_Nazione_Origine", ThisKey="Cd_Nazione_Origine", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Origine {
			get {
				return this._Ref_Nazione_Origine.Entity;
			}
			set {
				this._Ref_Nazione_Origine.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Nazione_Pagamento", Storage="_Ref_Nazione_Pagamento", ThisKey="Cd_Nazione_Pagamento", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Pagamento {
			get {
				return this._Ref_Nazione_Pagamento.Entity;
			}
			set {
				this._Ref_Nazione_Pagamento.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Nazione_Provenienza", Storage="_Ref_Nazione_Provenienza", ThisKey="Cd_Nazione_Provenienza", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Provenienza {
			get {
				return this._Ref_Nazione_Provenienza.Entity;
			}
			set {
				this._Ref_Nazione_Provenienza.Entity = value;
			}
		}
		
		/// <summary>
		/// Matches two columns in order: Cd_Nazione_Destinazione to Provincia.Cd_Nazione, and
		/// Cd_Provincia_Destinazione to Provincia.Cd_Provincia. For example, codes X and Y find the
		/// Provincia row holding both X and Y.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Provincia_Destinazione", Storage="_Ref_Provincia_Destinazione", ThisKey="Cd_Nazione_Destinazione,Cd_Provincia_Destinazione", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Destinazione {
			get {
				return this._Ref_Provincia_Destinazione.Entity;
			}
			set {
				this._Ref_Provincia_Destinazione.Entity = value;
			}
		}
		
		/// <summary>
		/// Same pairing on the origin side: Cd_Nazione_Origine with Cd_Provincia_Origine.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Provincia_Origine", Storage="_Ref_Provincia_Origine", ThisKey="Cd_Nazione_Origine,Cd_Provincia_Origine", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Origine {
			get {
				return this._Ref_Provincia_Origine.Entity;
			}
			set {
				this._Ref_Provincia_Origine.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Simulazione", Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey=true)]
		public Simulazione Ref_Simulazione {
			get {
				return this._Ref_Simulazione.Entity;
			}
			set {
				this._Ref_Simulazione.Entity = value;
			}
		}
		
		/// <summary>
		/// Joins Cd_VL to VL.Cd_VL; as with the other references, assigning it leaves Cd_VL
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL {
			get {
				return this._Ref_VL.Entity;
			}
			set {
				this._Ref_VL.Entity = value;
			}
		}
	}
}

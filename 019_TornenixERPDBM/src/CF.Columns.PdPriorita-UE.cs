/*
 * Maps one group of columns of the CF table onto properties of the partial entity class CF, for
 * LINQ to SQL change tracking. Every setter follows the same order. It compares the new value with
 * the stored one, raises the changing notification with the old and new values, writes the field,
 * then raises the changed notification. Setters for columns that serve as association keys refuse
 * the change once the related reference has been loaded or assigned. Several columns are computed
 * by SQL Server from Cd_CF or TipoFattura and read back after saving. Each of them has a matching
 * _Computed getter that works out the same value in memory.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM {
	public partial class CF : DbmEntity {
		/// <summary>
		/// Unsigned tinyint column with a database default of 0, so it holds values from 0 to 255.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)3, SqlUserTypeId=48, DefaultTS="0", Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
		[Column(Storage="_PdPriorita", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte PdPriorita {
			get {
				return this._PdPriorita;
			}
			set {
				// Because of the equality guard, assigning the current value raises no
				// notifications and leaves the column unmarked. The changing notification receives
				// the old value while the field still holds it, and the changed notification fires
				// only after the write.
				if ((this._PdPriorita != value)) {
                    this.SendPropertyChanging("PdPriorita", this._PdPriorita, value);
					this._PdPriorita = value;
					this.SendPropertyChanged("PdPriorita");
				}
			}
		}
		
		/// <summary>
		/// AdjustValue is applied to the incoming value before the comparison. Two inputs that
		/// adjust to the same string therefore count as no change and raise nothing. The getter
		/// applies the same call, so reads and comparisons see the same form.
		/// </summary>
		[ColumnEx(Length=(short)22, SqlUserTypeId=167)]
		[Column(DbType="varchar(22) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Peppol_Endpoint {
			get {
                return AdjustValue(_Peppol_Endpoint, true);
			}
			set {
                value = AdjustValue(value, true);
				if ((_Peppol_Endpoint != value)) {
                    this.SendPropertyChanging("Peppol_Endpoint", _Peppol_Endpoint, value);
					_Peppol_Endpoint = value;
					this.SendPropertyChanged("Peppol_Endpoint");
				}
			}
		}
		
		/// <summary>
		/// A bit column that cannot be null, with a database default of false.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_ProceduraConcorsuale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool ProceduraConcorsuale {
			get {
				return this._ProceduraConcorsuale;
			}
			set {
				if ((this._ProceduraConcorsuale != value)) {
                    this.SendPropertyChanging("ProceduraConcorsuale", this._ProceduraConcorsuale, value);
					this._ProceduraConcorsuale = value;
					this.SendPropertyChanged("ProceduraConcorsuale");
				}
			}
		}
		
		/// <summary>
		/// SQL Server computes this column as 1 when Cd_CF starts with 'P' and 0 otherwise, and
		/// isnull keeps it from being null. For example, Cd_CF "P00042" gives true and "C00042"
		/// gives false. IsDbGenerated and UpdateCheck.Never keep it out of writes and concurrency
		/// checks. AutoSync.Always reads it back after each insert and update.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)1, SqlUserTypeId=104, ExpressionCS="((((sf.EQ(sf.Left(Cd_CF,1), \"P\")).IsTrue() ? 1 : 0))) != 0", ExpressionTS="+(((sf.EQ(sf.left({0}.Cd_CF, 1), \"P\")) ? 1 : 0)) != 0", DepOnColums="Cd_CF")]
		[Column(Storage="_ProspectCliente", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([bit],case when left([Cd_CF],(1))='P' then (1) else (0) end,(0)),(0)))",
		UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public bool ProspectCliente {
			get {
				return this._ProspectCliente;
			}
			set {
				// The setter lets the mapper store the value read back from the database. A value
				// assigned here is never sent to the database and is replaced at the next refresh.
				if ((this._ProspectCliente != value)) {
                    this.SendPropertyChanging("ProspectCliente", this._ProspectCliente, value);
					this._ProspectCliente = value;
					this.SendPropertyChanged("ProspectCliente");
				}
			}
		}
		/// <summary>
		/// Works out the same test as the column on every read. It therefore follows an unsaved
		/// edit to Cd_CF, while ProspectCliente still holds the value from the last refresh.
		/// JsonIgnore keeps it out of Json.NET output.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public bool ProspectCliente_Computed {
			get {
				return sf.EQ(sf.Left(Cd_CF, 1), "P").IsTrue() ||false;
			}
		}
		/// <summary>
		/// The supplier counterpart of ProspectCliente, computed by SQL Server as 1 when Cd_CF
		/// starts with 'S'. For example, "S00007" gives true and "F00007" gives false. It is read
		/// back after insert and update and never written.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)1, SqlUserTypeId=104, ExpressionCS="((((sf.EQ(sf.Left(Cd_CF,1), \"S\")).IsTrue() ? 1 : 0))) != 0", ExpressionTS="+(((sf.EQ(sf.left({0}.Cd_CF, 1), \"S\")) ? 1 : 0)) != 0", DepOnColums="Cd_CF")]
		[Column(Storage="_ProspectFornitore", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([bit],case when left([Cd_CF],(1))='S' then (1) else (0) end,(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public bool ProspectFornitore {
			get {
				return this._ProspectFornitore;
			}
			set {
				if ((this._ProspectFornitore != value)) {
                    this.SendPropertyChanging("ProspectFornitore", this._ProspectFornitore, value);
					this._ProspectFornitore = value;
					this.SendPropertyChanged("ProspectFornitore");
				}
			}
		}
		/// <summary>
		/// Evaluated from the current Cd_CF on each read, so it can differ from ProspectFornitore
		/// until the row is saved and refreshed.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public bool ProspectFornitore_Computed {
			get {
				return sf.EQ(sf.Left(Cd_CF, 1), "S").IsTrue() ||false;
			}
		}
		/// <summary>
		/// The setter does not validate the percentage expression. The database check constraint
		/// CK_CF_Provvigione requires afn_PercStrValid to return 1, so an invalid string is
		/// rejected only when changes are submitted. The column cannot be null and defaults to an
		/// empty string.
		/// </summary>
		[ColumnEx(Length=(short)10, SqlUserTypeId=167, DefaultTS="\"\"", Description="Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName="CK_CF_Provvigione", ChkExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Provvigione {
			get {
                return AdjustValue(_Provvigione, false);
			}
			set {
                value = AdjustValue(value, false);
				if ((_Provvigione != value)) {
                    this.SendPropertyChanging("Provvigione", _Provvigione, value);
					_Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		
		/// <summary>
		/// A nullable two-character nation code. The third argument to AdjustValue matches the
		/// char(2) length of the column.
		/// </summary>
		[ColumnEx(Length=(short)2, SqlUserTypeId=175, VEName="Nazione")]
		[Column(DbType="char(2) Null",  UpdateCheck=UpdateCheck.WhenChanged)]
		public string RF_Cd_Nazione {
			get {
                return AdjustValue(_RF_Cd_Nazione, true, 2);
			}
			set {
                value = AdjustValue(value, true, 2);
				if ((this._RF_Cd_Nazione != value)) {
                	// Once the nation reference has been loaded or assigned, the key column cannot
                	// be edited on its own. Doing so throws, before any notification is raised or
                	// the field is changed.
                	if (this._Ref_RF_Cd_Nazione.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging("RF_Cd_Nazione", this._RF_Cd_Nazione, value);
					this._RF_Cd_Nazione = value;
					this.SendPropertyChanged("RF_Cd_Nazione");
				}
			}
		}
		
		/// <summary>
		/// The RF_ name, VAT and company name columns are nullable varchar fields. Their widths of
		/// 60, 60, 28 and 80 are set by DbType and not checked in the setters.
		/// </summary>
		[ColumnEx(Length=(short)60, SqlUserTypeId=167)]
		[Column(DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string RF_Cognome {
			get {
                return AdjustValue(_RF_Cognome, true);
			}
			set {
                value = AdjustValue(value, true);
				if ((_RF_Cognome != value)) {
                    this.SendPropertyChanging("RF_Cognome", _RF_Cognome, value);
					_RF_Cognome = value;
					this.SendPropertyChanged("RF_Cognome");
				}
			}
		}
		
		[ColumnEx(Length=(short)60, SqlUserTypeId=167)]
		[Column(DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string RF_Nome {
			get {
                return AdjustValue(_RF_Nome, true);
			}
			set {
                value = AdjustValue(value, true);
				if ((_RF_Nome != value)) {
                    this.SendPropertyChanging("RF_Nome", _RF_Nome, value);
					_RF_Nome = value;
					this.SendPropertyChanged("RF_Nome");
				}
			}
		}
		
		[ColumnEx(Length=(short)28, SqlUserTypeId=167)]
		[Column(DbType="varchar(28) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string RF_PartitaIva {
			get {
                return AdjustValue(_RF_PartitaIva, true);
			}
			set {
                value = AdjustValue(value, true);
				if ((_RF_PartitaIva != value)) {
                    this.SendPropertyChanging("RF_PartitaIva", _RF_PartitaIva, value);
					_RF_PartitaIva = value;
					this.SendPropertyChanged("RF_PartitaIva");
				}
			}
		}
		
		[ColumnEx(Length=(short)80, SqlUserTypeId=167)]
		[Column(DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string RF_RagioneSociale {
			get {
                return AdjustValue(_RF_RagioneSociale, true);
			}
			set {
                value = AdjustValue(value, true);
				if ((_RF_RagioneSociale != value)) {
                    this.SendPropertyChanging("RF_RagioneSociale", _RF_RagioneSociale, value);
					_RF_RagioneSociale = value;
					this.SendPropertyChanged("RF_RagioneSociale");
				}
			}
		}
		
		/// <summary>
		/// Besides being written when changed, this column is read back after every insert and
		/// update because of AutoSync.Always. Whatever the database ends up storing replaces the
		/// value assigned here.
		/// </summary>
		[ColumnEx(Length=(short)15, SqlUserTypeId=167, DefaultTS="\"\"")]
		[Column(DbType="varchar(15) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Ricarica {
			get {
                return AdjustValue(_Ricarica, false);
			}
			set {
                value = AdjustValue(value, false);
				if ((_Ricarica != value)) {
                    this.SendPropertyChanging("Ricarica", _Ricarica, value);
					_Ricarica = value;
					this.SendPropertyChanged("Ricarica");
				}
			}
		}
		
		/// <summary>
		/// A bit column that cannot be null, with a default of false. The ColumnEx description ties
		/// it to suppliers handled with withholding tax.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)1, SqlUserTypeId=104, DefaultTS="false", Description="Fornitore gestito a ritenuta d\'acconto ?")]
		[Column(Storage="_Ritenuta", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Ritenuta {
			get {
				return this._Ritenuta;
			}
			set {
				if ((this._Ritenuta != value)) {
                    this.SendPropertyChanging("Ritenuta", this._Ritenuta, value);
					this._Ritenuta = value;
					this.SendPropertyChanged("Ritenuta");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any byte from 0 to 255. The check constraint CK_CF_ScGiornoFisso1
		/// limits stored values to 0 through 31, so a value such as 40 is refused only when the row
		/// is saved.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)3, SqlUserTypeId=48, DefaultTS="0", Description="Primo giorno fisso per calcolo delle scadenze.", ChkName="CK_CF_ScGiornoFisso1", ChkExpr="([ScGiornoFisso1]>=(0) AND [ScGiornoFisso1]<=(31))")]
		[Column(Storage="_SCGiornoFisso1", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte SCGiornoFisso1 {
			get {
				return this._SCGiornoFisso1;
			}
			set {
				if ((this._SCGiornoFisso1 != value)) {
                    this.SendPropertyChanging("SCGiornoFisso1", this._SCGiornoFisso1, value);
					this._SCGiornoFisso1 = value;
					this.SendPropertyChanged("SCGiornoFisso1");
				}
			}
		}
		
		/// <summary>
		/// Follows the same 0 to 31 rule as SCGiornoFisso1, enforced by CK_CF_ScGiornoFisso2 at
		/// save time.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)3, SqlUserTypeId=48, DefaultTS="0", Description="Secondo giorno fisso per calcolo delle scadenze.", ChkName="CK_CF_ScGiornoFisso2", ChkExpr="([ScGiornoFisso2]>=(0) AND [ScGiornoFisso2]<=(31))")]
		[Column(Storage="_SCGiornoFisso2", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte SCGiornoFisso2 {
			get {
				return this._SCGiornoFisso2;
			}
			set {
				if ((this._SCGiornoFisso2 != value)) {
                    this.SendPropertyChanging("SCGiornoFisso2", this._SCGiornoFisso2, value);
					this._SCGiornoFisso2 = value;
					this.SendPropertyChanged("SCGiornoFisso2");
				}
			}
		}
		
		/// <summary>
		/// Follows the same 0 to 31 rule, enforced by CK_CF_ScGiornoFisso3 at save time.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)3, SqlUserTypeId=48, DefaultTS="0", Description="Terzo giorno fisso per calcolo delle scadenze.", ChkName="CK_CF_ScGiornoFisso3", ChkExpr="([ScGiornoFisso3]>=(0) AND [ScGiornoFisso3]<=(31))")]
		[Column(Storage="_SCGiornoFisso3", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte SCGiornoFisso3 {
			get {
				return this._SCGiornoFisso3;
			}
			set {
				if ((this._SCGiornoFisso3 != value)) {
                    this.SendPropertyChanging("SCGiornoFisso3", this._SCGiornoFisso3, value);
					this._SCGiornoFisso3 = value;
					this.SendPropertyChanged("SCGiornoFisso3");
				}
			}
		}
		
		/// <summary>
		/// Uses the same save-time validation as Provvigione, through CK_CF_Sconto and
		/// afn_PercStrValid. The setter accepts any string once it has been adjusted.
		/// </summary>
		[ColumnEx(Length=(short)10, SqlUserTypeId=167, DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    ", ChkName="CK_CF_Sconto", ChkExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sconto {
			get {
                return AdjustValue(_Sconto, false);
			}
			set {
                value = AdjustValue(value, false);
				if ((_Sconto != value)) {
                    this.SendPropertyChanging("Sconto", _Sconto, value);
					_Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		/// <summary>
		/// A nullable smalldatetime column. Nullable comparison treats null against null as equal,
		/// so clearing an already empty date raises nothing, while going from null to a date raises
		/// both notifications.
		/// </summary>
		[ColumnEx(Length=(short)4, Precision=(byte)16, SqlUserTypeId=58)]
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> SDD_DtMandato {
			get {
                return AdjustValue(_SDD_DtMandato);
			}
			set {
                value = AdjustValue(value);
				if ((this._SDD_DtMandato != value)) {
                    this.SendPropertyChanging("SDD_DtMandato", this._SDD_DtMandato, value);
					this._SDD_DtMandato = value;
					this.SendPropertyChanged("SDD_DtMandato");
				}
			}
		}
		
		/// <summary>
		/// A nullable varchar(35) mandate identifier, handled like the other optional strings.
		/// </summary>
		[ColumnEx(Length=(short)35, SqlUserTypeId=167)]
		[Column(DbType="varchar(35) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string SDD_IdMandato {
			get {
                return AdjustValue(_SDD_IdMandato, true);
			}
			set {
                value = AdjustValue(value, true);
				if ((_SDD_IdMandato != value)) {
                    this.SendPropertyChanging("SDD_IdMandato", _SDD_IdMandato, value);
					_SDD_IdMandato = value;
					this.SendPropertyChanged("SDD_IdMandato");
				}
			}
		}
		
		[ColumnEx(Length=(short)5, SqlUserTypeId=167)]
		[Column(DbType="varchar(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string SO_Cap {
			get {
                return AdjustValue(_SO_Cap, true);
			}
			set {
                value = AdjustValue(value, true);
				if ((_SO_Cap != value)) {
                    this.SendPropertyChanging("SO_Cap", _SO_Cap, value);
					_SO_Cap = value;
					this.SendPropertyChanged("SO_Cap");
				}
			}
		}
		
		/// <summary>
		/// A nullable two-character nation code for the SO_ address, adjusted to length 2 in both
		/// the getter and the setter.
		/// </summary>
		[ColumnEx(Length=(short)2, SqlUserTypeId=175, VEName="Nazione")]
		[Column(DbType="char(2) Null",  UpdateCheck=UpdateCheck.WhenChanged)]
		public string SO_Cd_Nazione {
			get {
                return AdjustValue(_SO_Cd_Nazione, true, 2);
			}
			set {
                value = AdjustValue(value, true, 2);
				if ((this._SO_Cd_Nazione != value)) {
                	// Both the nation reference and the province reference are checked here.
                	// Changing the nation code is therefore refused whenever either one has been
                	// loaded or assigned.
                	if (this._Ref_SO_Cd_Nazione.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                	if (this._Ref_SO_Cd_Provincia.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging("SO_Cd_Nazione", this._SO_Cd_Nazione, value);
					this._SO_Cd_Nazione = value;
					this.SendPropertyChanged("SO_Cd_Nazione");
				}
			}
		}
		
		/// <summary>
		/// A nullable three-character province code, adjusted to the char(3) length.
		/// </summary>
		[ColumnEx(Length=(short)3, SqlUserTypeId=175, VEName="Provincia")]
		[Column(DbType="char(3) Null",  UpdateCheck=UpdateCheck.WhenChanged)]
		public string SO_Cd_Provincia {
			get {
                return AdjustValue(_SO_Cd_Provincia, true, 3);
			}
			set {
                value = AdjustValue(value, true, 3);
				if ((this._SO_Cd_Provincia != value)) {
                	// Only the province reference guards this column. The nation reference does
                	// not block a province change.
                	if (this._Ref_SO_Cd_Provincia.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging("SO_Cd_Provincia", this._SO_Cd_Provincia, value);
					this._SO_Cd_Provincia = value;
					this.SendPropertyChanged("SO_Cd_Provincia");
				}
			}
		}
		
		[ColumnEx(Length=(short)60, SqlUserTypeId=167)]
		[Column(DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string SO_Indirizzo {
			get {
                return AdjustValue(_SO_Indirizzo, true);
			}
			set {
                value = AdjustValue(value, true);
				if ((_SO_Indirizzo != value)) {
                    this.SendPropertyChanging("SO_Indirizzo", _SO_Indirizzo, value);
					_SO_Indirizzo = value;
					this.SendPropertyChanged("SO_Indirizzo");
				}
			}
		}
		
		[ColumnEx(Length=(short)60, SqlUserTypeId=167)]
		[Column(DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string SO_Localita {
			get {
                return AdjustValue(_SO_Localita, true);
			}
			set {
                value = AdjustValue(value, true);
				if ((_SO_Localita != value)) {
                    this.SendPropertyChanging("SO_Localita", _SO_Localita, value);
					_SO_Localita = value;
					this.SendPropertyChanged("SO_Localita");
				}
			}
		}
		
		[ColumnEx(Length=(short)8, SqlUserTypeId=167)]
		[Column(DbType="varchar(8) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string SO_NumeroCivico {
			get {
                return AdjustValue(_SO_NumeroCivico, true);
			}
			set {
                value = AdjustValue(value, true);
				if ((_SO_NumeroCivico != value)) {
                    this.SendPropertyChanging("SO_NumeroCivico", _SO_NumeroCivico, value);
					_SO_NumeroCivico = value;
					this.SendPropertyChanged("SO_NumeroCivico");
				}
			}
		}
		
		/// <summary>
		/// A bit column that cannot be null, with a default of false. The description says stamp
		/// costs are added when it is true.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)1, SqlUserTypeId=104, DefaultTS="false", Description="Valore Logico, se TRUE vengono calcolate anche le spese bolli.")]
		[Column(Storage="_SpeseBolli", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool SpeseBolli {
			get {
				return this._SpeseBolli;
			}
			set {
				if ((this._SpeseBolli != value)) {
                    this.SendPropertyChanging("SpeseBolli", this._SpeseBolli, value);
					this._SpeseBolli = value;
					this.SendPropertyChanged("SpeseBolli");
				}
			}
		}
		
		/// <summary>
		/// A bit column that cannot be null, with a default of false. The description says
		/// collection costs are added when it is true.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)1, SqlUserTypeId=104, DefaultTS="false", Description="Valore Logico, se TRUE vengono calcolate anche le spese di incasso.")]
		[Column(Storage="_SpeseIncasso", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool SpeseIncasso {
			get {
				return this._SpeseIncasso;
			}
			set {
				if ((this._SpeseIncasso != value)) {
                    this.SendPropertyChanging("SpeseIncasso", this._SpeseIncasso, value);
					this._SpeseIncasso = value;
					this.SendPropertyChanged("SpeseIncasso");
				}
			}
		}
		
		/// <summary>
		/// SQL Server derives this column by converting Cd_CF to char(1), which keeps its first
		/// character, and falls back to an empty string when Cd_CF is null. For example, "F00012"
		/// gives "F". It is never written and is read back after each save.
		/// </summary>
		[ColumnEx(Length=(short)1, SqlUserTypeId=175, ExpressionCS="Cd_CF.PadRightFixed(1)", ExpressionTS="sf.padRightFixed({0}.Cd_CF, 1)", DepOnColums="Cd_CF")]
		[Column(DbType="char(1) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([char](1),[Cd_CF],(0)),''))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public string TipoCF {
			get {
                return AdjustValue(_TipoCF, false, 1);
			}
			set {
                value = AdjustValue(value, false, 1);
				if ((_TipoCF != value)) {
                    this.SendPropertyChanging("TipoCF", _TipoCF, value);
					_TipoCF = value;
					this.SendPropertyChanged("TipoCF");
				}
			}
		}
		/// <summary>
		/// Evaluated from the in-memory Cd_CF on every read and excluded from JSON, so it reflects
		/// unsaved key edits.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public string TipoCF_Computed {
			get {
				return Cd_CF.PadRightFixed(1);
			}
		}
		/// <summary>
		/// SQL Server maps the first character of Cd_CF: 'P' or 'C' gives 'C', and 'S' or 'F' gives
		/// 'F'. Any other start leaves the column null, because the CASE has no ELSE and the column
		/// is nullable. For example, "P001" gives "C", "S001" gives "F", and "X001" gives null.
		/// </summary>
		[ColumnEx(Length=(short)1, SqlUserTypeId=175, ExpressionCS="(((sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"P\"), sf.EQ(sf.Left(Cd_CF,1), \"C\"))).IsTrue() ? \"C\" : ((sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"S\"), sf.EQ(sf.Left(Cd_CF,1), \"F\"))).IsTrue() ? \"F\" : default(String)))).PadRightFixed(1)", ExpressionTS="sf.padRightFixed((((sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"P\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\"))) ? \"C\" : ((sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"S\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"F\"))) ? \"F\" : \"\"))), 1)", DepOnColums="Cd_CF")]
		[Column(DbType="char(1) Null", IsDbGenerated=true, Expression="(CONVERT([char](1),case when left([Cd_CF],(1))='P' OR left([Cd_CF],(1))='C' then 'C' when left([Cd_CF],(1))='S' OR left([Cd_CF],(1))='F' then 'F'  end,(0)))",
		UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public string TipoCF_1 {
			get {
                return AdjustValue(_TipoCF_1, true, 1);
			}
			set {
                value = AdjustValue(value, true, 1);
				if ((this._TipoCF_1 != value)) {
                	// This column takes part in the CFStato reference. A loaded or assigned
                	// CFStato therefore blocks assignments here, even though the database computes
                	// the value.
                	if (this._Ref_CFStato.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging("TipoCF_1", this._TipoCF_1, value);
					this._TipoCF_1 = value;
					this.SendPropertyChanged("TipoCF_1");
				}
			}
		}
		/// <summary>
		/// Uses the same P or C to C and S or F to F mapping on the current Cd_CF, mirroring the
		/// ExpressionCS string in the ColumnEx attribute.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public string TipoCF_1_Computed {
			get {
				return (sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "P"), sf.EQ(sf.Left(Cd_CF, 1), "C")).IsTrue() ? "C" : (sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "S"), sf.EQ(sf.Left(Cd_CF, 1), "F")).IsTrue() ? "F" : default(String))).PadRightFixed(1);
			}
		}
		/// <summary>
		/// The database default is "G". The check constraint CK_CF_TipoDitta accepts only 'F' or
		/// 'G', so any other letter is rejected at save time.
		/// </summary>
		[ColumnEx(Length=(short)1, SqlUserTypeId=175, DefaultTS="\"G\"", Description="Allegati:    G = persona giuridica    F = persona fisica    N = no allegati", ChkName="CK_CF_TipoDitta", ChkExpr="([TipoDitta]=\'F\' OR [TipoDitta]=\'G\')")]
		[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string TipoDitta {
			get {
                return AdjustValue(_TipoDitta, false, 1);
			}
			set {
                value = AdjustValue(value, false, 1);
				if ((_TipoDitta != value)) {
                    this.SendPropertyChanging("TipoDitta", _TipoDitta, value);
					_TipoDitta = value;
					this.SendPropertyChanged("TipoDitta");
				}
			}
		}
		
		/// <summary>
		/// A tinyint that cannot be null, with a default of 0, and read back after each insert and
		/// update. Its stored value determines the computed UE column.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)3, SqlUserTypeId=48, DefaultTS="0")]
		[Column(Storage="_TipoFattura", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public Byte TipoFattura {
			get {
				return this._TipoFattura;
			}
			set {
				if ((this._TipoFattura != value)) {
                    this.SendPropertyChanging("TipoFattura", this._TipoFattura, value);
					this._TipoFattura = value;
					this.SendPropertyChanged("TipoFattura");
				}
			}
		}
		
		/// <summary>
		/// SQL Server sets this column to 1 only when TipoFattura equals 1. For example, 1 gives
		/// true, while 0 or 2 gives false. It is never written and is refreshed after each insert
		/// and update.
		/// </summary>
		[ColumnEx(Length=(short)1, Precision=(byte)1, SqlUserTypeId=104, ExpressionCS="(((((TipoFattura == 1)) ? 1 : 0))) != 0", ExpressionTS="+(((({0}.TipoFattura == 1)) ? 1 : 0)) != 0", DepOnColums="TipoFattura")]
		[Column(Storage="_UE", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([bit],case [Tipofattura] when (1) then (1) else (0) end,(0)),(0)))",
		UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public bool UE {
			get {
				return this._UE;
			}
			set {
				if ((this._UE != value)) {
                    this.SendPropertyChanging("UE", this._UE, value);
					this._UE = value;
					this.SendPropertyChanged("UE");
				}
			}
		}
		/// <summary>
		/// Compares the current TipoFattura with 1 on each read. After TipoFattura is assigned it
		/// can differ from UE until the row is saved and refreshed.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public bool UE_Computed {
			get {
				return TipoFattura == 1 ||false;
			}
		}
	}
}

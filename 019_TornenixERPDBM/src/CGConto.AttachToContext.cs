/*
 * Maps the chart-of-accounts entity CGConto to its table and prepares it to be saved through a DC
 * context. AttachToContext first attaches the entity through the base class, then walks Ext_Banca
 * and every Set_ collection so the related entities join the same context. Clone builds a detached
 * copy from the backing fields, optionally overriding some of them by property name. The mapped
 * properties run string values through AdjustValue, passing a nullability flag that matches the
 * column's Null/Not Null and, for char columns, the column length. They raise change events only
 * when the adjusted value really differs, and key columns refuse changes once their reference is
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM {
	public partial class CGConto : DbmEntity {

		#region Metodi per AttachToContext / Clone
		/// <summary>
		/// Throws before anything is attached if dc has DeferredLoadingEnabled set, so a wrongly
		/// configured context leaves the whole graph untouched; callers must build the context with
		/// deferred loading off before saving.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			// The base attach runs first because ChangeTracker is read on the next line, so the
			// decision to walk children is based on the state this call leaves.
			base.AttachToContext(dc);

			// Children are walked only when attachChildren is true and this entity is not tracked
			// for Insert; with attachChildren false, or for a new entity, only this object is
			// attached.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
				// Ext_Banca is the only relation tested for null; each Set_ collection below is
				// enumerated directly, so all of them must be non-null when this runs.
				if (Ext_Banca != null) Ext_Banca.AttachToContext(dc, true);
				// Every child is attached with attachChildren true, so the recursion continues
				// through each child's own relations. Children are attached in the order the sets
				// are listed here.
				foreach (var item in Set_AR_AE) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_AR_AI) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_AR_VE) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_AR_VI) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo1_AE) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo1_AI) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo1_VE) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo1_VI) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo2_AE) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo2_AI) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo2_VE) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo2_VI) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo3_AE) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo3_AI) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo3_VE) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARGruppo3_VI) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_Banca_Portafoglio) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_Banca_Sbf) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CF_Banca) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CF_Mastro) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CF_Merce) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGCausaleAuto) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGContoParcParc) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGContoParcTrans) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGLiqCTAnno) {
					item.AttachToContext(dc, true);
				}
				// Set_CGMovR and Set_CGMovR_RR_Cd_CGConto are separate collections and are walked
				// separately. An item present in both is passed to AttachToContext once for each
				// set.
				foreach (var item in Set_CGMovR) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGMovR_RR_Cd_CGConto) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGMovT) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGRicVoceConto) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CRConf_Incasso) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CRConf_Iva) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CRConf_IvaNonRiscossoOmaggio) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CRConf_Merce) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CRConf_NonRiscossoOmaggio) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CRConf_Vendita) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CRInca) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CRRepa) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_Anticipati) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_Contributo) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_CostoAnticipati) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_CostoIndeducibile) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_CostoOrdinari) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_CredImp) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_Immobilizzazioni) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_MinusValenza) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_Ordinari) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_PlusValenza) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_Risconto) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CS_RiservaAnticipato) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CSGruppo_CostoOrdinari) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CSGruppo_Immobilizzazioni) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CSGruppo_MinusValenza) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CSGruppo_Ordinari) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CSGruppo_PlusValenza) {
					item.AttachToContext(dc, true);
				}
				// The same pairing holds for DOIva, DORig and RRTes: the plain set and its
				// _RR_Cd_CGConto set are each enumerated in full.
				foreach (var item in Set_DOIva) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DOIva_RR_Cd_CGConto) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DORig) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DORig_RR_Cd_CGConto) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DORigSpesa) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DOSpesa) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_F24CreditiDebiti) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_F24DelegaEnte) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_F24DelegaErario) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_F24DelegaInps) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_FactoringConfig_Commissioni) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_FactoringConfig_CreditoFactor) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_FactoringConfig_DebitoFactor) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_FactoringConfig_Interessi) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_FactoringConfig_SistemaRischi_A) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_FactoringConfig_SistemaRischi_D) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_FFTipologia_CostoRicavo) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_Impostazione_1) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_Impostazione_2) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_Impostazione_3) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_Impostazione_4) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ParcRParc) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ParcRContoParc) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_PGRata_Spese) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_RBCausaleConto) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_RBCausaleConto_DifA) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_RBCausaleConto_DifD) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ReverseCharge_Iva_Acq) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ReverseCharge_Iva_CC) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ReverseCharge_Iva_Ven) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_RRConfig) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_RRInfraRett) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_RRTes) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_RRTes_RR_Cd_CGConto) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_SC_Incasso) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_SC_InPortafoglio) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_SC_InSbf) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_SC_Portafoglio) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_Arrotondamento) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_Assegno) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_Contanti) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_CreditCard) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_Iva) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_NonIncassato) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_NonIncassatoFatture) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_NonIncassatoServizi) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_OmaggioIva) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_OmaggioMerce) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_Pos) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_Reso) {
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_VBCassa_Ticket) {
					item.AttachToContext(dc, true);
				}
				// Last set in the walk. A relation added to the entity must be given its own loop
				// here, or its items stay outside dc.
				foreach (var item in Set_VBCassa_Vendita) {
					item.AttachToContext(dc, true);
				}
			}
		}
		/// <summary>
		/// Returns a new, unattached CGConto that carries only the scalar backing fields set below.
		/// References and Set_ collections are left as a fresh CGConto has them.
		/// </summary>
		public CGConto Clone(Dictionary<string, object> changes = null) {
			CGConto e = new CGConto();
			if (changes is null) {
				// Fields are assigned directly, not through the properties, so no
				// SendPropertyChanging/SendPropertyChanged fires and the foreign-key guards in the
				// Cd_CAVda, Cd_CGMastro4 and Cd_RRConfig setters are not run.
				e._Cd_CGConto = this._Cd_CGConto;
				e._Alias = this._Alias;
				e._CD_Altre_Somme_Non_Soggette = this._CD_Altre_Somme_Non_Soggette;
				e._Cd_CAVda = this._Cd_CAVda;
				e._Cd_CGMastro4 = this._Cd_CGMastro4;
				e._Cd_RRConfig = this._Cd_RRConfig;
				e._ContoBanca = this._ContoBanca;
				e._ContoIva = this._ContoIva;
				e._ContoMerceSpesa = this._ContoMerceSpesa;
				e._Descrizione = this._Descrizione;
				e._MastroClienti = this._MastroClienti;
				e._MastroFornitori = this._MastroFornitori;
				e._Old_Cd_CGBil1 = this._Old_Cd_CGBil1;
				e._Old_Cd_CGBil2 = this._Old_Cd_CGBil2;
				e._RATipo = this._RATipo;
				e._RR_Enabled = this._RR_Enabled;
				e._SezioneBilancio = this._SezioneBilancio;
				e._TipoConto = this._TipoConto;
				e._Ts = this._Ts;
			}
			else {
				// Each field is looked up by its property name; a key missing from changes keeps
				// this entity's value, and keys not listed here are ignored. For example, changes
				// {"Descrizione": "Cassa"} gives a copy whose Descrizione is AdjustValue("Cassa",
				// false) and whose other fields equal this entity's.
				e._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", this._Cd_CGConto), false, 12);
				e._Alias = AdjustValue(changes.GetValueOrDefault("Alias", this._Alias), true, 12);
				// Non-string fields skip AdjustValue, so the dictionary value is stored as
				// GetValueOrDefault returns it.
				e._CD_Altre_Somme_Non_Soggette = changes.GetValueOrDefault("CD_Altre_Somme_Non_Soggette", this._CD_Altre_Somme_Non_Soggette);
				e._Cd_CAVda = AdjustValue(changes.GetValueOrDefault("Cd_CAVda", this._Cd_CAVda), true, 12);
				e._Cd_CGMastro4 = AdjustValue(changes.GetValueOrDefault("Cd_CGMastro4", this._Cd_CGMastro4), false, 12);
				e._Cd_RRConfig = AdjustValue(changes.GetValueOrDefault("Cd_RRConfig", this._Cd_RRConfig), true, 10);
				e._ContoBanca = changes.GetValueOrDefault("ContoBanca", this._ContoBanca);
				e._ContoIva = changes.GetValueOrDefault("ContoIva", this._ContoIva);
				e._ContoMerceSpesa = changes.GetValueOrDefault("ContoMerceSpesa", this._ContoMerceSpesa);
				// Descrizione and the Old_Cd_CGBil fields pass no length, matching their getters.
				// The char columns pass 12, 10 or 1.
				e._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				e._MastroClienti = changes.GetValueOrDefault("MastroClienti", this._MastroClienti);
				e._MastroFornitori = changes.GetValueOrDefault("MastroFornitori", this._MastroFornitori);
				e._Old_Cd_CGBil1 = AdjustValue(changes.GetValueOrDefault("Old_Cd_CGBil1", this._Old_Cd_CGBil1), true);
				e._Old_Cd_CGBil2 = AdjustValue(changes.GetValueOrDefault("Old_Cd_CGBil2", this._Old_Cd_CGBil2), true);
				e._RATipo = changes.GetValueOrDefault("RATipo", this._RATipo);
				e._RR_Enabled = changes.GetValueOrDefault("RR_Enabled", this._RR_Enabled);
				// The same AdjustValue arguments as the SezioneBilancio getter, so a copy holds
				// values in the form the property would return.
				e._SezioneBilancio = AdjustValue(changes.GetValueOrDefault("SezioneBilancio", this._SezioneBilancio), true, 1);
				e._TipoConto = changes.GetValueOrDefault("TipoConto", this._TipoConto);
				e._Ts = changes.GetValueOrDefault("Ts", this._Ts);

			}
			return e;
		}
		/// <summary>
		/// Lets base-class code clone without knowing the concrete type. A null changes argument
		/// still gives a field-for-field copy.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}
		/// <summary>
		/// Typed wrapper over the base generic GetOriginalEntity, so callers get a CGConto without
		/// a cast.
		/// </summary>
		public CGConto GetOriginalEntity() {
			return this.GetOriginalEntity<CGConto>();
		}
		/// <summary>
		/// The member is chosen with a selector such as x =&gt; x.Descrizione, which the base class
		/// evaluates to read the original value.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CGConto, T>> lamdba) {
			return base.GetMemberOriginalValue<CGConto, T>(lamdba);
		}
		/// <summary>
		/// Takes the same kind of selector as GetMemberOriginalValue and delegates to the base
		/// class to report whether that member changed.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CGConto, T>> lamdba) {
			return base.IsMemberModified<CGConto, T>(lamdba);
		}
		#endregion

		#region Metodi Partial Standard

		/// <summary>
		/// Without an implementing declaration in another part of the class, C# removes calls to
		/// these partial methods along with their arguments.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate();

		partial void OnCreated();

		#endregion

		/// <summary>
		/// Reads the Cd_CGConto property, not the field, so the key shown is the AdjustValue
		/// result.
		/// </summary>
		public override string ToString() {
			return $"CGConto(Cd_CGConto: {this.Cd_CGConto})";
		}

		#region Proprietà
		/// <summary>
		/// Primary key, char(12) Not Null; the check constraint rejects an empty key in the
		/// database. UpdateCheck.WhenChanged makes LINQ to SQL use the column in its concurrency
		/// check only when it has changed.
		/// </summary>
		[ColumnExAttribute(Length=12,SqlUserTypeId=175,ChkName="CK_CGConto_Cd_CGConto",ChkExpr="([Cd_CGConto]<>'')")]
		[Column(Name="Cd_CGConto",DbType="char(12) Not Null",CanBeNull=false,IsPrimaryKey=true,UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto {
			get {
				// The getter applies the same AdjustValue call as the setter, so reads and writes
				// see one normalized form.
				return this.AdjustValue(this._Cd_CGConto, false, 12);
			}
			set {
				value = AdjustValue(value, false, 12);
				// The comparison runs after normalization, so assigning the same value twice
				// raises events only the first time.
				if ((this._Cd_CGConto != value)) {
					// SendPropertyChanging fires while the field still holds the old value and
					// receives both the old and new values. SendPropertyChanged fires after the
					// store.
					this.SendPropertyChanging("Cd_CGConto",this._Cd_CGConto,value);
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}
		[ColumnExAttribute(Length=12,SqlUserTypeId=175)]
		[Column(Name="Alias",DbType="char(12) Null",UpdateCheck=UpdateCheck.WhenChanged)]
		public string Alias {
			get {
				return this.AdjustValue(this._Alias, true, 12);
			}
			set {
				value = AdjustValue(value, true, 12);
				if ((this._Alias != value)) {
					this.SendPropertyChanging("Alias",this._Alias,value);
					this._Alias = value;
					this.SendPropertyChanged("Alias");
				}
			}
		}
		/// <summary>
		/// The database check admits null or the codes 0–17 and 20–26. The setter below accepts any
		/// int? and does not test that range.
		/// </summary>
		[ColumnExAttribute(Length=4,Precision=10,SqlUserTypeId=56,ChkName="CK_CGConto_CD_Altre_Somme_Non_Soggette",ChkExpr="([CD_Altre_Somme_Non_Soggette] IS NULL OR ([CD_Altre_Somme_Non_Soggette]=(26) OR [CD_Altre_Somme_Non_Soggette" +
			"]=(25) OR [CD_Altre_Somme_Non_Soggette]=(24) OR [CD_Altre_Somme_Non_Soggette]=(23" +
			") OR [CD_Altre_Somme_Non_Soggette]=(22) OR [CD_Altre_Somme_Non_Soggette]=(21) OR" +
			" [CD_Altre_Somme_Non_Soggette]=(20) OR [CD_Altre_Somme_Non_Soggette]=(17) OR [CD_" +
			"Altre_Somme_Non_Soggette]=(16) OR [CD_Altre_Somme_Non_Soggette]=(15) OR [CD_Altre" +
			"_Somme_Non_Soggette]=(14) OR [CD_Altre_Somme_Non_Soggette]=(13) OR [CD_Altre_Somm" +
			"e_Non_Soggette]=(12) OR [CD_Altre_Somme_Non_Soggette]=(11) OR [CD_Altre_Somme_Non" +
			"_Soggette]=(10) OR [CD_Altre_Somme_Non_Soggette]=(9) OR [CD_Altre_Somme_Non_Sogge" +
			"tte]=(8) OR [CD_Altre_Somme_Non_Soggette]=(7) OR [CD_Altre_Somme_Non_Soggette]=(6" +
			") OR [CD_Altre_Somme_Non_Soggette]=(5) OR [CD_Altre_Somme_Non_Soggette]=(4) OR [C" +
			"D_Altre_Somme_Non_Soggette]=(3) OR [CD_Altre_Somme_Non_Soggette]=(2) OR [CD_Altre" +
			"_Somme_Non_Soggette]=(1) OR [CD_Altre_Somme_Non_Soggette]=(0)))")]
		[Column(Storage="_CD_Altre_Somme_Non_Soggette",Name="CD_Altre_Somme_Non_Soggette",DbType="int Null",UpdateCheck=UpdateCheck.WhenChanged)]
		public int? CD_Altre_Somme_Non_Soggette {
			get {
				return this._CD_Altre_Somme_Non_Soggette;
			}
			set {
				// Comparison of nullable ints: null and 0 differ, so changing null to 0 raises
				// both events.
				if ((this._CD_Altre_Somme_Non_Soggette != value)) {
					this.SendPropertyChanging("CD_Altre_Somme_Non_Soggette",this._CD_Altre_Somme_Non_Soggette,value);
					this._CD_Altre_Somme_Non_Soggette = value;
					this.SendPropertyChanged("CD_Altre_Somme_Non_Soggette");
				}
			}
		}
		[ColumnExAttribute(Length=12,SqlUserTypeId=175,VEName="CAVda")]
		[Column(Name="Cd_CAVda",DbType="char(12) Null",UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CAVda {
			get {
				return this.AdjustValue(this._Cd_CAVda, true, 12);
			}
			set {
				value = AdjustValue(value, true, 12);
				if ((this._Cd_CAVda != value)) {
					// Once _Ref_CAVda has a loaded or assigned value, changing the key throws
					// ForeignKeyReferenceAlreadyHasValueException; the relation must be changed
					// through the reference instead. Assigning the current key passes, because the
					// guard is inside the inequality test.
					if (this._Ref_CAVda.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CAVda",this._Cd_CAVda,value);
					this._Cd_CAVda = value;
					this.SendPropertyChanged("Cd_CAVda");
				}
			}
		}
		/// <summary>
		/// Not Null column, so AdjustValue gets false, unlike the nullable Cd_CAVda. It has the
		/// same reference guard as Cd_CAVda.
		/// </summary>
		[ColumnExAttribute(Length=12,SqlUserTypeId=175,VEName="CGMastro4")]
		[Column(Name="Cd_CGMastro4",DbType="char(12) Not Null",CanBeNull=false,UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGMastro4 {
			get {
				return this.AdjustValue(this._Cd_CGMastro4, false, 12);
			}
			set {
				value = AdjustValue(value, false, 12);
				if ((this._Cd_CGMastro4 != value)) {
					if (this._Ref_CGMastro4.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGMastro4",this._Cd_CGMastro4,value);
					this._Cd_CGMastro4 = value;
					this.SendPropertyChanged("Cd_CGMastro4");
				}
			}
		}
		/// <summary>
		/// The only char(10) column; both accessors pass 10 so the value matches the column width.
		/// The _Ref_RRConfig guard works as for Cd_CAVda.
		/// </summary>
		[ColumnExAttribute(Length=10,SqlUserTypeId=175,VEName="RRConfig")]
		[Column(Name="Cd_RRConfig",DbType="char(10) Null",UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_RRConfig {
			get {
				return this.AdjustValue(this._Cd_RRConfig, true, 10);
			}
			set {
				value = AdjustValue(value, true, 10);
				if ((this._Cd_RRConfig != value)) {
					if (this._Ref_RRConfig.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_RRConfig",this._Cd_RRConfig,value);
					this._Cd_RRConfig = value;
					this.SendPropertyChanged("Cd_RRConfig");
				}
			}
		}
		/// <summary>
		/// Plain bool with no normalization; events fire only on a real true/false change.
		/// </summary>
		[ColumnExAttribute(Length=1,Precision=1,SqlUserTypeId=104,DefaultTS="false")]
		[Column(Storage="_ContoBanca",Name="ContoBanca",DbType="bit Not Null",CanBeNull=false,UpdateCheck=UpdateCheck.WhenChanged)]
		public bool ContoBanca {
			get {
				return this._ContoBanca;
			}
			set {
				if ((this._ContoBanca != value)) {
					this.SendPropertyChanging("ContoBanca",this._ContoBanca,value);
					this._ContoBanca = value;
					this.SendPropertyChanged("ContoBanca");
				}
			}
		}
		[ColumnExAttribute(Length=1,Precision=1,SqlUserTypeId=104,DefaultTS="false",Description="Impostare a True se trattasi di Conto IVA (solo per conti Patrimoniali).")]
		[Column(Storage="_ContoIva",Name="ContoIva",DbType="bit Not Null",CanBeNull=false,UpdateCheck=UpdateCheck.WhenChanged)]
		public bool ContoIva {
			get {
				return this._ContoIva;
			}
			set {
				if ((this._ContoIva != value)) {
					this.SendPropertyChanging("ContoIva",this._ContoIva,value);
					this._ContoIva = value;
					this.SendPropertyChanged("ContoIva");
				}
			}
		}
		/// <summary>
		/// tinyint maps to byte, so the values are 0–255. The setter adds no further range check.
		/// </summary>
		[ColumnExAttribute(Length=1,Precision=3,SqlUserTypeId=48,DefaultTS="1")]
		[Column(Storage="_ContoMerceSpesa",Name="ContoMerceSpesa",DbType="tinyint Not Null",CanBeNull=false,UpdateCheck=UpdateCheck.WhenChanged)]
		public byte ContoMerceSpesa {
			get {
				return this._ContoMerceSpesa;
			}
			set {
				if ((this._ContoMerceSpesa != value)) {
					this.SendPropertyChanging("ContoMerceSpesa",this._ContoMerceSpesa,value);
					this._ContoMerceSpesa = value;
					this.SendPropertyChanged("ContoMerceSpesa");
				}
			}
		}
		/// <summary>
		/// varchar(60): AdjustValue is called without a length, unlike the char columns, so this
		/// code does not enforce the 60-character limit.
		/// </summary>
		[ColumnExAttribute(Length=60,SqlUserTypeId=167,DefaultTS="\"\"",Description="Descrizione del conto.")]
		[Column(Name="Descrizione",DbType="varchar(60) Not Null",CanBeNull=false,UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			get {
				return this.AdjustValue(this._Descrizione, false);
			}
			set {
				value = AdjustValue(value,false);
				if ((this._Descrizione != value)) {
					this.SendPropertyChanging("Descrizione",this._Descrizione,value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		/// <summary>
		/// The described rule that a customer ledger account must be patrimonial is not checked by
		/// this setter; any bool is stored.
		/// </summary>
		[ColumnExAttribute(Length=1,Precision=1,SqlUserTypeId=104,DefaultTS="false",Description="Impostare a True se il conto è un mastro clienti (deve essere patrimoniale).")]
		[Column(Storage="_MastroClienti",Name="MastroClienti",DbType="bit Not Null",CanBeNull=false,UpdateCheck=UpdateCheck.WhenChanged)]
		public bool MastroClienti {
			get {
				return this._MastroClienti;
			}
			set {
				if ((this._MastroClienti != value)) {
					this.SendPropertyChanging("MastroClienti",this._MastroClienti,value);
					this._MastroClienti = value;
					this.SendPropertyChanged("MastroClienti");
				}
			}
		}
		/// <summary>
		/// As with MastroClienti, the setter stores any bool and does not test the account type the
		/// description requires.
		/// </summary>
		[ColumnExAttribute(Length=1,Precision=1,SqlUserTypeId=104,DefaultTS="false",Description="Impostare a True se il conto è un mastro fornitori (deve essere patrimoniale).")]
		[Column(Storage="_MastroFornitori",Name="MastroFornitori",DbType="bit Not Null",CanBeNull=false,UpdateCheck=UpdateCheck.WhenChanged)]
		public bool MastroFornitori {
			get {
				return this._MastroFornitori;
			}
			set {
				if ((this._MastroFornitori != value)) {
					this.SendPropertyChanging("MastroFornitori",this._MastroFornitori,value);
					this._MastroFornitori = value;
					this.SendPropertyChanged("MastroFornitori");
				}
			}
		}
		#endregion 

	}
}

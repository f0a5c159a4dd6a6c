namespace Tornenix.ERP.DBM {
	using System.Linq.Expressions;
	using Tornenix.DBM;


	public partial class CF : DbmEntity {
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARCodFE_CF", Storage = "_Set_ARCodFE", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<ARCodFE> Set_ARCodFE {
			// Rows can load on first enumeration when the set has a deferred source.
			get {return this._Set_ARCodFE;}
			// Assign replaces the rows inside the existing EntitySet and does not swap the field.
			// The set object stays the same, and anyone holding it sees the new contents.
			set {this._Set_ARCodFE.Assign(value);}
		}
		 
		/// <summary>
		/// This runs for each entity added to Set_ARCodFE. Assigning this row to the child's Ref_CF
		/// brings the child's side of the link in line with the set.
		/// </summary>
		private void attach_ARCodFE(ARCodFE entity) {
			// The changing notification is raised on this row under the child's property name,
			// before the child's reference is touched.
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		/// <summary>
		/// This runs for each entity removed from Set_ARCodFE. Clearing the child's Ref_CF leaves
		/// the child with no parent through this association.
		/// </summary>
		private void detach_ARCodFE(ARCodFE entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARLotto_CF", Storage = "_Set_ARLotto", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<ARLotto> Set_ARLotto {
			get {return this._Set_ARLotto;}
			set {this._Set_ARLotto.Assign(value);}
		}
		 
		private void attach_ARLotto(ARLotto entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_ARLotto(ARLotto entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        /// <summary>
        /// ARMatricola refers to CF through two key columns, Cd_CF_Cli and Cd_CF_For. This set
        /// follows Cd_CF_Cli only. One ARMatricola can therefore sit in this set and in
        /// Set_ARMatricola_For, of the same CF or of another.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARMatricola_CF_Cli", Storage = "_Set_ARMatricola_Cli", ThisKey = "Cd_CF", OtherKey = "Cd_CF_Cli")]
		public System.Data.Linq.EntitySet<ARMatricola> Set_ARMatricola_Cli {
			get {return this._Set_ARMatricola_Cli;}
			set {this._Set_ARMatricola_Cli.Assign(value);}
		}
		 
		/// <summary>
		/// This touches only Ref_CF_Cli. The child's Ref_CF_For is left as it was.
		/// </summary>
		private void attach_ARMatricola_Cli(ARMatricola entity) {
			this.SendPropertyChanging("Ref_CF_Cli");
			entity.Ref_CF_Cli = this;
		}
		
		private void detach_ARMatricola_Cli(ARMatricola entity) {
			this.SendPropertyChanging("Ref_CF_Cli");
			entity.Ref_CF_Cli = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARMatricola_CF_For", Storage = "_Set_ARMatricola_For", ThisKey = "Cd_CF", OtherKey = "Cd_CF_For")]
		public System.Data.Linq.EntitySet<ARMatricola> Set_ARMatricola_For {
			get {return this._Set_ARMatricola_For;}
			set {this._Set_ARMatricola_For.Assign(value);}
		}
		 
		/// <summary>
		/// This touches only Ref_CF_For. The child's Ref_CF_Cli is left as it was.
		/// </summary>
		private void attach_ARMatricola_For(ARMatricola entity) {
			this.SendPropertyChanging("Ref_CF_For");
			entity.Ref_CF_For = this;
		}
		
		private void detach_ARMatricola_For(ARMatricola entity) {
			this.SendPropertyChanging("Ref_CF_For");
			entity.Ref_CF_For = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_AROther_CF", Storage = "_Set_AROther", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<AROther> Set_AROther {
			get {return this._Set_AROther;}
			set {this._Set_AROther.Assign(value);}
		}
		 
		private void attach_AROther(AROther entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_AROther(AROther entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_BUMov_CF", Storage = "_Set_BUMov", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<BUMov> Set_BUMov {
			get {return this._Set_BUMov;}
			set {this._Set_BUMov.Assign(value);}
		}
		 
		private void attach_BUMov(BUMov entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_BUMov(BUMov entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        /// <summary>
        /// This is a self-referencing set. It holds the CF rows whose Cd_CF_Fatt equals this row's
        /// Cd_CF, and it is the collection side of Ref_CF_Fatt on this same class. A row whose
        /// Ref_CF_Fatt points to itself also sits in its own set.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CF_CF_Fatt", Storage = "_Set_CF_Fatt", ThisKey = "Cd_CF", OtherKey = "Cd_CF_Fatt")]
		public System.Data.Linq.EntitySet<CF> Set_CF_Fatt {
			get {return this._Set_CF_Fatt;}
			set {this._Set_CF_Fatt.Assign(value);}
		}
		 
		private void attach_CF_Fatt(CF entity) {
			this.SendPropertyChanging("Ref_CF_Fatt");
			// entity can be this row itself. The Ref_CF_Fatt setter also writes entity's
			// Cd_CF_Fatt from this row's Cd_CF.
			entity.Ref_CF_Fatt = this;
		}
		
		private void detach_CF_Fatt(CF entity) {
			// Ref_CF_Fatt's setter handles null by also clearing the child's Cd_CF_Fatt.
			this.SendPropertyChanging("Ref_CF_Fatt");
			entity.Ref_CF_Fatt = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CFContatto_CF", Storage = "_Set_CFContatto", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<CFContatto> Set_CFContatto {
			get {return this._Set_CFContatto;}
			set {this._Set_CFContatto.Assign(value);}
		}
		 
		private void attach_CFContatto(CFContatto entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_CFContatto(CFContatto entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CFDest_CF", Storage = "_Set_CFDest", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<CFDest> Set_CFDest {
			get {return this._Set_CFDest;}
			set {this._Set_CFDest.Assign(value);}
		}
		 
		private void attach_CFDest(CFDest entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_CFDest(CFDest entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CFEsenzione_CF", Storage = "_Set_CFEsenzione", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<CFEsenzione> Set_CFEsenzione {
			get {return this._Set_CFEsenzione;}
			set {this._Set_CFEsenzione.Assign(value);}
		}
		 
		private void attach_CFEsenzione(CFEsenzione entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_CFEsenzione(CFEsenzione entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CFPeriodoEscluso_CF", Storage = "_Set_CFPeriodoEscluso", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<CFPeriodoEscluso> Set_CFPeriodoEscluso {
			get {return this._Set_CFPeriodoEscluso;}
			set {this._Set_CFPeriodoEscluso.Assign(value);}
		}
		 
		private void attach_CFPeriodoEscluso(CFPeriodoEscluso entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_CFPeriodoEscluso(CFPeriodoEscluso entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CFSede_CF", Storage = "_Set_CFSede", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<CFSede> Set_CFSede {
			get {return this._Set_CFSede;}
			set {this._Set_CFSede.Assign(value);}
		}
		 
		private void attach_CFSede(CFSede entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_CFSede(CFSede entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGCausaleAuto_CF", Storage = "_Set_CGCausaleAuto", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<CGCausaleAuto> Set_CGCausaleAuto {
			get {return this._Set_CGCausaleAuto;}
			set {this._Set_CGCausaleAuto.Assign(value);}
		}
		 
		private void attach_CGCausaleAuto(CGCausaleAuto entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_CGCausaleAuto(CGCausaleAuto entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGDatiFatturaR_CF", Storage = "_Set_CGDatiFatturaR", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<CGDatiFatturaR> Set_CGDatiFatturaR {
			get {return this._Set_CGDatiFatturaR;}
			set {this._Set_CGDatiFatturaR.Assign(value);}
		}
		 
		private void attach_CGDatiFatturaR(CGDatiFatturaR entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_CGDatiFatturaR(CGDatiFatturaR entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGMovR_CF", Storage = "_Set_CGMovR", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<CGMovR> Set_CGMovR {
			get {return this._Set_CGMovR;}
			set {this._Set_CGMovR.Assign(value);}
		}
		 
		private void attach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGMovT_CF", Storage = "_Set_CGMovT", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<CGMovT> Set_CGMovT {
			get {return this._Set_CGMovT;}
			set {this._Set_CGMovT.Assign(value);}
		}
		 
		private void attach_CGMovT(CGMovT entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_CGMovT(CGMovT entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        /// <summary>
        /// This set is keyed on Cd_CF_BL, not Cd_CF, so one CGMovT can appear in both this set and
        /// Set_CGMovT, of the same CF or of different ones.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGMovT_CF_BL", Storage = "_Set_CGMovT_BL", ThisKey = "Cd_CF", OtherKey = "Cd_CF_BL")]
		public System.Data.Linq.EntitySet<CGMovT> Set_CGMovT_BL {
			get {return this._Set_CGMovT_BL;}
			set {this._Set_CGMovT_BL.Assign(value);}
		}
		 
		/// <summary>
		/// Only the child's Ref_CF_BL changes. Its Ref_CF is not affected.
		/// </summary>
		private void attach_CGMovT_BL(CGMovT entity) {
			this.SendPropertyChanging("Ref_CF_BL");
			entity.Ref_CF_BL = this;
		}
		
		private void detach_CGMovT_BL(CGMovT entity) {
			this.SendPropertyChanging("Ref_CF_BL");
			entity.Ref_CF_BL = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CSMov_CF", Storage = "_Set_CSMov", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<CSMov> Set_CSMov {
			get {return this._Set_CSMov;}
			set {this._Set_CSMov.Assign(value);}
		}
		 
		private void attach_CSMov(CSMov entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_CSMov(CSMov entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CSMovimento_CF", Storage = "_Set_CSMovimento", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<CSMovimento> Set_CSMovimento {
			get {return this._Set_CSMovimento;}
			set {this._Set_CSMovimento.Assign(value);}
		}
		 
		private void attach_CSMovimento(CSMovimento entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_CSMovimento(CSMovimento entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DI_Cd_CF", Storage = "_Set_DI", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<DI> Set_DI {
			get {return this._Set_DI;}
			set {this._Set_DI.Assign(value);}
		}
		 
		private void attach_DI(DI entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_DI(DI entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DOCommessa_CF", Storage = "_Set_DOCommessa", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<DOCommessa> Set_DOCommessa {
			get {return this._Set_DOCommessa;}
			set {this._Set_DOCommessa.Assign(value);}
		}
		 
		private void attach_DOCommessa(DOCommessa entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_DOCommessa(DOCommessa entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DORig_CF", Storage = "_Set_DORig", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<DORig> Set_DORig {
			get {return this._Set_DORig;}
			set {this._Set_DORig.Assign(value);}
		}
		 
		private void attach_DORig(DORig entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_DORig(DORig entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DOSottoCommessa_CF", Storage = "_Set_DOSottoCommessa", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<DOSottoCommessa> Set_DOSottoCommessa {
			get {return this._Set_DOSottoCommessa;}
			set {this._Set_DOSottoCommessa.Assign(value);}
		}
		 
		private void attach_DOSottoCommessa(DOSottoCommessa entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_DOSottoCommessa(DOSottoCommessa entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DOTes_CF", Storage = "_Set_DOTes", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<DOTes> Set_DOTes {
			get {return this._Set_DOTes;}
			set {this._Set_DOTes.Assign(value);}
		}
		 
		private void attach_DOTes(DOTes entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_DOTes(DOTes entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        /// <summary>
        /// DOTes refers to CF three ways, through Cd_CF, Cd_CF_Auto and Cd_CF_Fatt, and each has
        /// its own set here. Adding a document to one set or removing it changes only the matching
        /// link.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DOTes_CF_Auto", Storage = "_Set_DOTes_Auto", ThisKey = "Cd_CF", OtherKey = "Cd_CF_Auto")]
		public System.Data.Linq.EntitySet<DOTes> Set_DOTes_Auto {
			get {return this._Set_DOTes_Auto;}
			set {this._Set_DOTes_Auto.Assign(value);}
		}
		 
		/// <summary>
		/// Only Ref_CF_Auto on the document is set. Its Ref_CF and Ref_CF_Fatt keep their values.
		/// </summary>
		private void attach_DOTes_Auto(DOTes entity) {
			this.SendPropertyChanging("Ref_CF_Auto");
			entity.Ref_CF_Auto = this;
		}
		
		private void detach_DOTes_Auto(DOTes entity) {
			this.SendPropertyChanging("Ref_CF_Auto");
			entity.Ref_CF_Auto = null;
		}

        /// <summary>
        /// This set is keyed on DOTes.Cd_CF_Fatt. Its handlers set Ref_CF_Fatt on the document, not
        /// Ref_CF.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DOTes_CF_Fatt", Storage = "_Set_DOTes_Fatt", ThisKey = "Cd_CF", OtherKey = "Cd_CF_Fatt")]
		public System.Data.Linq.EntitySet<DOTes> Set_DOTes_Fatt {
			get {return this._Set_DOTes_Fatt;}
			set {this._Set_DOTes_Fatt.Assign(value);}
		}
		 
		private void attach_DOTes_Fatt(DOTes entity) {
			this.SendPropertyChanging("Ref_CF_Fatt");
			entity.Ref_CF_Fatt = this;
		}
		
		private void detach_DOTes_Fatt(DOTes entity) {
			this.SendPropertyChanging("Ref_CF_Fatt");
			entity.Ref_CF_Fatt = null;
		}

        /// <summary>
        /// This set is keyed on Cd_CF_For, so its handlers work on the FTE_Suggest's Ref_CF_For.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_FTE_Suggest_CF_For", Storage = "_Set_FTE_Suggest_For", ThisKey = "Cd_CF", OtherKey = "Cd_CF_For")]
		public System.Data.Linq.EntitySet<FTE_Suggest> Set_FTE_Suggest_For {
			get {return this._Set_FTE_Suggest_For;}
			set {this._Set_FTE_Suggest_For.Assign(value);}
		}
		 
		private void attach_FTE_Suggest_For(FTE_Suggest entity) {
			this.SendPropertyChanging("Ref_CF_For");
			entity.Ref_CF_For = this;
		}
		
		private void detach_FTE_Suggest_For(FTE_Suggest entity) {
			this.SendPropertyChanging("Ref_CF_For");
			entity.Ref_CF_For = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_GPEmailLink_CF", Storage = "_Set_GPEmailLink", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<GPEmailLink> Set_GPEmailLink {
			get {return this._Set_GPEmailLink;}
			set {this._Set_GPEmailLink.Assign(value);}
		}
		 
		private void attach_GPEmailLink(GPEmailLink entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_GPEmailLink(GPEmailLink entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_GPIstanzaAttivita_CF", Storage = "_Set_GPIstanzaAttivita", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivita {
			get {return this._Set_GPIstanzaAttivita;}
			set {this._Set_GPIstanzaAttivita.Assign(value);}
		}
		 
		private void attach_GPIstanzaAttivita(GPIstanzaAttivita entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_GPIstanzaAttivita(GPIstanzaAttivita entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        /// <summary>
        /// This set is keyed on Impostazione.Cd_CF_1, and its handlers set Ref_CF_1.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Impostazione_CF_1", Storage = "_Set_Impostazione_1", ThisKey = "Cd_CF", OtherKey = "Cd_CF_1")]
		public System.Data.Linq.EntitySet<Impostazione> Set_Impostazione_1 {
			get {return this._Set_Impostazione_1;}
			set {this._Set_Impostazione_1.Assign(value);}
		}
		 
		private void attach_Impostazione_1(Impostazione entity) {
			this.SendPropertyChanging("Ref_CF_1");
			entity.Ref_CF_1 = this;
		}
		
		private void detach_Impostazione_1(Impostazione entity) {
			this.SendPropertyChanging("Ref_CF_1");
			entity.Ref_CF_1 = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_INTRA_CF", Storage = "_Set_Intra", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<Intra> Set_Intra {
			get {return this._Set_Intra;}
			set {this._Set_Intra.Assign(value);}
		}
		 
		private void attach_Intra(Intra entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_Intra(Intra entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_LSScARCFGruppo_CF", Storage = "_Set_LSSCARCFGruppo", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<LSSCARCFGruppo> Set_LSSCARCFGruppo {
			get {return this._Set_LSSCARCFGruppo;}
			set {this._Set_LSSCARCFGruppo.Assign(value);}
		}
		 
		private void attach_LSSCARCFGruppo(LSSCARCFGruppo entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_LSSCARCFGruppo(LSSCARCFGruppo entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_LSScCFARGruppo_CF", Storage = "_Set_LSSCCFARGruppo", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<LSSCCFARGruppo> Set_LSSCCFARGruppo {
			get {return this._Set_LSSCCFARGruppo;}
			set {this._Set_LSSCCFARGruppo.Assign(value);}
		}
		 
		private void attach_LSSCCFARGruppo(LSSCCFARGruppo entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_LSSCCFARGruppo(LSSCCFARGruppo entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Operatore_CF", Storage = "_Set_Operatore", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<Operatore> Set_Operatore {
			get {return this._Set_Operatore;}
			set {this._Set_Operatore.Assign(value);}
		}
		 
		private void attach_Operatore(Operatore entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_Operatore(Operatore entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_OperatoreCF_CF", Storage = "_Set_OperatoreCF", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<OperatoreCF> Set_OperatoreCF {
			get {return this._Set_OperatoreCF;}
			set {this._Set_OperatoreCF.Assign(value);}
		}
		 
		private void attach_OperatoreCF(OperatoreCF entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_OperatoreCF(OperatoreCF entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_orsCF2_CF", Storage = "_Set_OrsCF2", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<OrsCF2> Set_OrsCF2 {
			get {return this._Set_OrsCF2;}
			set {this._Set_OrsCF2.Assign(value);}
		}
		 
		private void attach_OrsCF2(OrsCF2 entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_OrsCF2(OrsCF2 entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrRisorsa_CF", Storage = "_Set_PRRisorsa", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<PRRisorsa> Set_PRRisorsa {
			get {return this._Set_PRRisorsa;}
			set {this._Set_PRRisorsa.Assign(value);}
		}
		 
		private void attach_PRRisorsa(PRRisorsa entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_PRRisorsa(PRRisorsa entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_RAEnasarco_CF", Storage = "_Set_RAEnasarco", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<RAEnasarco> Set_RAEnasarco {
			get {return this._Set_RAEnasarco;}
			set {this._Set_RAEnasarco.Assign(value);}
		}
		 
		private void attach_RAEnasarco(RAEnasarco entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_RAEnasarco(RAEnasarco entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_RAMovT_CF", Storage = "_Set_RAMovT", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<RAMovT> Set_RAMovT {
			get {return this._Set_RAMovT;}
			set {this._Set_RAMovT.Assign(value);}
		}
		 
		private void attach_RAMovT(RAMovT entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		private void detach_RAMovT(RAMovT entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_SC_CF", Storage = "_Set_SC", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public System.Data.Linq.EntitySet<SC> Set_SC {
			get {return this._Set_SC;}
			set {this._Set_SC.Assign(value);}
		}
		 
		/// <summary>
		/// This runs for each SC added to Set_SC and sets that SC's Ref_CF to this row.
		/// </summary>
		private void attach_SC(SC entity) {
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		 
	}
}

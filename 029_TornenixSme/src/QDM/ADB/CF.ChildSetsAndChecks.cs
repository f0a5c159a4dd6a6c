/*
 * Declares the LINQ to SQL one-to-many associations from the CF entity to its child tables, and a
 * set of check-constraint validators over CF's own columns. Each association exposes an EntitySet
 * backed by a private storage field. Each is paired with attach and detach methods that raise
 * SendPropertyChanging on this CF and then set or clear the child's back-reference. Every
 * validator follows one pattern: evaluate a condition over this entity's properties, return true
 * when it holds, otherwise append the constraint name to the caller's list and return false.
 * ValidateChecks_All runs them in a fixed order into one list, so a single pass yields every
 * failed constraint name.
 */
#pragma warning disable 1591
#pragma warning disable 1573 // <param> comment missing

using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB {
	public partial class CF : IEntity<CF>
	{

		#region Associations

		/// <summary>
		/// LINQ to SQL fills this set with child rows whose Cd_CF (OtherKey) equals this row's
		/// Cd_CF (ThisKey). Storage names the field the library reads and writes directly,
		/// bypassing this property.
		/// </summary>
		[Association(Name="FK_AROther_CF", Storage="_Set_AROther", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<AROther> Set_AROther {
			// Returns the storage set itself. With deferred loading, rows are fetched when the set
			// is first enumerated, not when this getter runs.
			get { return this._Set_AROther; }
			// Assign replaces the contents of the existing set with the given entities instead of
			// swapping the instance, so the storage field keeps the same EntitySet object.
			set { this._Set_AROther.Assign(value); }
		}

		/// <summary>
		/// Raises the change notification on this CF before the child's Ref_CF is pointed here, so
		/// listeners see the parent's pending change ahead of the link being set.
		/// </summary>
		private void attach_AROther(AROther entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		/// <summary>
		/// Mirror of the attach step: notifies first, then clears the child's Ref_CF to null,
		/// leaving the child without a parent reference.
		/// </summary>
		private void detach_AROther(AROther entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		/// <summary>
		/// Self-referencing association: collects other CF rows whose Cd_CF_Fatt equals this row's
		/// Cd_CF. It is independent of each child row's own Cd_CF key.
		/// </summary>
		[Association(Name="FK_CF_CF_Fatt", Storage="_Set_CF_Fatt", ThisKey="Cd_CF", OtherKey="Cd_CF_Fatt")]
		public EntitySet<CF> Set_CF_Fatt {
			get { return this._Set_CF_Fatt; }
			set { this._Set_CF_Fatt.Assign(value); }
		}

		/// <summary>
		/// Sets Ref_CF_Fatt rather than Ref_CF because this association joins through Cd_CF_Fatt;
		/// the child's own primary identity is left alone.
		/// </summary>
		private void attach_CF_Fatt(CF entity) {
			this.SendPropertyChanging();
			entity.Ref_CF_Fatt = this;
		}
		
		private void detach_CF_Fatt(CF entity) {
			this.SendPropertyChanging();
			entity.Ref_CF_Fatt = null;
		}

		[Association(Name="FK_CFDest_CF", Storage="_Set_CFDest", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<CFDest> Set_CFDest {
			get { return this._Set_CFDest; }
			set { this._Set_CFDest.Assign(value); }
		}

		private void attach_CFDest(CFDest entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_CFDest(CFDest entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_CFEsenzione_CF", Storage="_Set_CFEsenzione", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<CFEsenzione> Set_CFEsenzione {
			get { return this._Set_CFEsenzione; }
			set { this._Set_CFEsenzione.Assign(value); }
		}

		private void attach_CFEsenzione(CFEsenzione entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_CFEsenzione(CFEsenzione entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_CFPeriodoEscluso_CF", Storage="_Set_CFPeriodoEscluso", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<CFPeriodoEscluso> Set_CFPeriodoEscluso {
			get { return this._Set_CFPeriodoEscluso; }
			set { this._Set_CFPeriodoEscluso.Assign(value); }
		}

		private void attach_CFPeriodoEscluso(CFPeriodoEscluso entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_CFPeriodoEscluso(CFPeriodoEscluso entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_CFSede_CF", Storage="_Set_CFSede", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<CFSede> Set_CFSede {
			get { return this._Set_CFSede; }
			set { this._Set_CFSede.Assign(value); }
		}

		private void attach_CFSede(CFSede entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_CFSede(CFSede entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_CGCausaleAuto_CF", Storage="_Set_CGCausaleAuto", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<CGCausaleAuto> Set_CGCausaleAuto {
			get { return this._Set_CGCausaleAuto; }
			set { this._Set_CGCausaleAuto.Assign(value); }
		}

		private void attach_CGCausaleAuto(CGCausaleAuto entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_CGCausaleAuto(CGCausaleAuto entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		/// <summary>
		/// CGMovR, CGMovT and CSMov each get their own association, all keyed on Cd_CF; a change to
		/// one set does not touch the others.
		/// </summary>
		[Association(Name="FK_CGMovR_CF", Storage="_Set_CGMovR", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<CGMovR> Set_CGMovR {
			get { return this._Set_CGMovR; }
			set { this._Set_CGMovR.Assign(value); }
		}

		private void attach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		/// <summary>
		/// First of two associations to CGMovT. This one joins on the movement's Cd_CF, while
		/// Set_CGMovT_BL below joins on Cd_CF_BL, so one movement can sit in both sets.
		/// </summary>
		[Association(Name="FK_CGMovT_CF", Storage="_Set_CGMovT", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<CGMovT> Set_CGMovT {
			get { return this._Set_CGMovT; }
			set { this._Set_CGMovT.Assign(value); }
		}

		private void attach_CGMovT(CGMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_CGMovT(CGMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		/// <summary>
		/// Same child type as Set_CGMovT but matched through Cd_CF_BL. The two sets are maintained
		/// separately and may hold different movements for the same CF.
		/// </summary>
		[Association(Name="FK_CGMovT_CF_BL", Storage="_Set_CGMovT_BL", ThisKey="Cd_CF", OtherKey="Cd_CF_BL")]
		public EntitySet<CGMovT> Set_CGMovT_BL {
			get { return this._Set_CGMovT_BL; }
			set { this._Set_CGMovT_BL.Assign(value); }
		}

		/// <summary>
		/// Touches only Ref_CF_BL, so a movement's Ref_CF link from the other association stays as
		/// it was.
		/// </summary>
		private void attach_CGMovT_BL(CGMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_CF_BL = this;
		}
		
		private void detach_CGMovT_BL(CGMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_CF_BL = null;
		}

		[Association(Name="FK_CGOver3000R_CD_CF", Storage="_Set_CGOver3000R", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<CGOver3000R> Set_CGOver3000R {
			get { return this._Set_CGOver3000R; }
			set { this._Set_CGOver3000R.Assign(value); }
		}

		private void attach_CGOver3000R(CGOver3000R entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_CGOver3000R(CGOver3000R entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_CSMov_CF", Storage="_Set_CSMov", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<CSMov> Set_CSMov {
			get { return this._Set_CSMov; }
			set { this._Set_CSMov.Assign(value); }
		}

		private void attach_CSMov(CSMov entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_CSMov(CSMov entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		/// <summary>
		/// CSMovimento is a separate type from CSMov above, with its own storage field and
		/// back-reference.
		/// </summary>
		[Association(Name="FK_CSMovimento_CF", Storage="_Set_CSMovimento", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<CSMovimento> Set_CSMovimento {
			get { return this._Set_CSMovimento; }
			set { this._Set_CSMovimento.Assign(value); }
		}

		private void attach_CSMovimento(CSMovimento entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_CSMovimento(CSMovimento entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_DOCommessa_CF", Storage="_Set_DOCommessa", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<DOCommessa> Set_DOCommessa {
			get { return this._Set_DOCommessa; }
			set { this._Set_DOCommessa.Assign(value); }
		}

		private void attach_DOCommessa(DOCommessa entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_DOCommessa(DOCommessa entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_DORig_CF", Storage="_Set_DORig", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<DORig> Set_DORig {
			get { return this._Set_DORig; }
			set { this._Set_DORig.Assign(value); }
		}

		private void attach_DORig(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_DORig(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_DOSottoCommessa_CF", Storage="_Set_DOSottoCommessa", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<DOSottoCommessa> Set_DOSottoCommessa {
			get { return this._Set_DOSottoCommessa; }
			set { this._Set_DOSottoCommessa.Assign(value); }
		}

		private void attach_DOSottoCommessa(DOSottoCommessa entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_DOSottoCommessa(DOSottoCommessa entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_DOTes_CF", Storage="_Set_DOTes", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<DOTes> Set_DOTes {
			get { return this._Set_DOTes; }
			set { this._Set_DOTes.Assign(value); }
		}

		private void attach_DOTes(DOTes entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_DOTes(DOTes entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		/// <summary>
		/// Second association to DOTes, joined on Cd_CF_Fatt instead of Cd_CF. A document header
		/// can therefore be linked to one CF through Ref_CF and to another through Ref_CF_Fatt.
		/// </summary>
		[Association(Name="FK_DOTes_CF_Fatt", Storage="_Set_DOTes_Fatt", ThisKey="Cd_CF", OtherKey="Cd_CF_Fatt")]
		public EntitySet<DOTes> Set_DOTes_Fatt {
			get { return this._Set_DOTes_Fatt; }
			set { this._Set_DOTes_Fatt.Assign(value); }
		}

		/// <summary>
		/// Sets Ref_CF_Fatt, so the header's Ref_CF from Set_DOTes is unaffected.
		/// </summary>
		private void attach_DOTes_Fatt(DOTes entity) {
			this.SendPropertyChanging();
			entity.Ref_CF_Fatt = this;
		}
		
		private void detach_DOTes_Fatt(DOTes entity) {
			this.SendPropertyChanging();
			entity.Ref_CF_Fatt = null;
		}

		[Association(Name="FK_INTRA_CF", Storage="_Set_Intra", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<Intra> Set_Intra {
			get { return this._Set_Intra; }
			set { this._Set_Intra.Assign(value); }
		}

		private void attach_Intra(Intra entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_Intra(Intra entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_LSScCFARGruppo_CF", Storage="_Set_LSSCCFARGruppo", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<LSSCCFARGruppo> Set_LSSCCFARGruppo {
			get { return this._Set_LSSCCFARGruppo; }
			set { this._Set_LSSCCFARGruppo.Assign(value); }
		}

		private void attach_LSSCCFARGruppo(LSSCCFARGruppo entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_LSSCCFARGruppo(LSSCCFARGruppo entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_Operatore_CF", Storage="_Set_Operatore", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<Operatore> Set_Operatore {
			get { return this._Set_Operatore; }
			set { this._Set_Operatore.Assign(value); }
		}

		private void attach_Operatore(Operatore entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_Operatore(Operatore entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		/// <summary>
		/// OperatoreCF is a distinct child type from Operatore above, though both are keyed on
		/// Cd_CF and both set Ref_CF.
		/// </summary>
		[Association(Name="FK_OperatoreCF_CF", Storage="_Set_OperatoreCF", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<OperatoreCF> Set_OperatoreCF {
			get { return this._Set_OperatoreCF; }
			set { this._Set_OperatoreCF.Assign(value); }
		}

		private void attach_OperatoreCF(OperatoreCF entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_OperatoreCF(OperatoreCF entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_PrRisorsa_CF", Storage="_Set_PRRisorsa", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<PRRisorsa> Set_PRRisorsa {
			get { return this._Set_PRRisorsa; }
			set { this._Set_PRRisorsa.Assign(value); }
		}

		private void attach_PRRisorsa(PRRisorsa entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_PRRisorsa(PRRisorsa entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_RAEnasarco_CF", Storage="_Set_RAEnasarco", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<RAEnasarco> Set_RAEnasarco {
			get { return this._Set_RAEnasarco; }
			set { this._Set_RAEnasarco.Assign(value); }
		}

		private void attach_RAEnasarco(RAEnasarco entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_RAEnasarco(RAEnasarco entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_RAMovT_CF", Storage="_Set_RAMovT", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<RAMovT> Set_RAMovT {
			get { return this._Set_RAMovT; }
			set { this._Set_RAMovT.Assign(value); }
		}

		private void attach_RAMovT(RAMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_RAMovT(RAMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_SC_CF", Storage="_Set_SC", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<SC> Set_SC {
			get { return this._Set_SC; }
			set { this._Set_SC.Assign(value); }
		}

		private void attach_SC(SC entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_SC(SC entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}

		[Association(Name="FK_VbCliente_CF", Storage="_Set_VBCliente", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<VBCliente> Set_VBCliente {
			get { return this._Set_VBCliente; }
			set { this._Set_VBCliente.Assign(value); }
		}

		private void attach_VBCliente(VBCliente entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		private void detach_VBCliente(VBCliente entity) {
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}
		#endregion

		//Check Constraint validation methods
		public bool ValidateChecks_All(List<string> messages = null) {
			// A null list is replaced by a new one so the checks can always add to it. In that
			// case the collected names stay local and only the returned bool reaches the caller.
			messages = messages ?? new List<string>();
			// result starts true and is only ever lowered, never raised or returned early. Every
			// check therefore runs even after a failure, and each failing one adds its own name.
			bool result = true;
			// Call order fixes the order of names in messages. For example, if only the
			// Cd_CFClasse123 and Cd_Nazione checks fail, messages receives "CK_CF_Cd_CFClasse123"
			// first, then "CK_CF_Cd_Nazione".
			if (!ValidateCheck_CK_CF_Cd_Agente_1(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_Agente_2(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_CF(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_CFClasse123(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_CFGruppo123(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_LS_2(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_Nazione(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_Nazione_Cd_Provincia(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_Nazione_Destinazione(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_Nazione_Destinazione_Cd_Provincia_Destinazione(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_Nazione_Origine(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_Nazione_Origine_Cd_Provincia_Origine(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_Nazione_Provenienza(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_Provincia(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_Provincia_Destinazione(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Cd_Provincia_Origine(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Condominio(messages))
				result = false;
			if (!ValidateCheck_CK_CF_ConsumatoreFinale(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Descrizione(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Fido(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Id_Lingua(messages))
				result = false;
			if (!ValidateCheck_CK_CF_PdRule1(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Provvigione(messages))
				result = false;
			if (!ValidateCheck_CK_CF_ScGiornoFisso1(messages))
				result = false;
			if (!ValidateCheck_CK_CF_ScGiornoFisso2(messages))
				result = false;
			if (!ValidateCheck_CK_CF_ScGiornoFisso3(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Sconto(messages))
				result = false;
			if (!ValidateCheck_CK_CF_TipoDitta(messages))
				result = false;
			if (!ValidateCheck_CK_CF_Tipofattura(messages))
				result = false;
			// True only when every check above returned true; any single false makes the whole
			// result false.
			return result;
		}

        /// <summary>
        /// The attribute records the constraint name, the columns it reads and an expression
        /// string. The method body is what actually runs here, and on failure the Name value is
        /// what is added to messages.
        /// </summary>
        [CheckInfo(Name="CK_CF_Cd_Agente_1",Message="",Columns="Cd_Agente_1,Cd_CF",SourceTS="!!{0}.Cd_Agente_1.trimEnd() || SqlFunctions.like(({0}.Cd_CF.trimEnd()),\"C%\")")]
		public bool ValidateCheck_CK_CF_Cd_Agente_1(List<string> messages)
		{
			// The condition combines a null test on Cd_Agente_1 with a pattern test on Cd_CF. The
			// check passes whenever IsNotFalse on that combined value returns true.
			if (sf.OR(Cd_Agente_1==null,sf.Like(this.Cd_CF,"C%")).IsNotFalse())
				return true;

			// messages must be non-null when this is called directly, because Add is called on it
			// here; ValidateChecks_All guarantees that.
			messages.Add("CK_CF_Cd_Agente_1");
			return false;
		}

        [CheckInfo(Name="CK_CF_Cd_Agente_2",Message="",Columns="Cd_Agente_2,Cd_CF",SourceTS="!!{0}.Cd_Agente_2.trimEnd() || SqlFunctions.like(({0}.Cd_CF.trimEnd()),\"C%\")")]
		public bool ValidateCheck_CK_CF_Cd_Agente_2(List<string> messages)
		{
			// Same rule as the Cd_Agente_1 check, applied to Cd_Agente_2; the two are evaluated
			// and reported independently.
			if (sf.OR(Cd_Agente_2==null,sf.Like(this.Cd_CF,"C%")).IsNotFalse())
				return true;

			messages.Add("CK_CF_Cd_Agente_2");
			return false;
		}

        [CheckInfo(Name="CK_CF_Cd_CF",Message="",Columns="Cd_CF",SourceTS="!!{0}.Cd_CF.trimEnd() && ({0}.Cd_CF.trimEnd()).left(1) === \"C\" || ({0}.Cd_CF.trimEnd()).left(1) === \"F\"")]
		public bool ValidateCheck_CK_CF_Cd_CF(List<string> messages)
		{
			// Cd_CF.TrimEnd() is called directly, so Cd_CF must be non-null or a
			// NullReferenceException is thrown before any result. The first argument is false for
			// "" and for "   ", since both trim to String.Empty.
			if (sf.AND(this.Cd_CF.TrimEnd()!=String.Empty,sf.OR(sf.EQ(sf.Left(this.Cd_CF,1),"C"),sf.EQ(sf.Left(this.Cd_CF,1),"F"))).IsNotFalse())
				return true;

			messages.Add("CK_CF_Cd_CF");
			return false;
		}

        /// <summary>
        /// Columns lists all three class codes because the rule ties them together; setting or
        /// clearing any one of them alone can make the check fail.
        /// </summary>
        [CheckInfo(Name="CK_CF_Cd_CFClasse123",Message="",Columns="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3",SourceTS="!!{0}.Cd_CFClasse1.trimEnd() && !!{0}.Cd_CFClasse2.trimEnd() && !!{0}.Cd_CFClasse3.trimEnd() || !{0}.Cd_CFClasse1.trimEnd() && !{0}.Cd_CFClasse2.trimEnd() && !{0}.Cd_CFClasse3.trimEnd()")]
		public bool ValidateCheck_CK_CF_Cd_CFClasse123(List<string> messages)
		{
			// && binds tighter than ||, so this reads as (all three null) or (all three non-null).
			// For example, Cd_CFClasse1 = "A" with the other two null makes both groups false, and
			// the name is added.
			if (Cd_CFClasse1==null && Cd_CFClasse2==null && Cd_CFClasse3==null || Cd_CFClasse1!=null && Cd_CFClasse2!=null && Cd_CFClasse3!=null)
				return true;

			messages.Add("CK_CF_Cd_CFClasse123");
			return false;
		}

        [CheckInfo(Name="CK_CF_Cd_CFGruppo123",Message="",Columns="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3",SourceTS="!!{0}.Cd_CFGruppo1.trimEnd() && !!{0}.Cd_CFGruppo2.trimEnd() && !!{0}.Cd_CFGruppo3.trimEnd() || !{0}.Cd_CFGruppo1.trimEnd() && !{0}.Cd_CFGruppo2.trimEnd() && !{0}.Cd_CFGruppo3.trimEnd()")]
		public bool ValidateCheck_CK_CF_Cd_CFGruppo123(List<string> messages)
		{
			// Same all-or-none rule as the class check, over the three group codes: two set and
			// one null fails, none set or all set passes.
			if (Cd_CFGruppo1==null && Cd_CFGruppo2==null && Cd_CFGruppo3==null || Cd_CFGruppo1!=null && Cd_CFGruppo2!=null && Cd_CFGruppo3!=null)
				return true;

			messages.Add("CK_CF_Cd_CFGruppo123");
			return false;
		}

        [CheckInfo(Name="CK_CF_Cd_LS_2",Message="",Columns="Cd_LS_2",SourceTS="!({0}.Cd_LS_2.trimEnd() === \"UACQ_F\" || {0}.Cd_LS_2.trimEnd() === \"UACQ\" || {0}.Cd_LS_2.trimEnd() === \"UVEN_C\" || {0}.Cd_LS_2.trimEnd() === \"UVEN\")")]
		public bool ValidateCheck_CK_CF_Cd_LS_2(List<string> messages)
		{
			// A new four-element array of the listed codes is built on each call and passed
			// together with Cd_LS_2. The outcome is whatever IsNotFalse makes of the combined
			// value.
			if (sf.NOT(sf.NIn(Cd_LS_2,new string[]{"UACQ_F","UACQ","UVEN_C","UVEN"})).IsNotFalse())
				return true;

			messages.Add("CK_CF_Cd_LS_2");
			return false;
		}

        [CheckInfo(Name="CK_CF_Cd_Nazione",Message="",Columns="Cd_Nazione",SourceTS="{0}.Cd_Nazione.trimEnd().isUpperCase()")]
		public bool ValidateCheck_CK_CF_Cd_Nazione(List<string> messages)
		{
			// Reads only Cd_Nazione; no other column affects this check.
			if (sf.NIsUpper(Cd_Nazione).IsNotFalse())
				return true;

			messages.Add("CK_CF_Cd_Nazione");
			return false;
		}

        /// <summary>
        /// Columns names both fields because the rule couples country and province, so a change to
        /// either can change the result.
        /// </summary>
        [CheckInfo(Name="CK_CF_Cd_Nazione_Cd_Provincia",Message="",Columns="Cd_Nazione,Cd_Provincia",SourceTS="!{0}.Cd_Nazione.trimEnd() && !{0}.Cd_Provincia.trimEnd() || !!{0}.Cd_Nazione.trimEnd() && !!{0}.Cd_Provincia.trimEnd() || {0}.Cd_Nazione.trimEnd() !== \"IT\" && !{0}.Cd_Nazione.trimEnd()")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Cd_Provincia(List<string> messages)
		{
			// The first argument is plain C#: true when Cd_Nazione and Cd_Provincia are both set
			// or both null. For example, Cd_Nazione "IT" with Cd_Provincia null makes it false.
			// The result then rests on the second argument, built from comparing Cd_Nazione with
			// "IT" and testing Cd_Nazione != null.
			if (sf.OR(Cd_Nazione!=null && Cd_Provincia!=null || Cd_Nazione==null && Cd_Provincia==null,sf.AND(sf.NE(Cd_Nazione,"IT"),Cd_Nazione!=null)).IsNotFalse())
				return true;

			messages.Add("CK_CF_Cd_Nazione_Cd_Provincia");
			return false;
		}

        [CheckInfo(Name="CK_CF_Cd_Nazione_Destinazione",Message="",Columns="Cd_Nazione_Destinazione",SourceTS="{0}.Cd_Nazione_Destinazione.trimEnd().isUpperCase()")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Destinazione(List<string> messages)
		{
			// Same form as the Cd_Nazione check but applied to Cd_Nazione_Destinazione, and it
			// reports its own constraint name on failure.
			if (sf.NIsUpper(Cd_Nazione_Destinazione).IsNotFalse())
				return true;

			messages.Add("CK_CF_Cd_Nazione_Destinazione");
			return false;
		}
	}
}
#pragma warning restore 1591

/*
 * Extends the AR entity with one-to-many links to 28 child entity types and with rule checks over
 * AR's own columns. Each link is an EntitySet property whose mapping pairs AR's Cd_AR with the
 * child's Cd_AR. Its getter hands out the backing field, and its setter copies entities into that
 * same set. A pair of private attach and detach methods raises a changing notice on the AR and
 * then sets or clears the child's Ref_AR. Each check method tests one rule, appends the rule's
 * name to a shared list on failure and returns false. ValidateChecks_All runs a fixed list of
 * checks against one list and returns false if any failed.
 */
#pragma warning disable 1591

#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using Newtonsoft;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP;
using Tornenix.Extensions;


#endregion

namespace Tornenix.ERP.DBM
{
	#region Entities
	public partial class AR : DbmEntity
	{

		

		#region Child Members
		/// <summary>
		/// Maps ARCodCF rows whose Cd_AR equals this AR's Cd_AR. Storage names the private field,
		/// so LINQ to SQL reads and fills _Set_ARCodCF directly rather than going through this
		/// property. The Storage string must spell the field exactly, because it is looked up by
		/// name.
		/// </summary>
		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_ARCodCF", Name="FK_ARCodCF_AR")]
		public EntitySet<ARCodCF> Set_ARCodCF
		{
			// Returns the backing EntitySet itself, not a copy, so Add and Remove on the result
			// change the tracked set directly.
			get { return this._Set_ARCodCF; }
			// Assign keeps the existing EntitySet object and replaces its contents with the given
			// entities. The field never ends up pointing at the caller's collection, so later
			// changes to that collection do not reach this AR.
			set { this._Set_ARCodCF.Assign(value); }
		}
		
		
		/// <summary>
		/// Private and not called anywhere in this file. Its shape, one child in and nothing out,
		/// matches the add callback that an EntitySet constructor accepts. It makes a child that
		/// joins the set point back at this AR.
		/// </summary>
		private void attach_ARCodCF(ARCodCF entity)
		{
			// The notice goes out before the child's Ref_AR is written on the next line. Anything
			// that acts on the changing notice therefore runs while the old reference is still in
			// place.
			this.SendPropertyChanging("Ref_AR");
			// Points the child back at this AR, so the set and the child's Ref_AR agree in memory.
			entity.Ref_AR = this;
		}
		
		/// <summary>
		/// Mirror of attach_ARCodCF for a child leaving the set. It raises the same notice first
		/// and then clears the child's reference.
		/// </summary>
		private void detach_ARCodCF(ARCodCF entity)
		{
			this.SendPropertyChanging("Ref_AR");
			// Only the in-memory parent reference is cleared here. This method deletes no row and
			// changes no other property of the child itself.
			entity.Ref_AR = null;
		}


		/// <summary>
		/// Same pattern as Set_ARCodCF, for ARCodFE children matched on Cd_AR under the
		/// FK_ARCodFE_AR name.
		/// </summary>
		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_ARCodFE", Name="FK_ARCodFE_AR")]
		public EntitySet<ARCodFE> Set_ARCodFE
		{
			get { return this._Set_ARCodFE; }
			set { this._Set_ARCodFE.Assign(value); }
		}
		
		
		private void attach_ARCodFE(ARCodFE entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_ARCodFE(ARCodFE entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		/// <summary>
		/// The Name spells DBItem while the type and field use DbItem. Storage, not Name, is the
		/// string that has to match the field _Set_ARCostoDbItem.
		/// </summary>
		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_ARCostoDbItem", Name="FK_ARCostoDBItem_AR")]
		public EntitySet<ARCostoDbItem> Set_ARCostoDbItem
		{
			get { return this._Set_ARCostoDbItem; }
			set { this._Set_ARCostoDbItem.Assign(value); }
		}
		
		
		/// <summary>
		/// Each attach method differs only in its parameter type. Every one raises the notice for
		/// "Ref_AR" on this AR before writing the child's Ref_AR.
		/// </summary>
		private void attach_ARCostoDbItem(ARCostoDbItem entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_ARCostoDbItem(ARCostoDbItem entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_ARCostoItem", Name="FK_ARCostoItem_AR")]
		public EntitySet<ARCostoItem> Set_ARCostoItem
		{
			get { return this._Set_ARCostoItem; }
			set { this._Set_ARCostoItem.Assign(value); }
		}
		
		
		private void attach_ARCostoItem(ARCostoItem entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_ARCostoItem(ARCostoItem entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_ARImg", Name="FK_ARImg_AR")]
		public EntitySet<ARImg> Set_ARImg
		{
			get { return this._Set_ARImg; }
			set { this._Set_ARImg.Assign(value); }
		}
		
		
		private void attach_ARImg(ARImg entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_ARImg(ARImg entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_ARImgWeb", Name="FK_ARImgWeb_AR")]
		public EntitySet<ARImgWeb> Set_ARImgWeb
		{
			get { return this._Set_ARImgWeb; }
			set { this._Set_ARImgWeb.Assign(value); }
		}
		
		
		private void attach_ARImgWeb(ARImgWeb entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_ARImgWeb(ARImgWeb entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_ARLingua", Name="FK_ARLingua_AR")]
		public EntitySet<ARLingua> Set_ARLingua
		{
			get { return this._Set_ARLingua; }
			set { this._Set_ARLingua.Assign(value); }
		}
		
		
		private void attach_ARLingua(ARLingua entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_ARLingua(ARLingua entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_ARLotto", Name="FK_ARLotto_AR")]
		public EntitySet<ARLotto> Set_ARLotto
		{
			get { return this._Set_ARLotto; }
			set { this._Set_ARLotto.Assign(value); }
		}
		
		
		private void attach_ARLotto(ARLotto entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_ARLotto(ARLotto entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_ARMatricola", Name="FK_ARMatricola_AR")]
		public EntitySet<ARMatricola> Set_ARMatricola
		{
			get { return this._Set_ARMatricola; }
			set { this._Set_ARMatricola.Assign(value); }
		}
		
		
		private void attach_ARMatricola(ARMatricola entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_ARMatricola(ARMatricola entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_ARMGUbicazione", Name="FK_ARMGUbicazione_AR")]
		public EntitySet<ARMGUbicazione> Set_ARMGUbicazione
		{
			get { return this._Set_ARMGUbicazione; }
			set { this._Set_ARMGUbicazione.Assign(value); }
		}
		
		
		private void attach_ARMGUbicazione(ARMGUbicazione entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_ARMGUbicazione(ARMGUbicazione entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		/// <summary>
		/// The links to DBFase, DBMateriale and DBVariante use the same Cd_AR key pair as the
		/// AR-prefixed children above. The key name is identical on both ends for all 28
		/// associations in this file.
		/// </summary>
		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_DBFase", Name="FK_DBFase_AR")]
		public EntitySet<DBFase> Set_DBFase
		{
			get { return this._Set_DBFase; }
			set { this._Set_DBFase.Assign(value); }
		}
		
		
		private void attach_DBFase(DBFase entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_DBFase(DBFase entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_DBMateriale", Name="FK_DBMateriale_AR")]
		public EntitySet<DBMateriale> Set_DBMateriale
		{
			get { return this._Set_DBMateriale; }
			set { this._Set_DBMateriale.Assign(value); }
		}
		
		
		private void attach_DBMateriale(DBMateriale entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_DBMateriale(DBMateriale entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_DBVariante", Name="FK_DBVariante_AR")]
		public EntitySet<DBVariante> Set_DBVariante
		{
			get { return this._Set_DBVariante; }
			set { this._Set_DBVariante.Assign(value); }
		}
		
		
		private void attach_DBVariante(DBVariante entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_DBVariante(DBVariante entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		/// <summary>
		/// Name uses the mixed-case FK_DoDB_AR while the type is DODB. The Storage string _Set_DODB
		/// is what binds to the field.
		/// </summary>
		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_DODB", Name="FK_DoDB_AR")]
		public EntitySet<DODB> Set_DODB
		{
			get { return this._Set_DODB; }
			set { this._Set_DODB.Assign(value); }
		}
		
		
		private void attach_DODB(DODB entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_DODB(DODB entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_DODBAttivita", Name="FK_DoDBAttivita_AR")]
		public EntitySet<DODBAttivita> Set_DODBAttivita
		{
			get { return this._Set_DODBAttivita; }
			set { this._Set_DODBAttivita.Assign(value); }
		}
		
		
		private void attach_DODBAttivita(DODBAttivita entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_DODBAttivita(DODBAttivita entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_DODBMateriale", Name="FK_DoDBMateriale_AR")]
		public EntitySet<DODBMateriale> Set_DODBMateriale
		{
			get { return this._Set_DODBMateriale; }
			set { this._Set_DODBMateriale.Assign(value); }
		}
		
		
		private void attach_DODBMateriale(DODBMateriale entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_DODBMateriale(DODBMateriale entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_DORig", Name="FK_DORig_AR")]
		public EntitySet<DORig> Set_DORig
		{
			get { return this._Set_DORig; }
			set { this._Set_DORig.Assign(value); }
		}
		
		
		private void attach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_LSArticolo", Name="FK_LSArticolo_AR")]
		public EntitySet<LSArticolo> Set_LSArticolo
		{
			get { return this._Set_LSArticolo; }
			set { this._Set_LSArticolo.Assign(value); }
		}
		
		
		private void attach_LSArticolo(LSArticolo entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_LSArticolo(LSArticolo entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		/// <summary>
		/// Type, field and Storage all spell LSSCARCFGruppo, while the Name keeps the spelling
		/// FK_LSScARCFGruppo_AR.
		/// </summary>
		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_LSSCARCFGruppo", Name="FK_LSScARCFGruppo_AR")]
		public EntitySet<LSSCARCFGruppo> Set_LSSCARCFGruppo
		{
			get { return this._Set_LSSCARCFGruppo; }
			set { this._Set_LSSCARCFGruppo.Assign(value); }
		}
		
		
		private void attach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		/// <summary>
		/// Setting Set_MGMov replaces every MGMov child held in the set with the given entities,
		/// not just the ones that changed.
		/// </summary>
		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_MGMov", Name="FK_MGMov_AR")]
		public EntitySet<MGMov> Set_MGMov
		{
			get { return this._Set_MGMov; }
			set { this._Set_MGMov.Assign(value); }
		}
		
		
		private void attach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_MGOrdImp", Name="FK_MGOrdImp_AR")]
		public EntitySet<MGOrdImp> Set_MGOrdImp
		{
			get { return this._Set_MGOrdImp; }
			set { this._Set_MGOrdImp.Assign(value); }
		}
		
		
		private void attach_MGOrdImp(MGOrdImp entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_MGOrdImp(MGOrdImp entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_PRBLAttivita", Name="FK_PrBLAttivita_AR")]
		public EntitySet<PRBLAttivita> Set_PRBLAttivita
		{
			get { return this._Set_PRBLAttivita; }
			set { this._Set_PRBLAttivita.Assign(value); }
		}
		
		
		private void attach_PRBLAttivita(PRBLAttivita entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_PRBLAttivita(PRBLAttivita entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_PRBLMateriale", Name="FK_PrBLMateriale_AR")]
		public EntitySet<PRBLMateriale> Set_PRBLMateriale
		{
			get { return this._Set_PRBLMateriale; }
			set { this._Set_PRBLMateriale.Assign(value); }
		}
		
		
		private void attach_PRBLMateriale(PRBLMateriale entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_PRBLMateriale(PRBLMateriale entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_PROL", Name="FK_PrOL_AR")]
		public EntitySet<PROL> Set_PROL
		{
			get { return this._Set_PROL; }
			set { this._Set_PROL.Assign(value); }
		}
		
		
		private void attach_PROL(PROL entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_PROL(PROL entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_PRTRMateriale", Name="FK_PrTRMateriale_AR")]
		public EntitySet<PRTRMateriale> Set_PRTRMateriale
		{
			get { return this._Set_PRTRMateriale; }
			set { this._Set_PRTRMateriale.Assign(value); }
		}
		
		
		private void attach_PRTRMateriale(PRTRMateriale entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_PRTRMateriale(PRTRMateriale entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_PRVRAttivita", Name="FK_PrVRAttivita_AR")]
		public EntitySet<PRVRAttivita> Set_PRVRAttivita
		{
			get { return this._Set_PRVRAttivita; }
			set { this._Set_PRVRAttivita.Assign(value); }
		}
		
		
		private void attach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_PRVRMateriale", Name="FK_PrVRMateriale_AR")]
		public EntitySet<PRVRMateriale> Set_PRVRMateriale
		{
			get { return this._Set_PRVRMateriale; }
			set { this._Set_PRVRMateriale.Assign(value); }
		}
		
		
		private void attach_PRVRMateriale(PRVRMateriale entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		private void detach_PRVRMateriale(PRVRMateriale entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}


		/// <summary>
		/// Last child link in the file. It follows the same getter, Assign setter and attach/detach
		/// pattern as the 27 before it.
		/// </summary>
		[Association(ThisKey="Cd_AR", OtherKey="Cd_AR", Storage="_Set_VBSconR", Name="FK_VbSconR_AR")]
		public EntitySet<VBSconR> Set_VBSconR
		{
			get { return this._Set_VBSconR; }
			set { this._Set_VBSconR.Assign(value); }
		}
		
		
		private void attach_VBSconR(VBSconR entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = this;
		}
		
		/// <summary>
		/// As with every detach method here, a child removed from Set_VBSconR keeps its other
		/// values; only Ref_AR becomes null.
		/// </summary>
		private void detach_VBSconR(VBSconR entity)
		{
			this.SendPropertyChanging("Ref_AR");
			entity.Ref_AR = null;
		}

		#endregion

		#region Checks
		#region Check CK_AR_Altezza
		/// <summary>
		/// CK_AR_Altezza: Altezza >= 0
		/// </summary>
		[CheckMethod(Name = "CK_AR_Altezza", SourceCS = "Altezza >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Altezza, 0))", Columns = "Altezza", SourceSQL = "([Altezza]>=(0))")]
		public bool ValidateCheck_CK_AR_Altezza(List<string> messages)
		{
			// Passes when Altezza is zero or more. For example, 0 and 12 pass, while -1 fails and
			// adds CK_AR_Altezza.
			if((Altezza >= 0)) { // ([Altezza]>=(0))
				return true;
			}
			
			// Only the rule's name is recorded, not the offending value. messages must not be null
			// here, because Add on a null list throws. ValidateChecks_All avoids that by always
			// passing a list.
			messages.Add("CK_AR_Altezza");
			return false;
		} // CK_AR_Altezza
		#endregion // Check CK_AR_Altezza
		
		#region Check CK_AR_Cd_AR
		/// <summary>
		/// CK_AR_Cd_AR: sf.NnIsUpper(Cd_AR) && Cd_AR.TrimEnd() != String.Empty
		/// </summary>
		[CheckMethod(Name = "CK_AR_Cd_AR", SourceCS = "sf.NnIsUpper(Cd_AR) && Cd_AR.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.AND(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)), sf.NE(sf.trimEnd({0}.Cd_AR), \"\")))", Columns = "Cd_AR", SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS AND [Cd_AR]<>'')")]
		public bool ValidateCheck_CK_AR_Cd_AR(List<string> messages)
		{
			// The right side of && runs only when the first call returns true, so TrimEnd is
			// reached only then. A Cd_AR made only of trailing whitespace trims to nothing and
			// fails. In the SQL form, the Latin1_General_CS_AS collation makes the upper()
			// comparison case-sensitive.
			if((sf.NnIsUpper(Cd_AR) && Cd_AR.TrimEnd() != String.Empty)) { // ([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS AND [Cd_AR]<>'')
				return true;
			}
			
			// The same name is added whichever half of the condition failed, so the message does
			// not say whether case or blankness was the problem.
			messages.Add("CK_AR_Cd_AR");
			return false;
		} // CK_AR_Cd_AR
		#endregion // Check CK_AR_Cd_AR
		
		#region Check CK_AR_Cd_ARClasse123
		/// <summary>
		/// CK_AR_Cd_ARClasse123: Cd_ARClasse1 == null && Cd_ARClasse2 == null && Cd_ARClasse3 == null || Cd_ARClasse1 != null && Cd_ARClasse2 != null && Cd_ARClasse3 != null
		/// </summary>
		[CheckMethod(Name = "CK_AR_Cd_ARClasse123", SourceCS = "Cd_ARClasse1 == null && Cd_ARClasse2 == null && Cd_ARClasse3 == null || Cd_ARClasse1 != null && Cd_ARClasse2 != null && Cd_ARClasse3 != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.IsNull({0}.Cd_ARClasse1), sf.IsNull({0}.Cd_ARClasse2)), sf.IsNull({0}.Cd_ARClasse3)), sf.AND(sf.AND(sf.IsNotNull({0}.Cd_ARClasse1), sf.IsNotNull({0}.Cd_ARClasse2)), sf.IsNotNull({0}.Cd_ARClasse3))))", Columns = "Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", SourceSQL = "([Cd_ARClasse1] IS NULL AND [Cd_ARClasse2] IS NULL AND [Cd_ARClasse3] IS NULL OR [Cd_ARClasse1] IS NOT NULL AND [Cd_ARClasse2] IS NOT NULL AND [Cd_ARClasse3] IS NOT NULL)")]
		public bool ValidateCheck_CK_AR_Cd_ARClasse123(List<string> messages)
		{
			// && binds tighter than ||, so this reads as all three null or all three set. With
			// Classe1 and Classe2 set and Classe3 null it fails. With all three null, or all three
			// set, it passes.
			if((Cd_ARClasse1 == null && Cd_ARClasse2 == null && Cd_ARClasse3 == null || Cd_ARClasse1 != null && Cd_ARClasse2 != null && Cd_ARClasse3 != null)) { // ([Cd_ARClasse1] IS NULL AND [Cd_ARClasse2] IS NULL AND [Cd_ARClasse3] IS NULL OR [Cd_ARClasse1] IS NOT NULL AND [Cd_ARClasse2] IS NOT NULL AND [Cd_ARClasse3] IS NOT NULL)
				return true;
			}
			
			messages.Add("CK_AR_Cd_ARClasse123");
			return false;
		} // CK_AR_Cd_ARClasse123
		#endregion // Check CK_AR_Cd_ARClasse123
		
		#region Check CK_AR_Cd_ARGruppo123
		/// <summary>
		/// CK_AR_Cd_ARGruppo123: Cd_ARGruppo1 == null && Cd_ARGruppo2 == null && Cd_ARGruppo3 == null || Cd_ARGruppo1 != null && Cd_ARGruppo2 != null && Cd_ARGruppo3 != null
		/// </summary>
		[CheckMethod(Name = "CK_AR_Cd_ARGruppo123", SourceCS = "Cd_ARGruppo1 == null && Cd_ARGruppo2 == null && Cd_ARGruppo3 == null || Cd_ARGruppo1 != null && Cd_ARGruppo2 != null && Cd_ARGruppo3 != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.IsNull({0}.Cd_ARGruppo1), sf.IsNull({0}.Cd_ARGruppo2)), sf.IsNull({0}.Cd_ARGruppo3)), sf.AND(sf.AND(sf.IsNotNull({0}.Cd_ARGruppo1), sf.IsNotNull({0}.Cd_ARGruppo2)), sf.IsNotNull({0}.Cd_ARGruppo3))))", Columns = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", SourceSQL = "([Cd_ARGruppo1] IS NULL AND [Cd_ARGruppo2] IS NULL AND [Cd_ARGruppo3] IS NULL OR [Cd_ARGruppo1] IS NOT NULL AND [Cd_ARGruppo2] IS NOT NULL AND [Cd_ARGruppo3] IS NOT NULL)")]
		public bool ValidateCheck_CK_AR_Cd_ARGruppo123(List<string> messages)
		{
			// Same all-or-none rule for the three group codes. Only Gruppo1 set fails, while
			// Gruppo1, Gruppo2 and Gruppo3 all set passes.
			if((Cd_ARGruppo1 == null && Cd_ARGruppo2 == null && Cd_ARGruppo3 == null || Cd_ARGruppo1 != null && Cd_ARGruppo2 != null && Cd_ARGruppo3 != null)) { // ([Cd_ARGruppo1] IS NULL AND [Cd_ARGruppo2] IS NULL AND [Cd_ARGruppo3] IS NULL OR [Cd_ARGruppo1] IS NOT NULL AND [Cd_ARGruppo2] IS NOT NULL AND [Cd_ARGruppo3] IS NOT NULL)
				return true;
			}
			
			messages.Add("CK_AR_Cd_ARGruppo123");
			return false;
		} // CK_AR_Cd_ARGruppo123
		#endregion // Check CK_AR_Cd_ARGruppo123
		
		#region Check CK_AR_Cd_IntraServizio
		/// <summary>
		/// CK_AR_Cd_IntraServizio: (sf.OR(Cd_IntraServizio == null, sf.AND(sf.IsNumeric(Cd_IntraServizio) == true, sf.GT(sf.Len(Cd_IntraServizio), 4)))).IsNotFalse()
		/// </summary>
		[CheckMethod(Name = "CK_AR_Cd_IntraServizio", SourceCS = "(sf.OR(Cd_IntraServizio == null, sf.AND(sf.IsNumeric(Cd_IntraServizio) == true, sf.GT(sf.Len(Cd_IntraServizio), 4)))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_IntraServizio), sf.AND(sf.EQ(sf.isNumeric({0}.Cd_IntraServizio), true), sf.GT(sf.length({0}.Cd_IntraServizio), 4))))", Columns = "Cd_IntraServizio", SourceSQL = "([Cd_IntraServizio] IS NULL OR isnumeric([Cd_IntraServizio])=(1) AND len([Cd_IntraServizio])>(4))")]
		public bool ValidateCheck_CK_AR_Cd_IntraServizio(List<string> messages)
		{
			// By the SQL form in the attribute, a null code passes; otherwise it must be numeric
			// and longer than four characters. So '12345' passes, while '1234' and 'AB123' fail.
			// SQL Server's len ignores trailing spaces, so there '1234 ' counts as four.
			if((sf.OR(Cd_IntraServizio == null, sf.AND(sf.IsNumeric(Cd_IntraServizio) == true, sf.GT(sf.Len(Cd_IntraServizio), 4))).IsNotFalse())) { // ([Cd_IntraServizio] IS NULL OR isnumeric([Cd_IntraServizio])=(1) AND len([Cd_IntraServizio])>(4))
				return true;
			}
			
			// A failure here adds one name, even though the rule has several parts joined by OR
			// and AND.
			messages.Add("CK_AR_Cd_IntraServizio");
			return false;
		} // CK_AR_Cd_IntraServizio
		#endregion // Check CK_AR_Cd_IntraServizio
		
		#region Check ValidateChecks_All
		/// <summary>
		/// Executes all Checks of this type.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A list supplied by the caller is filled in place, so the caller can read every
			// failure name afterwards. With no list, a fresh one is made and the names are lost,
			// leaving only the returned bool.
			messages = messages ?? new List<string>();
			
			// Starts true and can only turn false. The checks are not short-circuited, so a record
			// that breaks several rules gets every failing name in messages.
			bool result = true; // return false only on failures, not on misses

			// Call order fixes the order of names in messages. For example, Altezza -1 with only
			// Cd_ARClasse1 set yields CK_AR_Altezza, then CK_AR_Cd_ARClasse123.
			if (!ValidateCheck_CK_AR_Altezza(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			// Each check appends at most one name per call, so calling ValidateChecks_All twice
			// with the same list can add the same name twice.
			if (!ValidateCheck_CK_AR_Cd_AR(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_Cd_ARClasse123(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_Cd_ARGruppo123(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_Cd_IntraServizio(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_Cd_Provincia_Origine(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_ClasseAbc(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_CostoStandard(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_DBFantasma_DBKit(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_DBKit_MG(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_DimensioniFattore(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_Fittizio_MG(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_FittizioFantasma(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_IntraTipo(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_Larghezza(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_LottoMinimo(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_LottoRiordino(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_Lunghezza(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_MrpGiorniCopertura(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_MrpGiorniRiordino(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_MrpProduzioneMassima(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_MrpPuntoRiordino(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_MrpResa(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_PesoFattore(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_PesoLordo(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_PesoNetto(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_Provvigione(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_Sconto(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_ScortaMassima(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_ScortaMinima(messages)) { 
				result = false; // return false only on failures, not on misses
			}

			if (!ValidateCheck_CK_AR_TipoGestComm(messages)) { 
				result = false; // return false only on failures, not on misses
			}
			
			// A check method that is not called in this list takes no part in ValidateChecks_All,
			// whatever CheckMethod attribute it carries.
			if (!ValidateCheck_CK_AR_TipoValorizzazione(messages)) { 
				result = false; // return false only on failures, not on misses
			}
			
			// False when at least one called check failed. True only if every check called above
			// passed.
			return result; // return false only on failures, not on misses
		} // ValidateChecks_All
		#endregion // Check ValidateChecks_All
		#endregion // Checks
	}
	#endregion // Entities

}
#pragma warning restore 1591

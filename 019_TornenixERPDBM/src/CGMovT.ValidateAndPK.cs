/*
 * Maps an accounting movement row to its child tables and checks it against the same rules that
 * the CheckMethod attributes also express as SQL CHECK conditions. Eight EntitySet properties
 * expose child rows that point back through Id_CGMovT, and VBSconT is linked twice, through
 * separate incasso and vendita columns. Paired attach and detach helpers set or clear each child's
 * back-reference to this movement. ValidateChecks_All calls every ValidateCheck_ method in turn,
 * and each failing check appends its constraint name to one shared message list. The nested PK
 * class wraps the integer key and turns it into string filters, LINQ predicates and resource ids.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
	public partial class CGMovT : DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// Children are matched by their Id_CGMovT column equalling this row's Id_CGMovT. Reads go
		/// through the backing field named in Storage.
		/// </summary>
		[Association(Name="FK_GPIstanzaAttivita_CGMovT", Storage="_Set_GPIstanzaAttivita", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivita 
		{
			get { return _Set_GPIstanzaAttivita; }
			// Assign replaces the current contents of the existing set with the given entities
			// rather than swapping in a new set object, so the same set instance is kept.
			set { this._Set_GPIstanzaAttivita.Assign(value); }
		}
		/// <summary>
		/// Points the child's Ref_CGMovT at this movement. A property-changing notice is raised
		/// first, so change tracking sees the old state before the reference moves.
		/// </summary>
		private void attach_GPIstanzaAttivita(GPIstanzaAttivita entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		/// <summary>
		/// Clears the child's back-reference, the reverse of attach_GPIstanzaAttivita, again
		/// notifying before the change.
		/// </summary>
		private void detach_GPIstanzaAttivita(GPIstanzaAttivita entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		[Association(Name="FK_INTRA_CGMovT", Storage="_Set_Intra", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<Intra> Set_Intra 
		{
			get { return _Set_Intra; }
			set { this._Set_Intra.Assign(value); }
		}
		/// <summary>
		/// Follows the same pattern as the other attach helpers: notify first, then point the Intra
		/// row's Ref_CGMovT here.
		/// </summary>
		private void attach_Intra(Intra entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		private void detach_Intra(Intra entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		[Association(Name="FK_Provvigione_CGMovT", Storage="_Set_Provvigione", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<Provvigione> Set_Provvigione 
		{
			get { return _Set_Provvigione; }
			set { this._Set_Provvigione.Assign(value); }
		}
		/// <summary>
		/// Links a Provvigione row to this movement. Its paired detach helper below sets the
		/// reference back to null.
		/// </summary>
		private void attach_Provvigione(Provvigione entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		private void detach_Provvigione(Provvigione entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		[Association(Name="FK_RAMovT_CGMovT", Storage="_Set_RAMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<RAMovT> Set_RAMovT 
		{
			get { return _Set_RAMovT; }
			set { this._Set_RAMovT.Assign(value); }
		}
		/// <summary>
		/// Attaches an RAMovT child by setting its Ref_CGMovT to this instance after the changing
		/// notice.
		/// </summary>
		private void attach_RAMovT(RAMovT entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		private void detach_RAMovT(RAMovT entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		[Association(Name="FK_RBRig_CGMovT", Storage="_Set_RBRig", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<RBRig> Set_RBRig 
		{
			get { return _Set_RBRig; }
			set { this._Set_RBRig.Assign(value); }
		}
		/// <summary>
		/// Attaches an RBRig child by setting its Ref_CGMovT to this instance.
		/// </summary>
		private void attach_RBRig(RBRig entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		private void detach_RBRig(RBRig entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		[Association(Name="FK_SC_CGMovT", Storage="_Set_SC", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<SC> Set_SC 
		{
			get { return _Set_SC; }
			set { this._Set_SC.Assign(value); }
		}
		/// <summary>
		/// Attaches an SC child. Detaching it leaves Ref_CGMovT null.
		/// </summary>
		private void attach_SC(SC entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		private void detach_SC(SC entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		/// <summary>
		/// This is the first of two associations to VBSconT. Here the child's Id_CGMovT_Incasso
		/// column, not Id_CGMovT, must match this row's key. A VBSconT row can therefore point at
		/// one movement as incasso and another as vendita.
		/// </summary>
		[Association(Name="FK_VbSconT_CGMovT_Incasso", Storage="_Set_VBSconT_Incasso", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT_Incasso")]
		public EntitySet<VBSconT> Set_VBSconT_Incasso 
		{
			get { return _Set_VBSconT_Incasso; }
			set { this._Set_VBSconT_Incasso.Assign(value); }
		}
		/// <summary>
		/// Only Ref_CGMovT_Incasso is set, so any vendita link on the same VBSconT row is left as
		/// it was.
		/// </summary>
		private void attach_VBSconT_Incasso(VBSconT entity)
		{
			this.SendPropertyChanging("Ref_CGMovT_Incasso");
			entity.Ref_CGMovT_Incasso = this;
		}
		private void detach_VBSconT_Incasso(VBSconT entity)
		{
			this.SendPropertyChanging("Ref_CGMovT_Incasso");
			entity.Ref_CGMovT_Incasso = null;
		}
		/// <summary>
		/// This second VBSconT association matches on the child's Id_CGMovT_Vendita column.
		/// </summary>
		[Association(Name="FK_VbSconT_CGMovT_Vendita", Storage="_Set_VBSconT_Vendita", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT_Vendita")]
		public EntitySet<VBSconT> Set_VBSconT_Vendita 
		{
			get { return _Set_VBSconT_Vendita; }
			set { this._Set_VBSconT_Vendita.Assign(value); }
		}
		/// <summary>
		/// Only Ref_CGMovT_Vendita is touched here, which keeps it independent of the incasso link.
		/// </summary>
		private void attach_VBSconT_Vendita(VBSconT entity)
		{
			this.SendPropertyChanging("Ref_CGMovT_Vendita");
			entity.Ref_CGMovT_Vendita = this;
		}
		private void detach_VBSconT_Vendita(VBSconT entity)
		{
			this.SendPropertyChanging("Ref_CGMovT_Vendita");
			entity.Ref_CGMovT_Vendita = null;
		}
		/// <summary>
		/// Each check runs even after an earlier one fails, because every result is stored in
		/// isValid instead of returning early. One call therefore gathers the names of all violated
		/// constraints, in call order.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// With a null argument, messages go into a fresh list that the caller never sees. Only
			// the boolean result is returned.
			messages = messages ?? new List<string>();
			bool isValid = true;
			if(!ValidateCheck_CK_CGMovT_Cd_CF(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_CD_CF_BL(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_ConsumatoreFinale(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_Corrispettivo(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_DataPag(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_EsclusoSpesometro(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_FTE_Status(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_IvaSplit_IvaSospesa(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_Noleggio(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_NPagGiornale(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_NRigaDef(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_NRigaRgIva(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_Provvigione_1(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_Provvigione_2(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_TipoLink(messages)) {
				isValid = false;
			}
			if(!ValidateCheck_CK_CGMovT_TipoMovimento(messages)) {
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// The SQL form accepts a null Cd_CF or one whose first character is F or C. For example, a
		/// code starting with C passes, and one starting with X fails.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_Cd_CF", 
			SourceCS = @"(sf.OR(Cd_CF == null, sf.OR(sf.EQ(sf.Left(Cd_CF,1), ""F""), sf.EQ(sf.Left(Cd_CF,1), ""C"")))).IsNotFalse()", 
			SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_CF), sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), ""F""), sf.EQ(sf.left({0}.Cd_CF, 1), ""C""))))",
			Columns = "Cd_CF",
			SourceSQL = @"([Cd_CF] IS NULL OR (left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='C'))")]
		public bool ValidateCheck_CK_CGMovT_Cd_CF(List<string> messages)
		{
			if(
			sf.OR(Cd_CF == null, sf.OR(sf.EQ(sf.Left(Cd_CF,1), "F"), sf.EQ(sf.Left(Cd_CF,1), "C"))).IsNotFalse()
			) {
				return true;
			}
			messages.Add("CK_CGMovT_Cd_CF");
			return false;
		}

		/// <summary>
		/// Per the SQL form, Cd_CF_BL may be null but must never equal Cd_CF. Setting both to the
		/// same code fails the check.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_CD_CF_BL", 
			SourceCS = @"(sf.OR(Cd_CF_BL == null, sf.NE(Cd_CF_BL, Cd_CF))).IsNotFalse()", 
			SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_CF_BL), sf.NE({0}.Cd_CF_BL, {0}.Cd_CF)))",
			Columns = "Cd_CF,Cd_CF_BL",
			SourceSQL = @"([CD_CF_BL] IS NULL OR [CD_CF_BL]<>[CD_CF])")]
		public bool ValidateCheck_CK_CGMovT_CD_CF_BL(List<string> messages)
		{
			if(
			sf.OR(Cd_CF_BL == null, sf.NE(Cd_CF_BL, Cd_CF)).IsNotFalse()
			) {
				return true;
			}
			messages.Add("CK_CGMovT_CD_CF_BL");
			return false;
		}

		/// <summary>
		/// Per the SQL form, ConsumatoreFinale may be true only when Cd_CF starts with C. A code
		/// starting with F passes only while the flag is false.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_ConsumatoreFinale", 
			SourceCS = @"(sf.OR(sf.EQ(sf.Left(Cd_CF,1), ""C""), ConsumatoreFinale == false)).IsNotFalse()", 
			SourceTS = @"sf.IsNotFalse(sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), ""C""), sf.EQ({0}.ConsumatoreFinale, false)))",
			Columns = "Cd_CF,ConsumatoreFinale",
			SourceSQL = @"(left([Cd_CF],(1))='C' OR [ConsumatoreFinale]=(0))")]
		public bool ValidateCheck_CK_CGMovT_ConsumatoreFinale(List<string> messages)
		{
			if(
			sf.OR(sf.EQ(sf.Left(Cd_CF,1), "C"), ConsumatoreFinale == false).IsNotFalse()
			) {
				return true;
			}
			messages.Add("CK_CGMovT_ConsumatoreFinale");
			return false;
		}

		/// <summary>
		/// Per the SQL form, the permitted values are '0', '1', '2', '3' and the empty string. A
		/// value of '4' fails.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_Corrispettivo", 
			SourceCS = @"sf.NnIn(Corrispettivo, ""3"", ""2"", ""1"", ""0"", String.Empty)", 
			SourceTS = @"sf.IsNotFalse(({0}.Corrispettivo === ""3"" || {0}.Corrispettivo === ""2"" || {0}.Corrispettivo === ""1"" || {0}.Corrispettivo === ""0"" || {0}.Corrispettivo === """"))",
			Columns = "Corrispettivo",
			SourceSQL = @"([Corrispettivo]='3' OR ([Corrispettivo]='2' OR ([Corrispettivo]='1' OR [Corrispettivo]='0' OR [Corrispettivo]='')))")]
		public bool ValidateCheck_CK_CGMovT_Corrispettivo(List<string> messages)
		{
			if(
			sf.NnIn(Corrispettivo, "3", "2", "1", "0", string.Empty)
			) {
				return true;
			}
			messages.Add("CK_CGMovT_Corrispettivo");
			return false;
		}

		/// <summary>
		/// Per the SQL form, the comparison is strictly greater, so a DataPag equal to DtRif fails.
		/// Only a later DataPag, or a null one, passes.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_DataPag", 
			SourceCS = @"(sf.OR(DataPag == null, sf.GT(DataPag, DtRif))).IsNotFalse()", 
			SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.DataPag), sf.GT({0}.DataPag, {0}.DtRif)))",
			Columns = "DataPag,DtRif",
			SourceSQL = @"([DataPag] IS NULL OR [DataPag]>[DtRif])")]
		public bool ValidateCheck_CK_CGMovT_DataPag(List<string> messages)
		{
			if(
			sf.OR(DataPag == null, sf.GT(DataPag, DtRif)).IsNotFalse()
			) {
				return true;
			}
			messages.Add("CK_CGMovT_DataPag");
			return false;
		}

		/// <summary>
		/// Per the SQL form, EsclusoSpesometro must be one of the integers 0 to 3.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_EsclusoSpesometro", 
			SourceCS = @"sf.In(EsclusoSpesometro, 3, 2, 1, 0)", 
			SourceTS = @"sf.IsNotFalse(({0}.EsclusoSpesometro === 3 || {0}.EsclusoSpesometro === 2 || {0}.EsclusoSpesometro === 1 || {0}.EsclusoSpesometro === 0))",
			Columns = "EsclusoSpesometro",
			SourceSQL = @"([EsclusoSpesometro]=(3) OR [EsclusoSpesometro]=(2) OR [EsclusoSpesometro]=(1) OR [EsclusoSpesometro]=(0))")]
		public bool ValidateCheck_CK_CGMovT_EsclusoSpesometro(List<string> messages)
		{
			if(
			sf.In(EsclusoSpesometro, 3, 2, 1, 0)
			) {
				return true;
			}
			messages.Add("CK_CGMovT_EsclusoSpesometro");
			return false;
		}

		/// <summary>
		/// Per the SQL form, the only non-null value allowed is 'FEF'.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_FTE_Status", 
			SourceCS = @"(sf.OR(FTE_Status == null, sf.EQ(FTE_Status, ""FEF""))).IsNotFalse()", 
			SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.FTE_Status), sf.EQ({0}.FTE_Status, ""FEF"")))",
			Columns = "FTE_Status",
			SourceSQL = @"([FTE_Status] IS NULL OR [FTE_Status]='FEF')")]
		public bool ValidateCheck_CK_CGMovT_FTE_Status(List<string> messages)
		{
			if(
			sf.OR(FTE_Status == null, sf.EQ(FTE_Status, "FEF")).IsNotFalse()
			) {
				return true;
			}
			messages.Add("CK_CGMovT_FTE_Status");
			return false;
		}

		/// <summary>
		/// Fails only when IvaSplit and IvaSospesa are both true. Any other combination of the two
		/// flags passes.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_IvaSplit_IvaSospesa", 
			SourceCS = @"!((IvaSplit == true && IvaSospesa == true))", 
			SourceTS = @"sf.IsNotFalse(!((sf.AND(sf.EQ({0}.IvaSplit, true), sf.EQ({0}.IvaSospesa, true)))))",
			Columns = "IvaSospesa,IvaSplit",
			SourceSQL = @"(NOT ([IvaSplit]=(1) AND [IvaSospesa]=(1)))")]
		public bool ValidateCheck_CK_CGMovT_IvaSplit_IvaSospesa(List<string> messages)
		{
			if(
			!((IvaSplit == true && IvaSospesa == true))
			) {
				return true;
			}
			messages.Add("CK_CGMovT_IvaSplit_IvaSospesa");
			return false;
		}

		/// <summary>
		/// Per the SQL form, Noleggio must be one of the letters A to E.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_Noleggio", 
			SourceCS = @"(sf.NIn(Noleggio, ""E"", ""D"", ""C"", ""B"", ""A"")).IsNotFalse()", 
			SourceTS = @"sf.IsNotFalse(({0}.Noleggio === ""E"" || {0}.Noleggio === ""D"" || {0}.Noleggio === ""C"" || {0}.Noleggio === ""B"" || {0}.Noleggio === ""A""))",
			Columns = "Noleggio",
			SourceSQL = @"([Noleggio]='E' OR [Noleggio]='D' OR [Noleggio]='C' OR [Noleggio]='B' OR [Noleggio]='A')")]
		public bool ValidateCheck_CK_CGMovT_Noleggio(List<string> messages)
		{
			if(
			sf.NIn(Noleggio, "E", "D", "C", "B", "A").IsNotFalse()
			) {
				return true;
			}
			messages.Add("CK_CGMovT_Noleggio");
			return false;
		}

		/// <summary>
		/// Zero is allowed. A value of -1 fails and records CK_CGMovT_NPagGiornale.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_NPagGiornale", 
			SourceCS = @"NPagGiornale >= 0", 
			SourceTS = @"sf.IsNotFalse(sf.GE({0}.NPagGiornale, 0))",
			Columns = "NPagGiornale",
			SourceSQL = @"([NPagGiornale]>=(0))")]
		public bool ValidateCheck_CK_CGMovT_NPagGiornale(List<string> messages)
		{
			if(
			NPagGiornale >= 0
			) {
				return true;
			}
			messages.Add("CK_CGMovT_NPagGiornale");
			return false;
		}

		/// <summary>
		/// This is the same non-negative rule as NPagGiornale, applied to NRigaDef.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_NRigaDef", 
			SourceCS = @"NRigaDef >= 0", 
			SourceTS = @"sf.IsNotFalse(sf.GE({0}.NRigaDef, 0))",
			Columns = "NRigaDef",
			SourceSQL = @"([NRigaDef]>=(0))")]
		public bool ValidateCheck_CK_CGMovT_NRigaDef(List<string> messages)
		{
			if(
			NRigaDef >= 0
			) {
				return true;
			}
			messages.Add("CK_CGMovT_NRigaDef");
			return false;
		}

		/// <summary>
		/// This is the same non-negative rule, applied to NRigaRgIva.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_NRigaRgIva", 
			SourceCS = @"NRigaRgIva >= 0", 
			SourceTS = @"sf.IsNotFalse(sf.GE({0}.NRigaRgIva, 0))",
			Columns = "NRigaRgIva",
			SourceSQL = @"([NRigaRgIva]>=(0))")]
		public bool ValidateCheck_CK_CGMovT_NRigaRgIva(List<string> messages)
		{
			if(
			NRigaRgIva >= 0
			) {
				return true;
			}
			messages.Add("CK_CGMovT_NRigaRgIva");
			return false;
		}

		/// <summary>
		/// In SQL, the rule is enforced by the database function afn_PercStrValid, which must
		/// return 1. The TS form trims trailing spaces before validating, while the C# form passes
		/// Provvigione_1 as it is.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_Provvigione_1", 
			SourceCS = @"(sf.EQ(sf.PercStrValid(Provvigione_1), true)).IsNotFalse()", 
			SourceTS = @"sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione_1)), true))",
			Columns = "Provvigione_1",
			SourceSQL = @"([dbo].[afn_PercStrValid]([Provvigione_1])=(1))")]
		public bool ValidateCheck_CK_CGMovT_Provvigione_1(List<string> messages)
		{
			if(
			sf.EQ(sf.PercStrValid(Provvigione_1), true).IsNotFalse()
			) {
				return true;
			}
			messages.Add("CK_CGMovT_Provvigione_1");
			return false;
		}

		/// <summary>
		/// This check is identical to the Provvigione_1 check, applied to the second percentage
		/// string.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_Provvigione_2", 
			SourceCS = @"(sf.EQ(sf.PercStrValid(Provvigione_2), true)).IsNotFalse()", 
			SourceTS = @"sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione_2)), true))",
			Columns = "Provvigione_2",
			SourceSQL = @"([dbo].[afn_PercStrValid]([Provvigione_2])=(1))")]
		public bool ValidateCheck_CK_CGMovT_Provvigione_2(List<string> messages)
		{
			if(
			sf.EQ(sf.PercStrValid(Provvigione_2), true).IsNotFalse()
			) {
				return true;
			}
			messages.Add("CK_CGMovT_Provvigione_2");
			return false;
		}

		/// <summary>
		/// TipoLink and Id_CGMovT_P go together. Either TipoLink holds one of the listed codes and
		/// a parent id is set, or both are null. For example, 'P' with a parent id passes, and 'P'
		/// with no parent id fails.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_TipoLink", 
			SourceCS = @"(sf.OR(sf.AND((sf.NIn(TipoLink, ""0"", ""P"", ""A"", ""B"", ""C"", ""O"", ""R"", ""V"", ""M"", ""L"")), Id_CGMovT_P != null), TipoLink == null && Id_CGMovT_P == null)).IsNotFalse()", 
			SourceTS = @"sf.IsNotFalse(sf.OR(sf.AND((({0}.TipoLink === ""0"" || {0}.TipoLink === ""P"" || {0}.TipoLink === ""A"" || {0}.TipoLink === ""B"" || {0}.TipoLink === ""C"" || {0}.TipoLink === ""O"" || {0}.TipoLink === ""R"" || {0}.TipoLink === ""V"" || {0}.TipoLink === ""M"" || {0}.TipoLink === ""L"")), sf.IsNotNull({0}.Id_CGMovT_P)), sf.AND(sf.IsNull({0}.TipoLink), sf.IsNull({0}.Id_CGMovT_P))))",
			Columns = "Id_CGMovT_P,TipoLink",
			SourceSQL = @"(([TipoLink]='0' OR ([TipoLink]='P' OR ([TipoLink]='A' OR ([TipoLink]='B' OR ([TipoLink]='C' OR ([TipoLink]='O' OR ([TipoLink]='R' OR ([TipoLink]='V' OR [TipoLink]='M' OR [TipoLink]='L')))))))) AND [Id_CGMovT_P] IS NOT NULL OR [TipoLink] IS NULL AND [Id_CGMovT_P] IS NULL)")]
		public bool ValidateCheck_CK_CGMovT_TipoLink(List<string> messages)
		{
			if(
			sf.OR(sf.AND(sf.NIn(TipoLink, "0", "P", "A", "B", "C", "O", "R", "V", "M", "L"), Id_CGMovT_P != null), TipoLink == null && Id_CGMovT_P == null).IsNotFalse()
			) {
				return true;
			}
			messages.Add("CK_CGMovT_TipoLink");
			return false;
		}

		/// <summary>
		/// Per the SQL form, TipoMovimento must be the empty string, 'V' or 'A'.
		/// </summary>
		[CheckMethod(
			Name = @"CK_CGMovT_TipoMovimento", 
			SourceCS = @"sf.NnIn(TipoMovimento, String.Empty, ""V"", ""A"")", 
			SourceTS = @"sf.IsNotFalse(({0}.TipoMovimento === """" || {0}.TipoMovimento === ""V"" || {0}.TipoMovimento === ""A""))",
			Columns = "TipoMovimento",
			SourceSQL = @"([TipoMovimento]='' OR ([TipoMovimento]='V' OR [TipoMovimento]='A'))")]
		public bool ValidateCheck_CK_CGMovT_TipoMovimento(List<string> messages)
		{
			if(
			sf.NnIn(TipoMovimento, string.Empty, "V", "A")
			) {
				return true;
			}
			messages.Add("CK_CGMovT_TipoMovimento");
			return false;
		}

		#region ISqlIdentity interface implementation

		/// <summary>
		/// Exposes the identity column through ISqlIdentity. Setting this value overwrites
		/// Id_CGMovT directly.
		/// </summary>
		public int SqlIdentityProperty
		{
			get { return Id_CGMovT; }
			set { Id_CGMovT = value; }
		}

		#endregion

		#region PK struct

		/// <summary>
		/// Represents the PK for this entity.
		/// </summary>
		public class PK: Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			/// <summary>
			/// This is the whole key. Every filter, predicate and string this class produces is
			/// built from this one field.
			/// </summary>
			public int Id_CGMovT;

			/// <summary>
			/// Gets the Tornenix.ERP Domain this PK is associated with.
			/// </summary>
			/// <value>The Tornenix.ERP Domain.</value>
			public Domain Domain
			{
				// Always returns Domain.ERP, whatever the key value.
				get
				{
					return Domain.ERP;
				}
			}

			private void initialize(int Id_CGMovT)
			{
				this.Id_CGMovT = Id_CGMovT;
			}

			/// <summary>
			/// Initializes a new instance of the Tornenix.ERP.DBM.CGMovT.PK class.
			/// </summary>
			public PK(int Id_CGMovT)
			{
				initialize(Id_CGMovT);
			}

			/// <summary>
			/// Initializes a new instance of the Tornenix.ERP.DBM.CGMovT.PK class.
			/// </summary>
			/// <param name="pk">The PK object array to use.</param>
			/// <param name="dc">The DC to query if the pk array does not contian the values.</param>
			public PK(object[] pk, DC dc = null)
			{
				// Only the first array element is read, and Convert.ToInt32 turns it into an int.
				// A boxed long or a numeric string such as "42" both give 42, a null element gives
				// 0, and an empty array throws.
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// Initializes a new instance of the Tornenix.ERP.DBM.CGMovT.PK class.
			/// </summary>
			/// <param name="resourceId">The resource id.</param>
			/// <param name="dc">The DC to query if the pk array does not contain the values.</param>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(int)), dc)
			{
			
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// ToDLinq formats the key as a literal for a dynamic LINQ string, giving for
				// example "Id_CGMovT = " followed by the formatted 42.
				string filter = "Id_CGMovT = " + Id_CGMovT.ToDLinq();
				// A blank extraFilter returns the key filter alone. Otherwise both parts are
				// wrapped in parentheses and joined by &&, so an extra filter containing || cannot
				// loosen the key match.
				return String.IsNullOrWhiteSpace(extraFilter) ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
			}

			public Expression<Func<CGMovT, bool>> ToWhere()
			{
				// The lambda captures this PK instance and reads Id_CGMovT when the expression is
				// evaluated or translated. Changing the field after ToWhere returns therefore
				// changes what the predicate matches.
				return e => e.Id_CGMovT == Id_CGMovT;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes only the integer key, which is the same single value that the ResourceId
				// constructor decodes with typeof(int).
				return ResourceId.Encode(Id_CGMovT);
			}

			public override string ToString()
			{
				// Returns the bare number, for example "42", with no entity or column name
				// attached.
				return Id_CGMovT.ToString();
			}
		}

		#endregion PK struct
	}
}

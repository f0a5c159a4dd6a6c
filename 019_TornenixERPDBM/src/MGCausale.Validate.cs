/*
 * Validates an MGCausale row against a set of column rules, one public method per rule. Each
 * method returns true when its rule holds; otherwise it appends the rule's name to the caller's
 * list and returns false. Every method carries a CheckMethodAttribute that states the same rule as
 * C#, TypeScript and SQL text, along with the columns it reads, so all three forms have to be
 * edited together. The methods only read this instance's properties and only write to the messages
 * list, so they can run in any order and one failure does not stop another. A caller that runs
 * several gets one name per failed rule, in call order.
 */
namespace Tornenix.ERP.DBM {
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	
	#region Checks
	partial class MGCausale {
		/// <summary>
		/// Sign-field rule: the SQL form accepts only '-', '+' or a single blank. A SQL CHECK
		/// rejects a row only when its expression is false, so a NULL column passes on the database
		/// side. The TS form wraps the same test in sf.IsNotFalse.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCCarQA", SourceCS = "sf.NnIn(PCCarQA, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PCCarQA === \"-\" || {0}.PCCarQA === \"+\" || {0}.PCCarQA === \" \"))", Columns = "PCCarQA", SourceSQL = "([PCCarQA]='-' OR ([PCCarQA]='+' OR [PCCarQA]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PCCarQA( System.Collections.Generic.List<string> messages ) {
			// The passing path returns before touching messages, so a check that holds leaves the
			// list unchanged.
			if (sf.NnIn(this.PCCarQA, "-", "+", " "))
				return true;
			// The string added equals the attribute's Name, which lets a caller map a failure back
			// to its rule. messages must be non-null by this point, because calling Add on a null
			// list throws NullReferenceException, and that happens only when the check fails.
			messages.Add("CK_MGCausale_PCCarQA");return false;
		}
		
		/// <summary>
		/// The same three-value rule, applied to PCCarQP. PCCarVP below is compared against this
		/// field, so widening the set here also widens what PCCarVP can hold.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCCarQP", SourceCS = "sf.NnIn(PCCarQP, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PCCarQP === \"-\" || {0}.PCCarQP === \"+\" || {0}.PCCarQP === \" \"))", Columns = "PCCarQP", SourceSQL = "([PCCarQP]='-' OR ([PCCarQP]='+' OR [PCCarQP]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PCCarQP( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCCarQP, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PCCarQP");return false;
		}
		
		/// <summary>
		/// The three-value rule for PCCarQT, which is the reference value for the PCCarVT check.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCCarQT", SourceCS = "sf.NnIn(PCCarQT, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PCCarQT === \"-\" || {0}.PCCarQT === \"+\" || {0}.PCCarQT === \" \"))", Columns = "PCCarQT", SourceSQL = "([PCCarQT]='-' OR ([PCCarQT]='+' OR [PCCarQT]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PCCarQT( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCCarQT, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PCCarQT");return false;
		}
		
		/// <summary>
		/// PCCarVA must be blank or equal to PCCarQA. Example: with PCCarQA '+', a PCCarVA of '+'
		/// or ' ' passes and a PCCarVA of '-' fails. This rule lists no signs itself; PCCarVA is
		/// limited to '-', '+' or ' ' only through PCCarQA's own check.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCCarVA", SourceCS = "sf.NnIn(PCCarVA, \" \", PCCarQA)", SourceTS = "sf.IsNotFalse(({0}.PCCarVA === \" \" || {0}.PCCarVA === {0}.PCCarQA))", Columns = "PCCarQA,PCCarVA", SourceSQL = "([PCCarVA]=' ' OR [PCCarVA]=[PCCarQA])")]
		public bool ValidateCheck_CK_MGCausale_PCCarVA( System.Collections.Generic.List<string> messages ) {
			// PCCarQA is passed as a candidate value, so the accepted set depends on the row
			// rather than being fixed.
			if (sf.NnIn(this.PCCarVA, " ", this.PCCarQA))
				return true;
			messages.Add("CK_MGCausale_PCCarVA");return false;
		}
		
		/// <summary>
		/// PCCarVP must be blank or equal to PCCarQP, with the same pairing as PCCarVA and PCCarQA.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCCarVP", SourceCS = "sf.NnIn(PCCarVP, \" \", PCCarQP)", SourceTS = "sf.IsNotFalse(({0}.PCCarVP === \" \" || {0}.PCCarVP === {0}.PCCarQP))", Columns = "PCCarQP,PCCarVP", SourceSQL = "([PCCarVP]=' ' OR [PCCarVP]=[PCCarQP])")]
		public bool ValidateCheck_CK_MGCausale_PCCarVP( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCCarVP, " ", this.PCCarQP))
				return true;
			messages.Add("CK_MGCausale_PCCarVP");return false;
		}
		
		/// <summary>
		/// PCCarVT must be blank or equal to PCCarQT. Columns lists both fields because the result
		/// depends on each.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCCarVT", SourceCS = "sf.NnIn(PCCarVT, \" \", PCCarQT)", SourceTS = "sf.IsNotFalse(({0}.PCCarVT === \" \" || {0}.PCCarVT === {0}.PCCarQT))", Columns = "PCCarQT,PCCarVT", SourceSQL = "([PCCarVT]=' ' OR [PCCarVT]=[PCCarQT])")]
		public bool ValidateCheck_CK_MGCausale_PCCarVT( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCCarVT, " ", this.PCCarQT))
				return true;
			messages.Add("CK_MGCausale_PCCarVT");return false;
		}
		
		/// <summary>
		/// The three-value rule for PCImpQ, which is also the first operand of the PCOrdImp
		/// concatenation.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCImpQ", SourceCS = "sf.NnIn(PCImpQ, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PCImpQ === \"-\" || {0}.PCImpQ === \"+\" || {0}.PCImpQ === \" \"))", Columns = "PCImpQ", SourceSQL = "([PCImpQ]='-' OR ([PCImpQ]='+' OR [PCImpQ]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PCImpQ( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCImpQ, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PCImpQ");return false;
		}
		
		/// <summary>
		/// PCImpQ and PCOrdQ are joined, left-trimmed and measured, and the result may be at most
		/// one character long. This keeps a sign in at most one of the two fields. Example: ' ' +
		/// '+' gives ' +', which trims to '+' of length 1 and passes. '+' + '-' gives '+-' of
		/// length 2 and fails. ' ' + ' ' trims to '' and passes.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCOrdImp", SourceCS = "(sf.LE(sf.Len((sf.LTrim((PCImpQ + PCOrdQ)))), 1)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.LE(sf.length((sf.trimStart(({0}.PCImpQ + {0}.PCOrdQ)))), 1))", Columns = "PCImpQ,PCOrdQ", SourceSQL = "(len(ltrim([PCImpQ]+[PCOrdQ]))<=(1))")]
		public bool ValidateCheck_CK_MGCausale_PCOrdImp( System.Collections.Generic.List<string> messages ) {
			// The comparison is wrapped in IsNotFalse, as in the SourceCS text, and the if takes
			// its result as the pass test. The SQL form uses len and ltrim in the same places as
			// sf.Len and sf.LTrim.
			if ((sf.LE(sf.Len(sf.LTrim((this.PCImpQ + this.PCOrdQ))), 1)).IsNotFalse())
				return true;
			messages.Add("CK_MGCausale_PCOrdImp");return false;
		}
		
		/// <summary>
		/// The three-value rule for PCOrdQ, which is the second operand of the PCOrdImp
		/// concatenation.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCOrdQ", SourceCS = "sf.NnIn(PCOrdQ, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PCOrdQ === \"-\" || {0}.PCOrdQ === \"+\" || {0}.PCOrdQ === \" \"))", Columns = "PCOrdQ", SourceSQL = "([PCOrdQ]='-' OR ([PCOrdQ]='+' OR [PCOrdQ]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PCOrdQ( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCOrdQ, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PCOrdQ");return false;
		}
		
		/// <summary>
		/// The three-value rule for PCRetQ. PCRetV must match this value whenever PCRetV is not
		/// blank.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCRetQ", SourceCS = "sf.NnIn(PCRetQ, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PCRetQ === \"-\" || {0}.PCRetQ === \"+\" || {0}.PCRetQ === \" \"))", Columns = "PCRetQ", SourceSQL = "([PCRetQ]='-' OR ([PCRetQ]='+' OR [PCRetQ]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PCRetQ( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCRetQ, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PCRetQ");return false;
		}
		
		/// <summary>
		/// PCRetV must be blank or equal to PCRetQ. Example: with PCRetQ '-', a PCRetV of '-'
		/// passes and a PCRetV of '+' fails.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCRetV", SourceCS = "sf.NnIn(PCRetV, \" \", PCRetQ)", SourceTS = "sf.IsNotFalse(({0}.PCRetV === \" \" || {0}.PCRetV === {0}.PCRetQ))", Columns = "PCRetQ,PCRetV", SourceSQL = "([PCRetV]=' ' OR [PCRetV]=[PCRetQ])")]
		public bool ValidateCheck_CK_MGCausale_PCRetV( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCRetV, " ", this.PCRetQ))
				return true;
			messages.Add("CK_MGCausale_PCRetV");return false;
		}
		
		/// <summary>
		/// The three-value rule for PCScaQP. PCScaQT and PCScaQV below use the same rule, and each
		/// is the reference for its own V field.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCScaQP", SourceCS = "sf.NnIn(PCScaQP, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PCScaQP === \"-\" || {0}.PCScaQP === \"+\" || {0}.PCScaQP === \" \"))", Columns = "PCScaQP", SourceSQL = "([PCScaQP]='-' OR ([PCScaQP]='+' OR [PCScaQP]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PCScaQP( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCScaQP, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PCScaQP");return false;
		}
		
		/// <summary>
		/// The three-value rule for PCScaQT, the reference value for PCScaVT.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCScaQT", SourceCS = "sf.NnIn(PCScaQT, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PCScaQT === \"-\" || {0}.PCScaQT === \"+\" || {0}.PCScaQT === \" \"))", Columns = "PCScaQT", SourceSQL = "([PCScaQT]='-' OR ([PCScaQT]='+' OR [PCScaQT]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PCScaQT( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCScaQT, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PCScaQT");return false;
		}
		
		/// <summary>
		/// The three-value rule for PCScaQV, the reference value for PCScaVV.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCScaQV", SourceCS = "sf.NnIn(PCScaQV, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PCScaQV === \"-\" || {0}.PCScaQV === \"+\" || {0}.PCScaQV === \" \"))", Columns = "PCScaQV", SourceSQL = "([PCScaQV]='-' OR ([PCScaQV]='+' OR [PCScaQV]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PCScaQV( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCScaQV, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PCScaQV");return false;
		}
		
		/// <summary>
		/// PCScaVP must be blank or equal to PCScaQP. The P suffix pairs the V field with the Q
		/// field.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCScaVP", SourceCS = "sf.NnIn(PCScaVP, \" \", PCScaQP)", SourceTS = "sf.IsNotFalse(({0}.PCScaVP === \" \" || {0}.PCScaVP === {0}.PCScaQP))", Columns = "PCScaQP,PCScaVP", SourceSQL = "([PCScaVP]=' ' OR [PCScaVP]=[PCScaQP])")]
		public bool ValidateCheck_CK_MGCausale_PCScaVP( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCScaVP, " ", this.PCScaQP))
				return true;
			messages.Add("CK_MGCausale_PCScaVP");return false;
		}
		
		/// <summary>
		/// PCScaVT must be blank or equal to PCScaQT.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCScaVT", SourceCS = "sf.NnIn(PCScaVT, \" \", PCScaQT)", SourceTS = "sf.IsNotFalse(({0}.PCScaVT === \" \" || {0}.PCScaVT === {0}.PCScaQT))", Columns = "PCScaQT,PCScaVT", SourceSQL = "([PCScaVT]=' ' OR [PCScaVT]=[PCScaQT])")]
		public bool ValidateCheck_CK_MGCausale_PCScaVT( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCScaVT, " ", this.PCScaQT))
				return true;
			messages.Add("CK_MGCausale_PCScaVT");return false;
		}
		
		/// <summary>
		/// PCScaVV is paired with PCScaQV: it must be blank or equal to it.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCScaVV", SourceCS = "sf.NnIn(PCScaVV, \" \", PCScaQV)", SourceTS = "sf.IsNotFalse(({0}.PCScaVV === \" \" || {0}.PCScaVV === {0}.PCScaQV))", Columns = "PCScaQV,PCScaVV", SourceSQL = "([PCScaVV]=' ' OR [PCScaVV]=[PCScaQV])")]
		public bool ValidateCheck_CK_MGCausale_PCScaVV( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PCScaVV, " ", this.PCScaQV))
				return true;
			messages.Add("CK_MGCausale_PCScaVV");return false;
		}
		
		/// <summary>
		/// PCVisMag must lie in the range 1 to 3 inclusive, so 1, 2 and 3 pass while 0 and 4 fail.
		/// This test is a plain C# comparison with no sf helper, and the SQL form uses the same
		/// inclusive bounds.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PCVisMag", SourceCS = "PCVisMag >= 1 && PCVisMag <= 3", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.PCVisMag, 1), sf.LE({0}.PCVisMag, 3)))", Columns = "PCVisMag", SourceSQL = "([PCVisMag]>=(1) AND [PCVisMag]<=(3))")]
		public bool ValidateCheck_CK_MGCausale_PCVisMag( System.Collections.Generic.List<string> messages ) {
			// Both bounds use >= and <=, so both ends are allowed. Changing either to a strict
			// comparison would drop 1 or 3, and that change must be mirrored in SourceTS and
			// SourceSQL.
			if (this.PCVisMag >= 1 && this.PCVisMag <= 3)
				return true;
			messages.Add("CK_MGCausale_PCVisMag");return false;
		}
		
		/// <summary>
		/// The lengths of seven PP fields are summed, and the total may be at most 1. So at most
		/// one of them may measure one character, and the rest must measure zero. Example: PPScaQP
		/// at length 1 with the others at 0 gives 1 and passes; PPCarQA and PPRetQ both at length 1
		/// give 2 and fail. PPImpQ and PPOrdQ are not in this sum, because their pair is limited by
		/// PPOrdImp. In the SQL form, a NULL in any of the seven makes the sum NULL, and the CHECK
		/// passes.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PP", SourceCS = "(sf.LE(((((((sf.Len(PPCarQA) + sf.Len(PPCarQP)) + sf.Len(PPCarQT)) + sf.Len(PPScaQV)) + sf.Len(PPScaQP)) + sf.Len(PPScaQT)) + sf.Len(PPRetQ)), 1)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.LE(((((((sf.length({0}.PPCarQA) + sf.length({0}.PPCarQP)) + sf.length({0}.PPCarQT)) + sf.length({0}.PPScaQV)) + sf.length({0}.PPScaQP)) + sf.length({0}.PPScaQT)) + sf.length({0}.PPRetQ)), 1))", Columns = "PPCarQA,PPCarQP,PPCarQT,PPRetQ,PPScaQP,PPScaQT,PPScaQV", SourceSQL = "(((((((len([PPCarQA])+len([PPCarQP]))+len([PPCarQT]))+len([PPScaQV]))+len([PPScaQP]))+len([PPScaQT]))+len([PPRetQ]))<=(1))")]
		public bool ValidateCheck_CK_MGCausale_PP( System.Collections.Generic.List<string> messages ) {
			// The additions nest left to right in the same order as the SourceCS text. Adding a
			// field means adding it here, in both source strings and in Columns.
			if ((sf.LE(((((((sf.Len(this.PPCarQA) + sf.Len(this.PPCarQP)) + sf.Len(this.PPCarQT)) + sf.Len(this.PPScaQV)) + sf.Len(this.PPScaQP)) + sf.Len(this.PPScaQT)) + sf.Len(this.PPRetQ)), 1)).IsNotFalse())
				return true;
			messages.Add("CK_MGCausale_PP");return false;
		}
		
		/// <summary>
		/// The three-value rule for PPCarQA. This field is also counted in the PP length sum and is
		/// the reference for PPCarVA.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPCarQA", SourceCS = "sf.NnIn(PPCarQA, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PPCarQA === \"-\" || {0}.PPCarQA === \"+\" || {0}.PPCarQA === \" \"))", Columns = "PPCarQA", SourceSQL = "([PPCarQA]='-' OR ([PPCarQA]='+' OR [PPCarQA]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PPCarQA( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPCarQA, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PPCarQA");return false;
		}
		
		/// <summary>
		/// The three-value rule for PPCarQP, which is counted in the PP sum and is the reference
		/// for PPCarVP.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPCarQP", SourceCS = "sf.NnIn(PPCarQP, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PPCarQP === \"-\" || {0}.PPCarQP === \"+\" || {0}.PPCarQP === \" \"))", Columns = "PPCarQP", SourceSQL = "([PPCarQP]='-' OR ([PPCarQP]='+' OR [PPCarQP]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PPCarQP( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPCarQP, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PPCarQP");return false;
		}
		
		/// <summary>
		/// The three-value rule for PPCarQT, which is counted in the PP sum and is the reference
		/// for PPCarVT.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPCarQT", SourceCS = "sf.NnIn(PPCarQT, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PPCarQT === \"-\" || {0}.PPCarQT === \"+\" || {0}.PPCarQT === \" \"))", Columns = "PPCarQT", SourceSQL = "([PPCarQT]='-' OR ([PPCarQT]='+' OR [PPCarQT]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PPCarQT( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPCarQT, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PPCarQT");return false;
		}
		
		/// <summary>
		/// PPCarVA must be blank or equal to PPCarQA. Example: with PPCarQA ' ', only a blank
		/// PPCarVA passes.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPCarVA", SourceCS = "sf.NnIn(PPCarVA, \" \", PPCarQA)", SourceTS = "sf.IsNotFalse(({0}.PPCarVA === \" \" || {0}.PPCarVA === {0}.PPCarQA))", Columns = "PPCarQA,PPCarVA", SourceSQL = "([PPCarVA]=' ' OR [PPCarVA]=[PPCarQA])")]
		public bool ValidateCheck_CK_MGCausale_PPCarVA( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPCarVA, " ", this.PPCarQA))
				return true;
			messages.Add("CK_MGCausale_PPCarVA");return false;
		}
		
		/// <summary>
		/// PPCarVP must be blank or equal to PPCarQP.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPCarVP", SourceCS = "sf.NnIn(PPCarVP, \" \", PPCarQP)", SourceTS = "sf.IsNotFalse(({0}.PPCarVP === \" \" || {0}.PPCarVP === {0}.PPCarQP))", Columns = "PPCarQP,PPCarVP", SourceSQL = "([PPCarVP]=' ' OR [PPCarVP]=[PPCarQP])")]
		public bool ValidateCheck_CK_MGCausale_PPCarVP( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPCarVP, " ", this.PPCarQP))
				return true;
			messages.Add("CK_MGCausale_PPCarVP");return false;
		}
		
		/// <summary>
		/// PPCarVT must be blank or equal to PPCarQT.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPCarVT", SourceCS = "sf.NnIn(PPCarVT, \" \", PPCarQT)", SourceTS = "sf.IsNotFalse(({0}.PPCarVT === \" \" || {0}.PPCarVT === {0}.PPCarQT))", Columns = "PPCarQT,PPCarVT", SourceSQL = "([PPCarVT]=' ' OR [PPCarVT]=[PPCarQT])")]
		public bool ValidateCheck_CK_MGCausale_PPCarVT( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPCarVT, " ", this.PPCarQT))
				return true;
			messages.Add("CK_MGCausale_PPCarVT");return false;
		}
		
		/// <summary>
		/// The three-value rule for PPImpQ, which is the first operand of PPOrdImp and is not part
		/// of the PP sum.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPImpQ", SourceCS = "sf.NnIn(PPImpQ, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PPImpQ === \"-\" || {0}.PPImpQ === \"+\" || {0}.PPImpQ === \" \"))", Columns = "PPImpQ", SourceSQL = "([PPImpQ]='-' OR ([PPImpQ]='+' OR [PPImpQ]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PPImpQ( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPImpQ, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PPImpQ");return false;
		}
		
		/// <summary>
		/// This applies the same left-trim-and-measure rule as PCOrdImp to the PP pair. Example: '
		/// ' + '-' trims to '-' of length 1 and passes, while '-' + '+' has length 2 and fails.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPOrdImp", SourceCS = "(sf.LE(sf.Len((sf.LTrim((PPImpQ + PPOrdQ)))), 1)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.LE(sf.length((sf.trimStart(({0}.PPImpQ + {0}.PPOrdQ)))), 1))", Columns = "PPImpQ,PPOrdQ", SourceSQL = "(len(ltrim([PPImpQ]+[PPOrdQ]))<=(1))")]
		public bool ValidateCheck_CK_MGCausale_PPOrdImp( System.Collections.Generic.List<string> messages ) {
			// The operands are joined before trimming, so only leading blanks are removed. A blank
			// PPImpQ ahead of a signed PPOrdQ is therefore dropped from the measured length.
			if ((sf.LE(sf.Len(sf.LTrim((this.PPImpQ + this.PPOrdQ))), 1)).IsNotFalse())
				return true;
			messages.Add("CK_MGCausale_PPOrdImp");return false;
		}
		
		/// <summary>
		/// The three-value rule for PPOrdQ, which is the second operand of the PPOrdImp
		/// concatenation.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPOrdQ", SourceCS = "sf.NnIn(PPOrdQ, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PPOrdQ === \"-\" || {0}.PPOrdQ === \"+\" || {0}.PPOrdQ === \" \"))", Columns = "PPOrdQ", SourceSQL = "([PPOrdQ]='-' OR ([PPOrdQ]='+' OR [PPOrdQ]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PPOrdQ( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPOrdQ, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PPOrdQ");return false;
		}
		
		/// <summary>
		/// The three-value rule for PPRetQ, which is counted in the PP sum and is the reference for
		/// PPRetV.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPRetQ", SourceCS = "sf.NnIn(PPRetQ, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PPRetQ === \"-\" || {0}.PPRetQ === \"+\" || {0}.PPRetQ === \" \"))", Columns = "PPRetQ", SourceSQL = "([PPRetQ]='-' OR ([PPRetQ]='+' OR [PPRetQ]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PPRetQ( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPRetQ, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PPRetQ");return false;
		}
		
		/// <summary>
		/// PPRetV must be blank or equal to PPRetQ.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPRetV", SourceCS = "sf.NnIn(PPRetV, \" \", PPRetQ)", SourceTS = "sf.IsNotFalse(({0}.PPRetV === \" \" || {0}.PPRetV === {0}.PPRetQ))", Columns = "PPRetQ,PPRetV", SourceSQL = "([PPRetV]=' ' OR [PPRetV]=[PPRetQ])")]
		public bool ValidateCheck_CK_MGCausale_PPRetV( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPRetV, " ", this.PPRetQ))
				return true;
			messages.Add("CK_MGCausale_PPRetV");return false;
		}
		
		/// <summary>
		/// The three-value rule for PPScaQP, which is counted in the PP sum and is the reference
		/// for PPScaVP.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPScaQP", SourceCS = "sf.NnIn(PPScaQP, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PPScaQP === \"-\" || {0}.PPScaQP === \"+\" || {0}.PPScaQP === \" \"))", Columns = "PPScaQP", SourceSQL = "([PPScaQP]='-' OR ([PPScaQP]='+' OR [PPScaQP]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PPScaQP( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPScaQP, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PPScaQP");return false;
		}
		
		/// <summary>
		/// The three-value rule for PPScaQT, which is counted in the PP sum and is the reference
		/// for PPScaVT.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPScaQT", SourceCS = "sf.NnIn(PPScaQT, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PPScaQT === \"-\" || {0}.PPScaQT === \"+\" || {0}.PPScaQT === \" \"))", Columns = "PPScaQT", SourceSQL = "([PPScaQT]='-' OR ([PPScaQT]='+' OR [PPScaQT]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PPScaQT( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPScaQT, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PPScaQT");return false;
		}
		
		/// <summary>
		/// The three-value rule for PPScaQV, which is counted in the PP sum.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPScaQV", SourceCS = "sf.NnIn(PPScaQV, \"-\", \"+\", \" \")", SourceTS = "sf.IsNotFalse(({0}.PPScaQV === \"-\" || {0}.PPScaQV === \"+\" || {0}.PPScaQV === \" \"))", Columns = "PPScaQV", SourceSQL = "([PPScaQV]='-' OR ([PPScaQV]='+' OR [PPScaQV]=' '))")]
		public bool ValidateCheck_CK_MGCausale_PPScaQV( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPScaQV, "-", "+", " "))
				return true;
			messages.Add("CK_MGCausale_PPScaQV");return false;
		}
		
		/// <summary>
		/// PPScaVP must be blank or equal to PPScaQP.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPScaVP", SourceCS = "sf.NnIn(PPScaVP, \" \", PPScaQP)", SourceTS = "sf.IsNotFalse(({0}.PPScaVP === \" \" || {0}.PPScaVP === {0}.PPScaQP))", Columns = "PPScaQP,PPScaVP", SourceSQL = "([PPScaVP]=' ' OR [PPScaVP]=[PPScaQP])")]
		public bool ValidateCheck_CK_MGCausale_PPScaVP( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPScaVP, " ", this.PPScaQP))
				return true;
			messages.Add("CK_MGCausale_PPScaVP");return false;
		}
		
		/// <summary>
		/// PPScaVT must be blank or equal to PPScaQT. Like every V-field rule, this check passes or
		/// fails independently of PPScaQT's own check.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_MGCausale_PPScaVT", SourceCS = "sf.NnIn(PPScaVT, \" \", PPScaQT)", SourceTS = "sf.IsNotFalse(({0}.PPScaVT === \" \" || {0}.PPScaVT === {0}.PPScaQT))", Columns = "PPScaQT,PPScaVT", SourceSQL = "([PPScaVT]=' ' OR [PPScaVT]=[PPScaQT])")]
		public bool ValidateCheck_CK_MGCausale_PPScaVT( System.Collections.Generic.List<string> messages ) {
			if (sf.NnIn(this.PPScaVT, " ", this.PPScaQT))
				return true;
			messages.Add("CK_MGCausale_PPScaVT");return false;
		}
	}
	#endregion
}

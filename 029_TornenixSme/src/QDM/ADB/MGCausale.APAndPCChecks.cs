/*
 * Validation rules for an MGCausale record, one method per named check. Each method carries a
 * CheckInfo attribute giving the check name, an expression of the rule in SourceTS where {0}
 * stands for the record, and the columns the rule reads. Every method has the same shape: it tests
 * the record's current values and returns true when the rule holds; otherwise it appends its check
 * name to the caller's list and returns false. The checks keep no state and read only the record,
 * so they can run in any order, and one list passed through several of them collects every failed
 * name.
 */
namespace Tornenix.Sme.QDM.ADB {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Xml.Serialization;
	using Newtonsoft.Json;

    using Tornenix.Sme.Core.Extensions;

	using Tornenix.Sme.Core.DataModels;

	public partial class MGCausale : IEntity<MGCausale> , IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGCausale> {
		#region ValidationCheck
		/// <summary>
		/// Ties the value column APCarVP to its sign column APCarQP. Per SourceTS, APCarVP passes
		/// when its trimmed text equals the trimmed APCarQP or the blank alternative. Columns names
		/// both fields, so a change to either one affects this check.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APCarVP", SourceTS = "({0}.APCarVP.trimEnd() === \" \" || {0}.APCarVP.trimEnd() === {0}.APCarQP.trimEnd())", Message = "", Columns = "APCarQP,APCarVP")]
		public bool ValidateCheck_CK_MGCausale_APCarVP(List<string> messages) {
			// The record's own APCarQP is one of the accepted values, so what passes depends on
			// the row. Per SourceTS, with APCarQP "+", an APCarVP of "+" passes and "-" fails.
			if (sf.NnIn(this.APCarVP,string.Empty, this.APCarQP)) { return true; }

			// Message is empty in the attribute, so the string added is the check Name itself.
			// Keep this literal in step with the attribute's Name when renaming a check.
			messages.Add("CK_MGCausale_APCarVP");

			// Only a failing check touches messages, and a passing record leaves the list
			// unchanged. A null list therefore raises an exception only on this failure path.
			return false;
		}

		/// <summary>
		/// The same value-to-sign pairing for APCarVT against APCarQT. Per SourceTS, APCarQT "-"
		/// with APCarVT "-" passes, and APCarVT "+" fails.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APCarVT", SourceTS = "({0}.APCarVT.trimEnd() === \" \" || {0}.APCarVT.trimEnd() === {0}.APCarQT.trimEnd())", Message = "", Columns = "APCarQT,APCarVT")]
		public bool ValidateCheck_CK_MGCausale_APCarVT(List<string> messages) {
			if (sf.NnIn(this.APCarVT,string.Empty, this.APCarQT)) { return true; }

			messages.Add("CK_MGCausale_APCarVT");

			return false;
		}

		/// <summary>
		/// A single sign column. SourceTS accepts "-", "+" or the blank alternative, and
		/// string.Empty is the third value passed below. Text such as "x" or "++" fails.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APImpQ", SourceTS = "({0}.APImpQ.trimEnd() === \"-\" || {0}.APImpQ.trimEnd() === \"+\" || {0}.APImpQ.trimEnd() === \" \")", Message = "", Columns = "APImpQ")]
		public bool ValidateCheck_CK_MGCausale_APImpQ(List<string> messages) {
			if (sf.NnIn(this.APImpQ,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_APImpQ");

			return false;
		}

		/// <summary>
		/// Constrains APImpQ and APOrdQ together. SourceTS trims each at the end, joins them, trims
		/// the join at the start, and allows at most one character. Example: "+" with a blank
		/// APOrdQ gives "+", length 1, so it passes; "+" with "-" gives "+-", length 2, so it
		/// fails.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APOrdImp", SourceTS = "(({0}.APImpQ.trimEnd() + {0}.APOrdQ.trimEnd()).trimStart()).length <= 1", Message = "", Columns = "APImpQ,APOrdQ")]
		public bool ValidateCheck_CK_MGCausale_APOrdImp(List<string> messages) {
			// The two columns are joined before the length is compared with 1. Each may pass its
			// own sign check (CK_MGCausale_APImpQ, CK_MGCausale_APOrdQ) while the pair still fails
			// here.
			if (sf.LE<int>(sf.Len(sf.LTrim(this.APImpQ + this.APOrdQ)), 1).IsNotFalse()) { return true; }

			messages.Add("CK_MGCausale_APOrdImp");

			return false;
		}

		/// <summary>
		/// The sign rule of CK_MGCausale_APImpQ, applied to APOrdQ. A failure here and in
		/// CK_MGCausale_APOrdImp can both come from the same value.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APOrdQ", SourceTS = "({0}.APOrdQ.trimEnd() === \"-\" || {0}.APOrdQ.trimEnd() === \"+\" || {0}.APOrdQ.trimEnd() === \" \")", Message = "", Columns = "APOrdQ")]
		public bool ValidateCheck_CK_MGCausale_APOrdQ(List<string> messages) {
			if (sf.NnIn(this.APOrdQ,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_APOrdQ");

			return false;
		}

		/// <summary>
		/// The sign rule for APRetQ, which is also the reference value for APRetV below.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APRetQ", SourceTS = "({0}.APRetQ.trimEnd() === \"-\" || {0}.APRetQ.trimEnd() === \"+\" || {0}.APRetQ.trimEnd() === \" \")", Message = "", Columns = "APRetQ")]
		public bool ValidateCheck_CK_MGCausale_APRetQ(List<string> messages) {
			if (sf.NnIn(this.APRetQ,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_APRetQ");

			return false;
		}

		/// <summary>
		/// Pairs APRetV with APRetQ. Per SourceTS, a blank APRetQ leaves only a blank APRetV
		/// acceptable.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APRetV", SourceTS = "({0}.APRetV.trimEnd() === \" \" || {0}.APRetV.trimEnd() === {0}.APRetQ.trimEnd())", Message = "", Columns = "APRetQ,APRetV")]
		public bool ValidateCheck_CK_MGCausale_APRetV(List<string> messages) {
			if (sf.NnIn(this.APRetV,string.Empty, this.APRetQ)) { return true; }

			messages.Add("CK_MGCausale_APRetV");

			return false;
		}

		/// <summary>
		/// The first of three Sca sign columns (QP, QT, QV). Each has its own value column checked
		/// against it further down.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APScaQP", SourceTS = "({0}.APScaQP.trimEnd() === \"-\" || {0}.APScaQP.trimEnd() === \"+\" || {0}.APScaQP.trimEnd() === \" \")", Message = "", Columns = "APScaQP")]
		public bool ValidateCheck_CK_MGCausale_APScaQP(List<string> messages) {
			if (sf.NnIn(this.APScaQP,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_APScaQP");

			return false;
		}

		/// <summary>
		/// The sign rule for APScaQT, which APScaVT is later compared with.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APScaQT", SourceTS = "({0}.APScaQT.trimEnd() === \"-\" || {0}.APScaQT.trimEnd() === \"+\" || {0}.APScaQT.trimEnd() === \" \")", Message = "", Columns = "APScaQT")]
		public bool ValidateCheck_CK_MGCausale_APScaQT(List<string> messages) {
			if (sf.NnIn(this.APScaQT,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_APScaQT");

			return false;
		}

		/// <summary>
		/// The sign rule for APScaQV, which APScaVV is later compared with.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APScaQV", SourceTS = "({0}.APScaQV.trimEnd() === \"-\" || {0}.APScaQV.trimEnd() === \"+\" || {0}.APScaQV.trimEnd() === \" \")", Message = "", Columns = "APScaQV")]
		public bool ValidateCheck_CK_MGCausale_APScaQV(List<string> messages) {
			if (sf.NnIn(this.APScaQV,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_APScaQV");

			return false;
		}

		/// <summary>
		/// Per SourceTS, APScaVP must be blank or equal to the trimmed APScaQP. Example: APScaQP
		/// "+" accepts "+" and rejects "-".
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APScaVP", SourceTS = "({0}.APScaVP.trimEnd() === \" \" || {0}.APScaVP.trimEnd() === {0}.APScaQP.trimEnd())", Message = "", Columns = "APScaQP,APScaVP")]
		public bool ValidateCheck_CK_MGCausale_APScaVP(List<string> messages) {
			if (sf.NnIn(this.APScaVP,string.Empty, this.APScaQP)) { return true; }

			messages.Add("CK_MGCausale_APScaVP");

			return false;
		}

		/// <summary>
		/// The same pairing for APScaVT against APScaQT.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APScaVT", SourceTS = "({0}.APScaVT.trimEnd() === \" \" || {0}.APScaVT.trimEnd() === {0}.APScaQT.trimEnd())", Message = "", Columns = "APScaQT,APScaVT")]
		public bool ValidateCheck_CK_MGCausale_APScaVT(List<string> messages) {
			if (sf.NnIn(this.APScaVT,string.Empty, this.APScaQT)) { return true; }

			messages.Add("CK_MGCausale_APScaVT");

			return false;
		}

		/// <summary>
		/// The same pairing for APScaVV against APScaQV.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APScaVV", SourceTS = "({0}.APScaVV.trimEnd() === \" \" || {0}.APScaVV.trimEnd() === {0}.APScaQV.trimEnd())", Message = "", Columns = "APScaQV,APScaVV")]
		public bool ValidateCheck_CK_MGCausale_APScaVV(List<string> messages) {
			if (sf.NnIn(this.APScaVV,string.Empty, this.APScaQV)) { return true; }

			messages.Add("CK_MGCausale_APScaVV");

			return false;
		}

		/// <summary>
		/// A closed integer range tested directly on the property: 1, 2 and 3 pass, while 0 and 4
		/// fail.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_APVisMag", SourceTS = "{0}.APVisMag >= 1 && {0}.APVisMag <= 3", Message = "", Columns = "APVisMag")]
		public bool ValidateCheck_CK_MGCausale_APVisMag(List<string> messages) {
			if (this.APVisMag >= 1 && this.APVisMag <= 3) { return true; }

			messages.Add("CK_MGCausale_APVisMag");

			return false;
		}

		/// <summary>
		/// Per SourceTS, the end-trimmed Cd_MG_A must be upper case. The result goes through
		/// IsNotFalse before it decides the early return.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_Cd_MG_A", SourceTS = "{0}.Cd_MG_A.trimEnd().isUpperCase()", Message = "", Columns = "Cd_MG_A")]
		public bool ValidateCheck_CK_MGCausale_Cd_MG_A(List<string> messages) {
			if (sf.NIsUpper(this.Cd_MG_A).IsNotFalse()) { return true; }

			messages.Add("CK_MGCausale_Cd_MG_A");

			return false;
		}

		/// <summary>
		/// The same upper-case rule, applied to Cd_MG_P.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_Cd_MG_P", SourceTS = "{0}.Cd_MG_P.trimEnd().isUpperCase()", Message = "", Columns = "Cd_MG_P")]
		public bool ValidateCheck_CK_MGCausale_Cd_MG_P(List<string> messages) {
			if (sf.NIsUpper(this.Cd_MG_P).IsNotFalse()) { return true; }

			messages.Add("CK_MGCausale_Cd_MG_P");

			return false;
		}

		/// <summary>
		/// Requires text other than trailing blanks. "   " fails and " A" passes, because only the
		/// end is trimmed. TrimEnd is called on the property itself, so a null Cd_MGCausale throws
		/// rather than adding the check name.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_Cd_MGCausale", SourceTS = "!!{0}.Cd_MGCausale.trimEnd()", Message = "", Columns = "Cd_MGCausale")]
		public bool ValidateCheck_CK_MGCausale_Cd_MGCausale(List<string> messages) {
			if (this.Cd_MGCausale.TrimEnd() != string.Empty) { return true; }

			messages.Add("CK_MGCausale_Cd_MGCausale");

			return false;
		}

		/// <summary>
		/// Limits how many PC sign columns are filled. Per SourceTS, the trimmed lengths of seven
		/// columns (three Car, three Sca, Ret) are summed and must not exceed 1. Example: PCCarQA
		/// "+" with the rest blank sums to 1 and passes; adding PCRetQ "-" makes 2 and fails.
		/// PCImpQ and PCOrdQ are not in this sum and are limited separately by
		/// CK_MGCausale_PCOrdImp.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PC", SourceTS = "({0}.PCCarQA.trimEnd()).length + ({0}.PCCarQP.trimEnd()).length + ({0}.PCCarQT.trimEnd()).length + ({0}.PCScaQV.trimEnd()).length + ({0}.PCScaQP.trimEnd()).length + ({0}.PCScaQT.trimEnd()).length + ({0}.PCRetQ.trimEnd()).length <= 1", Message = "", Columns = "PCCarQA,PCCarQP,PCCarQT,PCRetQ,PCScaQP,PCScaQT,PCScaQV")]
		public bool ValidateCheck_CK_MGCausale_PC(List<string> messages) {
			// The inner parentheses only group the first three terms. Integer addition gives the
			// same total in any order.
			if (sf.LE<int>(((sf.Len(this.PCCarQA) + sf.Len(this.PCCarQP)) + sf.Len(this.PCCarQT)) + sf.Len(this.PCScaQV) + sf.Len(this.PCScaQP) + sf.Len(this.PCScaQT) + sf.Len(this.PCRetQ), 1).IsNotFalse()) { return true; }

			messages.Add("CK_MGCausale_PC");

			return false;
		}

		/// <summary>
		/// The sign rule for PCCarQA. Its value column PCCarVA has no AP counterpart among these
		/// checks.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCCarQA", SourceTS = "({0}.PCCarQA.trimEnd() === \"-\" || {0}.PCCarQA.trimEnd() === \"+\" || {0}.PCCarQA.trimEnd() === \" \")", Message = "", Columns = "PCCarQA")]
		public bool ValidateCheck_CK_MGCausale_PCCarQA(List<string> messages) {
			if (sf.NnIn(this.PCCarQA,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_PCCarQA");

			return false;
		}

		/// <summary>
		/// The sign rule for PCCarQP, which PCCarVP is compared with below.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCCarQP", SourceTS = "({0}.PCCarQP.trimEnd() === \"-\" || {0}.PCCarQP.trimEnd() === \"+\" || {0}.PCCarQP.trimEnd() === \" \")", Message = "", Columns = "PCCarQP")]
		public bool ValidateCheck_CK_MGCausale_PCCarQP(List<string> messages) {
			if (sf.NnIn(this.PCCarQP,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_PCCarQP");

			return false;
		}

		/// <summary>
		/// The sign rule for PCCarQT, which PCCarVT is compared with below.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCCarQT", SourceTS = "({0}.PCCarQT.trimEnd() === \"-\" || {0}.PCCarQT.trimEnd() === \"+\" || {0}.PCCarQT.trimEnd() === \" \")", Message = "", Columns = "PCCarQT")]
		public bool ValidateCheck_CK_MGCausale_PCCarQT(List<string> messages) {
			if (sf.NnIn(this.PCCarQT,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_PCCarQT");

			return false;
		}

		/// <summary>
		/// Per SourceTS, PCCarVA must be blank or equal to the trimmed PCCarQA. Example: PCCarQA
		/// "-" accepts "-" and rejects "+".
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCCarVA", SourceTS = "({0}.PCCarVA.trimEnd() === \" \" || {0}.PCCarVA.trimEnd() === {0}.PCCarQA.trimEnd())", Message = "", Columns = "PCCarQA,PCCarVA")]
		public bool ValidateCheck_CK_MGCausale_PCCarVA(List<string> messages) {
			if (sf.NnIn(this.PCCarVA,string.Empty, this.PCCarQA)) { return true; }

			messages.Add("CK_MGCausale_PCCarVA");

			return false;
		}

		/// <summary>
		/// The same pairing for PCCarVP against PCCarQP.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCCarVP", SourceTS = "({0}.PCCarVP.trimEnd() === \" \" || {0}.PCCarVP.trimEnd() === {0}.PCCarQP.trimEnd())", Message = "", Columns = "PCCarQP,PCCarVP")]
		public bool ValidateCheck_CK_MGCausale_PCCarVP(List<string> messages) {
			if (sf.NnIn(this.PCCarVP,string.Empty, this.PCCarQP)) { return true; }

			messages.Add("CK_MGCausale_PCCarVP");

			return false;
		}

		/// <summary>
		/// The same pairing for PCCarVT against PCCarQT.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCCarVT", SourceTS = "({0}.PCCarVT.trimEnd() === \" \" || {0}.PCCarVT.trimEnd() === {0}.PCCarQT.trimEnd())", Message = "", Columns = "PCCarQT,PCCarVT")]
		public bool ValidateCheck_CK_MGCausale_PCCarVT(List<string> messages) {
			if (sf.NnIn(this.PCCarVT,string.Empty, this.PCCarQT)) { return true; }

			messages.Add("CK_MGCausale_PCCarVT");

			return false;
		}

		/// <summary>
		/// The sign rule for PCImpQ, the first half of the pair that CK_MGCausale_PCOrdImp limits.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCImpQ", SourceTS = "({0}.PCImpQ.trimEnd() === \"-\" || {0}.PCImpQ.trimEnd() === \"+\" || {0}.PCImpQ.trimEnd() === \" \")", Message = "", Columns = "PCImpQ")]
		public bool ValidateCheck_CK_MGCausale_PCImpQ(List<string> messages) {
			if (sf.NnIn(this.PCImpQ,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_PCImpQ");

			return false;
		}

		/// <summary>
		/// The PC counterpart of CK_MGCausale_APOrdImp. Per SourceTS, PCImpQ "-" with a blank
		/// PCOrdQ passes at length 1, while "-" with "+" fails at length 2.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCOrdImp", SourceTS = "(({0}.PCImpQ.trimEnd() + {0}.PCOrdQ.trimEnd()).trimStart()).length <= 1", Message = "", Columns = "PCImpQ,PCOrdQ")]
		public bool ValidateCheck_CK_MGCausale_PCOrdImp(List<string> messages) {
			// As in the AP check, the values are joined before the length is compared. Changing
			// the argument order would change the concatenated string but not its length.
			if (sf.LE<int>(sf.Len(sf.LTrim(this.PCImpQ + this.PCOrdQ)), 1).IsNotFalse()) { return true; }

			messages.Add("CK_MGCausale_PCOrdImp");

			return false;
		}

		/// <summary>
		/// The sign rule for PCOrdQ, the second half of the PCOrdImp pair.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCOrdQ", SourceTS = "({0}.PCOrdQ.trimEnd() === \"-\" || {0}.PCOrdQ.trimEnd() === \"+\" || {0}.PCOrdQ.trimEnd() === \" \")", Message = "", Columns = "PCOrdQ")]
		public bool ValidateCheck_CK_MGCausale_PCOrdQ(List<string> messages) {
			if (sf.NnIn(this.PCOrdQ,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_PCOrdQ");

			return false;
		}

		/// <summary>
		/// PCRetQ is checked here as a sign, is counted in CK_MGCausale_PC, and is the reference
		/// for PCRetV. A single value can fail up to three checks.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCRetQ", SourceTS = "({0}.PCRetQ.trimEnd() === \"-\" || {0}.PCRetQ.trimEnd() === \"+\" || {0}.PCRetQ.trimEnd() === \" \")", Message = "", Columns = "PCRetQ")]
		public bool ValidateCheck_CK_MGCausale_PCRetQ(List<string> messages) {
			if (sf.NnIn(this.PCRetQ,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_PCRetQ");

			return false;
		}

		/// <summary>
		/// Pairs PCRetV with PCRetQ in the same way APRetV is paired with APRetQ.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCRetV", SourceTS = "({0}.PCRetV.trimEnd() === \" \" || {0}.PCRetV.trimEnd() === {0}.PCRetQ.trimEnd())", Message = "", Columns = "PCRetQ,PCRetV")]
		public bool ValidateCheck_CK_MGCausale_PCRetV(List<string> messages) {
			if (sf.NnIn(this.PCRetV,string.Empty, this.PCRetQ)) { return true; }

			messages.Add("CK_MGCausale_PCRetV");

			return false;
		}

		/// <summary>
		/// The sign rule for PCScaQP, which is also one term of the CK_MGCausale_PC sum.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCScaQP", SourceTS = "({0}.PCScaQP.trimEnd() === \"-\" || {0}.PCScaQP.trimEnd() === \"+\" || {0}.PCScaQP.trimEnd() === \" \")", Message = "", Columns = "PCScaQP")]
		public bool ValidateCheck_CK_MGCausale_PCScaQP(List<string> messages) {
			if (sf.NnIn(this.PCScaQP,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_PCScaQP");

			return false;
		}

		/// <summary>
		/// The sign rule for PCScaQT, which is also one term of the CK_MGCausale_PC sum.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCScaQT", SourceTS = "({0}.PCScaQT.trimEnd() === \"-\" || {0}.PCScaQT.trimEnd() === \"+\" || {0}.PCScaQT.trimEnd() === \" \")", Message = "", Columns = "PCScaQT")]
		public bool ValidateCheck_CK_MGCausale_PCScaQT(List<string> messages) {
			if (sf.NnIn(this.PCScaQT,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_PCScaQT");

			return false;
		}

		/// <summary>
		/// The sign rule for PCScaQV, which is also one term of the CK_MGCausale_PC sum.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCScaQV", SourceTS = "({0}.PCScaQV.trimEnd() === \"-\" || {0}.PCScaQV.trimEnd() === \"+\" || {0}.PCScaQV.trimEnd() === \" \")", Message = "", Columns = "PCScaQV")]
		public bool ValidateCheck_CK_MGCausale_PCScaQV(List<string> messages) {
			if (sf.NnIn(this.PCScaQV,"-", "+", string.Empty)) { return true; }

			messages.Add("CK_MGCausale_PCScaQV");

			return false;
		}

		/// <summary>
		/// The same pairing for PCScaVP against PCScaQP.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCScaVP", SourceTS = "({0}.PCScaVP.trimEnd() === \" \" || {0}.PCScaVP.trimEnd() === {0}.PCScaQP.trimEnd())", Message = "", Columns = "PCScaQP,PCScaVP")]
		public bool ValidateCheck_CK_MGCausale_PCScaVP(List<string> messages) {
			if (sf.NnIn(this.PCScaVP,string.Empty, this.PCScaQP)) { return true; }

			messages.Add("CK_MGCausale_PCScaVP");

			return false;
		}

		/// <summary>
		/// The same pairing for PCScaVT against PCScaQT.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCScaVT", SourceTS = "({0}.PCScaVT.trimEnd() === \" \" || {0}.PCScaVT.trimEnd() === {0}.PCScaQT.trimEnd())", Message = "", Columns = "PCScaQT,PCScaVT")]
		public bool ValidateCheck_CK_MGCausale_PCScaVT(List<string> messages) {
			if (sf.NnIn(this.PCScaVT,string.Empty, this.PCScaQT)) { return true; }

			messages.Add("CK_MGCausale_PCScaVT");

			return false;
		}

		/// <summary>
		/// The same pairing for PCScaVV against PCScaQV.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCScaVV", SourceTS = "({0}.PCScaVV.trimEnd() === \" \" || {0}.PCScaVV.trimEnd() === {0}.PCScaQV.trimEnd())", Message = "", Columns = "PCScaQV,PCScaVV")]
		public bool ValidateCheck_CK_MGCausale_PCScaVV(List<string> messages) {
			if (sf.NnIn(this.PCScaVV,string.Empty, this.PCScaQV)) { return true; }

			messages.Add("CK_MGCausale_PCScaVV");

			return false;
		}

		/// <summary>
		/// The same closed range 1 to 3 as APVisMag, checked separately. The two fields may hold
		/// different valid values.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PCVisMag", SourceTS = "{0}.PCVisMag >= 1 && {0}.PCVisMag <= 3", Message = "", Columns = "PCVisMag")]
		public bool ValidateCheck_CK_MGCausale_PCVisMag(List<string> messages) {
			if (this.PCVisMag >= 1 && this.PCVisMag <= 3) { return true; }

			messages.Add("CK_MGCausale_PCVisMag");

			return false;
		}

		/// <summary>
		/// The count limit of CK_MGCausale_PC, applied to the seven PP columns. No per-column sign
		/// or value checks for PP appear among these checks, so this sum is the only PP rule here.
		/// </summary>
		[CheckInfo(Name = "CK_MGCausale_PP", SourceTS = "({0}.PPCarQA.trimEnd()).length + ({0}.PPCarQP.trimEnd()).length + ({0}.PPCarQT.trimEnd()).length + ({0}.PPScaQV.trimEnd()).length + ({0}.PPScaQP.trimEnd()).length + ({0}.PPScaQT.trimEnd()).length + ({0}.PPRetQ.trimEnd()).length <= 1", Message = "", Columns = "PPCarQA,PPCarQP,PPCarQT,PPRetQ,PPScaQP,PPScaQT,PPScaQV")]
		public bool ValidateCheck_CK_MGCausale_PP(List<string> messages) {
			// Per SourceTS, columns enter the sum by length rather than content. A lone "x" in
			// PPRetQ therefore satisfies this limit, because nothing here restricts PP values to
			// "-" or "+".
			if (sf.LE<int>(((sf.Len(this.PPCarQA) + sf.Len(this.PPCarQP)) + sf.Len(this.PPCarQT)) + sf.Len(this.PPScaQV) + sf.Len(this.PPScaQP) + sf.Len(this.PPScaQT) + sf.Len(this.PPRetQ), 1).IsNotFalse()) { return true; }

			messages.Add("CK_MGCausale_PP");

			return false;
		}
		#endregion
	}

}

/*
 * Checks one MGCausale record against a fixed set of named field rules and collects the names of
 * the rules it breaks. ValidateChecks_All calls each ValidateCheck_ method in turn with one shared
 * list. Each check reads only the record's own properties and returns true on success; on failure
 * it appends its rule name to the list and returns false. Because no check changes the record,
 * call order affects only the order of names in the list. Each check's CheckInfoAttribute records
 * the rule's name, a TypeScript-style form of the same rule over a {0} placeholder, and the
 * columns it reads.
 */
using Tornenix.Sme.Core.DataModels;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
   public partial class MGCausale : IEntity<MGCausale>
   {

		/// <summary>
		/// Every check runs, even after one fails, so a single call reports all broken rules at
		/// once, and passed can only go from true to false. Example: if only ACCarQA and ACVisMag
		/// are bad, the list gains "CK_MGCausale_ACCarQA" and then "CK_MGCausale_ACVisMag" in call
		/// order, and the method returns false.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// If the argument is null, a private list is created, so the caller sees only the
			// returned boolean. Pass a list to read the failing names. Names are appended, so
			// entries already in a supplied list are kept.
			messages = messages ?? new List<string>();
			var passed = true;
			// Each line stands alone. A new rule needs its own method and its own line here, or
			// ValidateChecks_All will not run it.
			if (!ValidateCheck_CK_MGCausale_AC(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACCarQA(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACCarQP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACCarQT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACCarVA(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACCarVP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACCarVT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACImpQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACOrdImp(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACOrdQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACRetQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACRetV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACScaQP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACScaQT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACScaQV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACScaVP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACScaVT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACScaVV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_ACVisMag(messages)) {passed = false;}
			// From here the AP group runs, repeating the AC pattern on the AP-prefixed fields.
			if (!ValidateCheck_CK_MGCausale_AP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APCarQA(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APCarQP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APCarQT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APCarVA(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APCarVP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APCarVT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APImpQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APOrdImp(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APOrdQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APRetQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APRetV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APScaQP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APScaQT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APScaQV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APScaVP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APScaVT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APScaVV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_APVisMag(messages)) {passed = false;}
			// These three calls and the PC and PP groups below them are wired the same way, one
			// line per rule.
			if (!ValidateCheck_CK_MGCausale_Cd_MG_A(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_Cd_MG_P(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_Cd_MGCausale(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PC(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCCarQA(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCCarQP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCCarQT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCCarVA(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCCarVP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCCarVT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCImpQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCOrdImp(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCOrdQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCRetQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCRetV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCScaQP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCScaQT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCScaQV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCScaVP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCScaVT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCScaVV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PCVisMag(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPCarQA(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPCarQP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPCarQT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPCarVA(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPCarVP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPCarVT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPImpQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPOrdImp(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPOrdQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPRetQ(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPRetV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPScaQP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPScaQT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPScaQV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPScaVP(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPScaVT(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPScaVV(messages)) {passed = false;}
			if (!ValidateCheck_CK_MGCausale_PPVisMag(messages)) {passed = false;}
			// True only if no check above returned false.
			return passed;
		}

		/// <summary>
		/// At most one of the seven AC fields in Columns may hold a value. Per the attribute's
		/// expression, each field is trimmed of trailing spaces and the lengths are summed. One
		/// field set to "-" and the rest empty sums to 1 and passes. "+" in ACCarQA together with
		/// "-" in ACRetQ sums to 2 and fails.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_AC", SourceTS = @"({0}.ACCarQA.trimEnd()).length + ({0}.ACCarQP.trimEnd()).length + ({0}.ACCarQT.trimEnd()).length + ({0}.ACScaQV.trimEnd()).length + ({0}.ACScaQP.trimEnd()).length + ({0}.ACScaQT.trimEnd()).length + ({0}.ACRetQ.trimEnd()).length <= 1", Message = @"", Columns = "ACCarQA,ACCarQP,ACCarQT,ACRetQ,ACScaQP,ACScaQT,ACScaQV")]
		public bool ValidateCheck_CK_MGCausale_AC(List<string> messages)
		{
// The sum adds the same seven fields as the Columns list, only in a different order, which does
// not change the total.
if(sf.LE<int>(ACCarQA.Len()+ACCarQP.Len()+ACCarQT.Len()+ACScaQV.Len()+ACScaQP.Len()+ACScaQT.Len()+ACRetQ.Len(), 1).IsNotFalse()) { return true; }
				// On failure the rule's Name is what gets reported, not its empty Message, so
				// callers identify failures by rule name.
				messages.Add("CK_MGCausale_AC");
				return false;
		}

		/// <summary>
		/// ACCarQA must be one of the three values passed to NnIn. For example, "-" passes and "*"
		/// fails. ACCarQA is also one of the seven fields summed by CK_MGCausale_AC and the field
		/// that ACCarVA must mirror.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACCarQA", SourceTS = @"({0}.ACCarQA.trimEnd() === ""-"" || {0}.ACCarQA.trimEnd() === ""+"" || {0}.ACCarQA.trimEnd() === "" "")", Message = @"", Columns = "ACCarQA")]
		public bool ValidateCheck_CK_MGCausale_ACCarQA(List<string> messages)
		{
if(ACCarQA.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_ACCarQA");
				return false;
		}

		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACCarQP", SourceTS = @"({0}.ACCarQP.trimEnd() === ""-"" || {0}.ACCarQP.trimEnd() === ""+"" || {0}.ACCarQP.trimEnd() === "" "")", Message = @"", Columns = "ACCarQP")]
		public bool ValidateCheck_CK_MGCausale_ACCarQP(List<string> messages)
		{
if(ACCarQP.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_ACCarQP");
				return false;
		}

		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACCarQT", SourceTS = @"({0}.ACCarQT.trimEnd() === ""-"" || {0}.ACCarQT.trimEnd() === ""+"" || {0}.ACCarQT.trimEnd() === "" "")", Message = @"", Columns = "ACCarQT")]
		public bool ValidateCheck_CK_MGCausale_ACCarQT(List<string> messages)
		{
if(ACCarQT.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_ACCarQT");
				return false;
		}

		/// <summary>
		/// ACCarVA must be blank or equal to ACCarQA. With ACCarQA set to "+", the value " " or "+"
		/// passes and "-" fails. ACCarQA's own allowed values are enforced separately by
		/// CK_MGCausale_ACCarQA.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACCarVA", SourceTS = @"({0}.ACCarVA.trimEnd() === "" "" || {0}.ACCarVA.trimEnd() === {0}.ACCarQA.trimEnd())", Message = @"", Columns = "ACCarQA,ACCarVA")]
		public bool ValidateCheck_CK_MGCausale_ACCarVA(List<string> messages)
		{
if(ACCarVA.NnIn(" ",ACCarQA)) { return true; }
				messages.Add("CK_MGCausale_ACCarVA");
				return false;
		}

		/// <summary>
		/// ACCarVP must be blank or equal to ACCarQP. With ACCarQP set to "-", the value "-" passes
		/// and "+" fails.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACCarVP", SourceTS = @"({0}.ACCarVP.trimEnd() === "" "" || {0}.ACCarVP.trimEnd() === {0}.ACCarQP.trimEnd())", Message = @"", Columns = "ACCarQP,ACCarVP")]
		public bool ValidateCheck_CK_MGCausale_ACCarVP(List<string> messages)
		{
if(ACCarVP.NnIn(" ",ACCarQP)) { return true; }
				messages.Add("CK_MGCausale_ACCarVP");
				return false;
		}

		/// <summary>
		/// ACCarVT must be blank or mirror ACCarQT, following the same pairing rule as the two
		/// checks above.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACCarVT", SourceTS = @"({0}.ACCarVT.trimEnd() === "" "" || {0}.ACCarVT.trimEnd() === {0}.ACCarQT.trimEnd())", Message = @"", Columns = "ACCarQT,ACCarVT")]
		public bool ValidateCheck_CK_MGCausale_ACCarVT(List<string> messages)
		{
if(ACCarVT.NnIn(" ",ACCarQT)) { return true; }
				messages.Add("CK_MGCausale_ACCarVT");
				return false;
		}

		/// <summary>
		/// Same three-value rule for ACImpQ. ACImpQ is also summed with ACOrdQ in
		/// CK_MGCausale_ACOrdImp.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACImpQ", SourceTS = @"({0}.ACImpQ.trimEnd() === ""-"" || {0}.ACImpQ.trimEnd() === ""+"" || {0}.ACImpQ.trimEnd() === "" "")", Message = @"", Columns = "ACImpQ")]
		public bool ValidateCheck_CK_MGCausale_ACImpQ(List<string> messages)
		{
if(ACImpQ.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_ACImpQ");
				return false;
		}

		/// <summary>
		/// ACImpQ and ACOrdQ may not both be filled. "+" with an empty ACOrdQ sums to 1 and passes,
		/// while "+" with "-" sums to 2 and fails. Neither field is among the seven limited by
		/// CK_MGCausale_AC, so this pair has its own limit.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACOrdImp", SourceTS = @"({0}.ACImpQ.trimEnd()).length + ({0}.ACOrdQ.trimEnd()).length <= 1", Message = @"", Columns = "ACImpQ,ACOrdQ")]
		public bool ValidateCheck_CK_MGCausale_ACOrdImp(List<string> messages)
		{
if(sf.LE<int>(ACImpQ.Len()+ACOrdQ.Len(), 1).IsNotFalse()) { return true; }
				messages.Add("CK_MGCausale_ACOrdImp");
				return false;
		}

		/// <summary>
		/// Same three-value rule for ACOrdQ, which is the second field counted in
		/// CK_MGCausale_ACOrdImp.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACOrdQ", SourceTS = @"({0}.ACOrdQ.trimEnd() === ""-"" || {0}.ACOrdQ.trimEnd() === ""+"" || {0}.ACOrdQ.trimEnd() === "" "")", Message = @"", Columns = "ACOrdQ")]
		public bool ValidateCheck_CK_MGCausale_ACOrdQ(List<string> messages)
		{
if(ACOrdQ.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_ACOrdQ");
				return false;
		}

		/// <summary>
		/// Same three-value rule for ACRetQ. ACRetQ is counted in CK_MGCausale_AC and is the field
		/// that ACRetV must mirror.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACRetQ", SourceTS = @"({0}.ACRetQ.trimEnd() === ""-"" || {0}.ACRetQ.trimEnd() === ""+"" || {0}.ACRetQ.trimEnd() === "" "")", Message = @"", Columns = "ACRetQ")]
		public bool ValidateCheck_CK_MGCausale_ACRetQ(List<string> messages)
		{
if(ACRetQ.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_ACRetQ");
				return false;
		}

		/// <summary>
		/// ACRetV must be blank or equal to ACRetQ. With ACRetQ set to "-", the value "-" passes
		/// and "+" fails.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACRetV", SourceTS = @"({0}.ACRetV.trimEnd() === "" "" || {0}.ACRetV.trimEnd() === {0}.ACRetQ.trimEnd())", Message = @"", Columns = "ACRetQ,ACRetV")]
		public bool ValidateCheck_CK_MGCausale_ACRetV(List<string> messages)
		{
if(ACRetV.NnIn(" ",ACRetQ)) { return true; }
				messages.Add("CK_MGCausale_ACRetV");
				return false;
		}

		/// <summary>
		/// Same three-value rule for ACScaQP, which ACScaVP must mirror.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACScaQP", SourceTS = @"({0}.ACScaQP.trimEnd() === ""-"" || {0}.ACScaQP.trimEnd() === ""+"" || {0}.ACScaQP.trimEnd() === "" "")", Message = @"", Columns = "ACScaQP")]
		public bool ValidateCheck_CK_MGCausale_ACScaQP(List<string> messages)
		{
if(ACScaQP.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_ACScaQP");
				return false;
		}

		/// <summary>
		/// Same three-value rule for ACScaQT, which ACScaVT must mirror.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACScaQT", SourceTS = @"({0}.ACScaQT.trimEnd() === ""-"" || {0}.ACScaQT.trimEnd() === ""+"" || {0}.ACScaQT.trimEnd() === "" "")", Message = @"", Columns = "ACScaQT")]
		public bool ValidateCheck_CK_MGCausale_ACScaQT(List<string> messages)
		{
if(ACScaQT.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_ACScaQT");
				return false;
		}

		/// <summary>
		/// Same three-value rule for ACScaQV, which ACScaVV must mirror. All three ACSca Q fields
		/// also count toward the one-field limit in CK_MGCausale_AC.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACScaQV", SourceTS = @"({0}.ACScaQV.trimEnd() === ""-"" || {0}.ACScaQV.trimEnd() === ""+"" || {0}.ACScaQV.trimEnd() === "" "")", Message = @"", Columns = "ACScaQV")]
		public bool ValidateCheck_CK_MGCausale_ACScaQV(List<string> messages)
		{
if(ACScaQV.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_ACScaQV");
				return false;
		}

		/// <summary>
		/// ACScaVP must be blank or equal to ACScaQP. With ACScaQP set to "+", the value "-" fails.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACScaVP", SourceTS = @"({0}.ACScaVP.trimEnd() === "" "" || {0}.ACScaVP.trimEnd() === {0}.ACScaQP.trimEnd())", Message = @"", Columns = "ACScaQP,ACScaVP")]
		public bool ValidateCheck_CK_MGCausale_ACScaVP(List<string> messages)
		{
if(ACScaVP.NnIn(" ",ACScaQP)) { return true; }
				messages.Add("CK_MGCausale_ACScaVP");
				return false;
		}

		/// <summary>
		/// ACScaVT must be blank or equal to ACScaQT, the same pairing rule.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACScaVT", SourceTS = @"({0}.ACScaVT.trimEnd() === "" "" || {0}.ACScaVT.trimEnd() === {0}.ACScaQT.trimEnd())", Message = @"", Columns = "ACScaQT,ACScaVT")]
		public bool ValidateCheck_CK_MGCausale_ACScaVT(List<string> messages)
		{
if(ACScaVT.NnIn(" ",ACScaQT)) { return true; }
				messages.Add("CK_MGCausale_ACScaVT");
				return false;
		}

		/// <summary>
		/// ACScaVV pairs with ACScaQV. Note that the V and Q letters at the end of these names line
		/// up: VV goes with QV, not with a field named QV V.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACScaVV", SourceTS = @"({0}.ACScaVV.trimEnd() === "" "" || {0}.ACScaVV.trimEnd() === {0}.ACScaQV.trimEnd())", Message = @"", Columns = "ACScaQV,ACScaVV")]
		public bool ValidateCheck_CK_MGCausale_ACScaVV(List<string> messages)
		{
if(ACScaVV.NnIn(" ",ACScaQV)) { return true; }
				messages.Add("CK_MGCausale_ACScaVV");
				return false;
		}

		/// <summary>
		/// Inclusive range check on ACVisMag: 1, 2 and 3 pass, while 0, 4 and any negative value
		/// fail.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_ACVisMag", SourceTS = @"{0}.ACVisMag >= 1 && {0}.ACVisMag <= 3", Message = @"", Columns = "ACVisMag")]
		public bool ValidateCheck_CK_MGCausale_ACVisMag(List<string> messages)
		{
if((ACVisMag >= 1 && ACVisMag <= 3)) { return true; }
				messages.Add("CK_MGCausale_ACVisMag");
				return false;
		}

		/// <summary>
		/// Same one-field limit as CK_MGCausale_AC, applied to the seven AP fields. All empty sums
		/// to 0 and passes, "+" in APCarQP alone sums to 1 and passes, and values in both APCarQA
		/// and APScaQV sum to 2 and fail.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_AP", SourceTS = @"({0}.APCarQA.trimEnd()).length + ({0}.APCarQP.trimEnd()).length + ({0}.APCarQT.trimEnd()).length + ({0}.APScaQV.trimEnd()).length + ({0}.APScaQP.trimEnd()).length + ({0}.APScaQT.trimEnd()).length + ({0}.APRetQ.trimEnd()).length <= 1", Message = @"", Columns = "APCarQA,APCarQP,APCarQT,APRetQ,APScaQP,APScaQT,APScaQV")]
		public bool ValidateCheck_CK_MGCausale_AP(List<string> messages)
		{
// The seven terms match the Columns list; only the order of addition differs.
if(sf.LE<int>(APCarQA.Len()+APCarQP.Len()+APCarQT.Len()+APScaQV.Len()+APScaQP.Len()+APScaQT.Len()+APRetQ.Len(), 1).IsNotFalse()) { return true; }
				messages.Add("CK_MGCausale_AP");
				return false;
		}

		/// <summary>
		/// APCarQA must be one of the three listed values. It is counted in CK_MGCausale_AP and is
		/// the field that APCarVA must mirror.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_APCarQA", SourceTS = @"({0}.APCarQA.trimEnd() === ""-"" || {0}.APCarQA.trimEnd() === ""+"" || {0}.APCarQA.trimEnd() === "" "")", Message = @"", Columns = "APCarQA")]
		public bool ValidateCheck_CK_MGCausale_APCarQA(List<string> messages)
		{
if(APCarQA.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_APCarQA");
				return false;
		}

		/// <summary>
		/// Same three-value rule for APCarQP, which also counts toward the CK_MGCausale_AP limit.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_APCarQP", SourceTS = @"({0}.APCarQP.trimEnd() === ""-"" || {0}.APCarQP.trimEnd() === ""+"" || {0}.APCarQP.trimEnd() === "" "")", Message = @"", Columns = "APCarQP")]
		public bool ValidateCheck_CK_MGCausale_APCarQP(List<string> messages)
		{
if(APCarQP.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_APCarQP");
				return false;
		}

		/// <summary>
		/// Same three-value rule for APCarQT, which also counts toward the CK_MGCausale_AP limit.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_APCarQT", SourceTS = @"({0}.APCarQT.trimEnd() === ""-"" || {0}.APCarQT.trimEnd() === ""+"" || {0}.APCarQT.trimEnd() === "" "")", Message = @"", Columns = "APCarQT")]
		public bool ValidateCheck_CK_MGCausale_APCarQT(List<string> messages)
		{
if(APCarQT.NnIn("-","+"," ")) { return true; }
				messages.Add("CK_MGCausale_APCarQT");
				return false;
		}

		/// <summary>
		/// APCarVA must be blank or equal to APCarQA. With APCarQA set to "-", the value " " or "-"
		/// passes and "+" fails.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_MGCausale_APCarVA", SourceTS = @"({0}.APCarVA.trimEnd() === "" "" || {0}.APCarVA.trimEnd() === {0}.APCarQA.trimEnd())", Message = @"", Columns = "APCarQA,APCarVA")]
		public bool ValidateCheck_CK_MGCausale_APCarVA(List<string> messages)
		{
// APCarQA is passed as the second allowed value, so APCarVA accepts whatever APCarQA currently
// holds. If APCarQA changes, APCarVA must change with it unless it is blank.
if(APCarVA.NnIn(" ",APCarQA)) { return true; }
				messages.Add("CK_MGCausale_APCarVA");
				return false;
		}
   }
}

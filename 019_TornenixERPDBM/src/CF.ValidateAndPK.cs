/*
 * Holds the source-level check constraints for CF and the nested PK key type. Each ValidateCheck_
 * method re-evaluates one constraint against the entity's current property values, with the
 * constraint's SQL, TypeScript and C# forms recorded in its CheckMethod attribute. On failure a
 * method appends the constraint name to the caller's messages list and returns false; on success
 * it returns true and leaves the list untouched. The methods share no state, so a caller can run
 * several and collect the name of every failing rule in one pass. PK wraps the Cd_CF value and
 * turns it into a DLinq filter string, a LINQ predicate or an encoded resource id.
 */
#pragma warning disable 107, 108, 109, 1591, CS1998, CA2201, CA1050, CA1063, CA1068, CA1710, CA1724, CA1725, CA1819, CA1822, CA2214, CA2225, CA2235, CA2237, CA2243, CS0108, CS0114, CS0162, CS0219, CS0279, CS0414, CS0419, CS0465, CS0472, CS0628, CS0649, CS0659, CS0693, CS8073, SA1302, SA1306, SA1414, SA1602, SA1649, SA1625, SA1629, SA1623, SA1633, SA1652
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Tornenix.DBM;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix;
using Tornenix.Data.Linq;
using Tornenix.ERP.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;


namespace Tornenix.ERP.DBM
{	
	public partial class CF : DbmEntity
	{
		#region Source checks

		[CheckMethod(
			Name        = "CK_CF_CodiceIPA_CodiceFPR",
			SourceSQL   = "([CodiceIPA] IS NULL AND [CodiceFPR] IS NULL OR [CodiceIPA] IS NOT NULL AND [CodiceFPR] IS NULL OR [CodiceIPA] IS NULL AND [CodiceFPR] IS NOT NULL)",
			SourceTS    = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNull({0}.CodiceIPA), sf.IsNull(sf.trimEnd({0}.CodiceFPR))), sf.AND(sf.IsNotNull({0}.CodiceIPA), sf.IsNull(sf.trimEnd({0}.CodiceFPR)))), sf.AND(sf.IsNull({0}.CodiceIPA), sf.IsNotNull(sf.trimEnd({0}.CodiceFPR)))))",
			SourceCS    = "CodiceIPA == null && CodiceFPR == null || CodiceIPA != null && CodiceFPR == null || CodiceIPA == null && CodiceFPR != null",
			Columns     = "CodiceFPR,CodiceIPA")]
		public bool ValidateCheck_CK_CF_CodiceIPA_CodiceFPR(List<string> messages)
		{
    // Passes unless both values are set: with CodiceIPA "A" and CodiceFPR "B" all three branches
    // are false, so the name is added. As in every check here, messages must not be null, because
    // Add is called on it directly.
    if (this.CodiceIPA == null && this.CodiceFPR == null || (this.CodiceIPA != null && this.CodiceFPR == null || this.CodiceIPA == null && this.CodiceFPR != null))
        return true;
    messages.Add("CK_CF_CodiceIPA_CodiceFPR");
    return false;
		}

		[CheckMethod(
			Name        = "CK_CF_Condominio",
			SourceSQL   = "([Condominio]=(0) OR (left([Cd_CF],(1))='P' OR left([Cd_CF],(1))='C'))",
			SourceTS    = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Condominio, false), sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"P\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\"))))",
			SourceCS    = "(sf.OR(Condominio == false, sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"P\"), sf.EQ(sf.Left(Cd_CF,1), \"C\")))).IsNotFalse()",
			Columns     = "Cd_CF,Condominio")]
		public bool ValidateCheck_CK_CF_Condominio(List<string> messages)
		{
			// The rule, as the SourceSQL form states it, accepts a row when Condominio is false
			// or, failing that, when Cd_CF begins with "P" or "C". The combined result is tested
			// with IsNotFalse, matching the wrapper in the SourceTS form.
			if ((sf.OR(!this.Condominio, sf.OR(sf.EQ(sf.Left(this.Cd_CF, 1), "P"), sf.EQ(sf.Left(this.Cd_CF, 1), "C")))).IsNotFalse())
				return true;
			messages.Add("CK_CF_Condominio");
			return false;
		}

		[CheckMethod(
			Name        = "CK_CF_ConsumatoreFinale",
			SourceSQL   = "(left([Cd_CF],(1))='P' OR left([Cd_CF],(1))='C' OR [ConsumatoreFinale]=(0))",
			SourceTS    = "sf.IsNotFalse(sf.OR(sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"P\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\")), sf.EQ({0}.ConsumatoreFinale, false)))",
			SourceCS    = "(sf.OR(sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"P\"), sf.EQ(sf.Left(Cd_CF,1), \"C\")), ConsumatoreFinale == false)).IsNotFalse()",
			Columns     = "Cd_CF,ConsumatoreFinale")]
		public bool ValidateCheck_CK_CF_ConsumatoreFinale(List<string> messages)
		{
			// The same rule shape as the Condominio check, with the flag tested last: per
			// SourceSQL, a Cd_CF beginning with another letter, such as "X01", is accepted only
			// when ConsumatoreFinale is false.
			if ((sf.OR(sf.OR(sf.EQ(sf.Left(this.Cd_CF, 1), "P"), sf.EQ(sf.Left(this.Cd_CF, 1), "C")), !this.ConsumatoreFinale)).IsNotFalse())
				return true;
			messages.Add("CK_CF_ConsumatoreFinale");
			return false;
		}

		[CheckMethod(
			Name        = "CK_CF_Fido",
			SourceSQL   = "([Fido]>=(0))",
			SourceTS    = "sf.IsNotFalse(sf.GE({0}.Fido, 0))",
			SourceCS    = "Fido >= 0",
			Columns     = "Fido")]
		public bool ValidateCheck_CK_CF_Fido(List<string> messages)
		{
			// Zero is allowed; only a negative Fido, for example -1, fails.
			if ((this.Fido >= 0))
				return true;
			messages.Add("CK_CF_Fido");
			return false;
		}

		[CheckMethod(
			Name        = "CK_CF_FTE_AutoTipo",
			SourceSQL   = "([FTE_AutoTipo]=(2) OR [FTE_AutoTipo]=(1) OR [FTE_AutoTipo]=(0))",
			SourceTS    = "sf.IsNotFalse(({0}.FTE_AutoTipo === 2 || {0}.FTE_AutoTipo === 1 || {0}.FTE_AutoTipo === 0))",
			SourceCS    = "sf.In(FTE_AutoTipo, 2, 1, 0)",
			Columns     = "FTE_AutoTipo")]
		public bool ValidateCheck_CK_CF_FTE_AutoTipo(List<string> messages)
		{
			// Only the three values 2, 1 and 0 pass, so 3 or -1 adds the name.
			if (sf.In<int>(this.FTE_AutoTipo, 2, 1, 0))
				return true;
			messages.Add("CK_CF_FTE_AutoTipo");
			return false;
		}

		[CheckMethod(
			Name        = "CK_CF_Id_Lingua",
			SourceSQL   = "([Id_Lingua]>=(1025))",
			SourceTS    = "sf.IsNotFalse(sf.GE({0}.Id_Lingua, 1025))",
			SourceCS    = "Id_Lingua >= 1025",
			Columns     = "Id_Lingua")]
		public bool ValidateCheck_CK_CF_Id_Lingua(List<string> messages)
		{
			// The lower bound is inclusive, so 1025 passes and 1024 fails; no upper bound is
			// checked.
			if ((this.Id_Lingua >= 1025))
				return true;
			messages.Add("CK_CF_Id_Lingua");
			return false;
		}

		[CheckMethod(
			Name        = "CK_CF_Intra",
			SourceSQL   = "([Tipofattura]=(1) OR [Intra]=(0))",
			SourceTS    = "sf.IsNotFalse(sf.OR(sf.EQ({0}.TipoFattura, 1), sf.EQ({0}.Intra, false)))",
			SourceCS    = "TipoFattura == 1 || Intra == false",
			Columns     = "Intra,TipoFattura")]
		public bool ValidateCheck_CK_CF_Intra(List<string> messages)
		{
    // Intra may be true only when TipoFattura is 1; with TipoFattura 2 and Intra true the check
    // fails.
    if (this.TipoFattura == 1 || this.Intra == false)
        return true;
    messages.Add("CK_CF_Intra");
    return false;
		}

		[CheckMethod(
			Name        = "CK_CF_IvaSplit_IvaSospesa",
			SourceSQL   = "([TipoCF]='F' OR NOT ([IvaSplit]=(1) AND [IvaSospesa]=(1)))",
			SourceTS    = "sf.IsNotFalse(sf.OR(sf.EQ({0}.TipoCF, \"F\"), !((sf.AND(sf.EQ({0}.IvaSplit, true), sf.EQ({0}.IvaSospesa, true))))))",
			SourceCS    = "TipoCF.TrimEnd() == \"F\".TrimEnd() || !((IvaSplit == true && IvaSospesa == true))",
			Columns     = "IvaSospesa,IvaSplit,TipoCF")]
		public bool ValidateCheck_CK_CF_IvaSplit_IvaSospesa(List<string> messages)
		{
    // TipoCF is trimmed at the end before the comparison, so a padded "F " still counts as "F" and
    // passes at once. For any other TipoCF the check fails only when IvaSplit and IvaSospesa are
    // both true.
    if (this.TipoCF.TrimEnd() == "F".TrimEnd() || !(this.IvaSplit == true && this.IvaSospesa == true))
        return true;
    messages.Add("CK_CF_IvaSplit_IvaSospesa");
    return false;
		}

		[CheckMethod(
			Name        = "CK_CF_PdRule1",
			SourceSQL   = "([PdInt4ClienteFatturazione]=(0) AND [PdBrk4ClienteFornitore]=(1) OR [PdInt4ClienteFatturazione]=(1) AND [PdBrk4SedeAmministrativa]=(0) AND [PdBrk4DestinazioneDiversa]=(0))",
			SourceTS    = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.PdInt4ClienteFatturazione, false), sf.EQ({0}.PdBrk4ClienteFornitore, true)), sf.AND(sf.AND(sf.EQ({0}.PdInt4ClienteFatturazione, true), sf.EQ({0}.PdBrk4SedeAmministrativa, false)), sf.EQ({0}.PdBrk4DestinazioneDiversa, false))))",
			SourceCS    = "PdInt4ClienteFatturazione == false && PdBrk4ClienteFornitore == true || PdInt4ClienteFatturazione == true && PdBrk4SedeAmministrativa == false && PdBrk4DestinazioneDiversa == false",
			Columns     = "PdBrk4ClienteFornitore,PdBrk4DestinazioneDiversa,PdBrk4SedeAmministrativa,PdInt4ClienteFatturazione")]
		public bool ValidateCheck_CK_CF_PdRule1(List<string> messages)
		{
    // Two shapes are accepted: PdInt4ClienteFatturazione false with PdBrk4ClienteFornitore true,
    // or PdInt4ClienteFatturazione true with both PdBrk4SedeAmministrativa and
    // PdBrk4DestinazioneDiversa false. Any other combination, such as all four false, fails.
    if (this.PdInt4ClienteFatturazione == false && this.PdBrk4ClienteFornitore == true || this.PdInt4ClienteFatturazione == true && this.PdBrk4SedeAmministrativa == false && this.PdBrk4DestinazioneDiversa == false)
        return true;
    messages.Add("CK_CF_PdRule1");
    return false;
		}

		[CheckMethod(
			Name        = "CK_CF_Peppol_Endpoint",
			SourceSQL   = "((left([Cd_CF],(1))='P' OR left([Cd_CF],(1))='C') AND (left([Peppol_Endpoint],(5))='0135:' OR left([Peppol_Endpoint],(5))='0097:' OR left([Peppol_Endpoint],(5))='9907:' OR left([Peppol_Endpoint],(5))='9906:' OR left([Peppol_Endpoint],(5))='0201:' OR left([Peppol_Endpoint],(5))='0210:' OR left([Peppol_Endpoint],(5))='0211:') OR [Peppol_Endpoint] IS NULL)",
			SourceTS    = "sf.IsNotFalse(sf.OR(sf.AND((sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"P\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\"))), (sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"0135:\"), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"0097:\")), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"9907:\")), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"9906:\")), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"0201:\")), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"0210:\")), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"0211:\")))), sf.IsNull(sf.trimEnd({0}.Peppol_Endpoint))))",
			SourceCS    = "(sf.OR(sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"P\"), sf.EQ(sf.Left(Cd_CF,1), \"C\"))), (sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(Peppol_Endpoint,5), \"0135:\"), sf.EQ(sf.Left(Peppol_Endpoint,5), \"0097:\")), sf.EQ(sf.Left(Peppol_Endpoint,5), \"9907:\")), sf.EQ(sf.Left(Peppol_Endpoint,5), \"9906:\")), sf.EQ(sf.Left(Peppol_Endpoint,5), \"0201:\")), sf.EQ(sf.Left(Peppol_Endpoint,5), \"0210:\")), sf.EQ(sf.Left(Peppol_Endpoint,5), \"0211:\")))), Peppol_Endpoint == null)).IsNotFalse()",
			Columns     = "Cd_CF,Peppol_Endpoint")]
		public bool ValidateCheck_CK_CF_Peppol_Endpoint(List<string> messages)
		{
			// Per the SourceSQL form, a null Peppol_Endpoint is accepted. Otherwise the rule
			// requires both that Cd_CF begins with "P" or "C" and that the endpoint's first five
			// characters, colon included, equal one of the seven listed prefixes. For example,
			// "0097:ABC" is accepted with a Cd_CF of "C001" but rejected with "F001".
			if ((sf.OR(sf.AND((sf.OR(sf.EQ(sf.Left(this.Cd_CF, 1), "P"), sf.EQ(sf.Left(this.Cd_CF, 1), "C"))), (sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(this.Peppol_Endpoint, 5), "0135:"), sf.EQ(sf.Left(this.Peppol_Endpoint, 5), "0097:")), sf.EQ(sf.Left(this.Peppol_Endpoint, 5), "9907:")), sf.EQ(sf.Left(this.Peppol_Endpoint, 5), "9906:")), sf.EQ(sf.Left(this.Peppol_Endpoint, 5), "0201:")), sf.EQ(sf.Left(this.Peppol_Endpoint, 5), "0210:")), sf.EQ(sf.Left(this.Peppol_Endpoint, 5), "0211:")))), (this.Peppol_Endpoint == null))).IsNotFalse())
				return true;
			messages.Add("CK_CF_Peppol_Endpoint");
			return false;
		}

		[CheckMethod(
			Name        = "CK_CF_Provvigione",
			SourceSQL   = "([dbo].[afn_PercStrValid]([Provvigione])=(1))",
			SourceTS    = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))",
			SourceCS    = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()",
			Columns     = "Provvigione")]
		public bool ValidateCheck_CK_CF_Provvigione(List<string> messages)
		{
			// The validity test is delegated to PercStrValid and its result is compared with true.
			// The SourceSQL form runs the database function afn_PercStrValid on the same column,
			// so the C# and database checks stay equivalent only while both functions accept the
			// same strings.
			if ((sf.EQ<bool>(sf.PercStrValid(this.Provvigione), true)).IsNotFalse())
				return true;
			messages.Add("CK_CF_Provvigione");
			return false;
		}

		[CheckMethod(
			Name        = "CK_CF_ScGiornoFisso1",
			SourceSQL   = "([ScGiornoFisso1]>=(0) AND [ScGiornoFisso1]<=(31))",
			SourceTS    = "sf.IsNotFalse(sf.AND(sf.GE({0}.SCGiornoFisso1, 0), sf.LE({0}.SCGiornoFisso1, 31)))",
			SourceCS    = "SCGiornoFisso1 >= 0 && SCGiornoFisso1 <= 31",
			Columns     = "SCGiornoFisso1")]
		public bool ValidateCheck_CK_CF_ScGiornoFisso1(List<string> messages)
		{
    // Both bounds are inclusive, so 0 and 31 pass and 32 fails.
    if (this.SCGiornoFisso1 >= 0 && this.SCGiornoFisso1 <= 31)
        return true;
    messages.Add("CK_CF_ScGiornoFisso1");
    return false;
		}

		[CheckMethod(
			Name        = "CK_CF_ScGiornoFisso2",
			SourceSQL   = "([ScGiornoFisso2]>=(0) AND [ScGiornoFisso2]<=(31))",
			SourceTS    = "sf.IsNotFalse(sf.AND(sf.GE({0}.SCGiornoFisso2, 0), sf.LE({0}.SCGiornoFisso2, 31)))",
			SourceCS    = "SCGiornoFisso2 >= 0 && SCGiornoFisso2 <= 31",
			Columns     = "SCGiornoFisso2")]
		public bool ValidateCheck_CK_CF_ScGiornoFisso2(List<string> messages)
		{
    // The same inclusive range of 0 to 31 as ScGiornoFisso1 applies, here to the second field; -1
    // fails.
    if (this.SCGiornoFisso2 >= 0 && this.SCGiornoFisso2 <= 31)
        return true;
    messages.Add("CK_CF_ScGiornoFisso2");
    return false;
		}

		[CheckMethod(
			Name        = "CK_CF_ScGiornoFisso3",
			SourceSQL   = "([ScGiornoFisso3]>=(0) AND [ScGiornoFisso3]<=(31))",
			SourceTS    = "sf.IsNotFalse(sf.AND(sf.GE({0}.SCGiornoFisso3, 0), sf.LE({0}.SCGiornoFisso3, 31)))",
			SourceCS    = "SCGiornoFisso3 >= 0 && SCGiornoFisso3 <= 31",
			Columns     = "SCGiornoFisso3")]
		public bool ValidateCheck_CK_CF_ScGiornoFisso3(List<string> messages)
		{
    if (this.SCGiornoFisso3 >= 0 && this.SCGiornoFisso3 <= 31)
        return true;
    messages.Add("CK_CF_ScGiornoFisso3");
    return false;
		}

		[CheckMethod(
			Name        = "CK_CF_Sconto",
			SourceSQL   = "([dbo].[afn_PercStrValid]([Sconto])=(1))",
			SourceTS    = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))",
			SourceCS    = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()",
			Columns     = "Sconto")]
		public bool ValidateCheck_CK_CF_Sconto(List<string> messages)
		{
			// The same PercStrValid test as the Provvigione check, applied to Sconto.
			if ((sf.EQ<bool>(sf.PercStrValid(this.Sconto), true)).IsNotFalse())
				return true;
			messages.Add("CK_CF_Sconto");
			return false;
		}

		[CheckMethod(
			Name        = "CK_CF_TipoDitta",
			SourceSQL   = "([TipoDitta]='F' OR [TipoDitta]='G')",
			SourceTS    = "sf.IsNotFalse(({0}.TipoDitta === \"F\" || {0}.TipoDitta === \"G\"))",
			SourceCS    = "sf.NnIn(TipoDitta, \"F\", \"G\")",
			Columns     = "TipoDitta")]
		public bool ValidateCheck_CK_CF_TipoDitta(List<string> messages)
		{
			// Per the SourceSQL form, only "F" and "G" are accepted for TipoDitta.
			if (sf.NnIn(this.TipoDitta    , "F", "G"))
				return true;
			messages.Add("CK_CF_TipoDitta");
			return false;
		}

		#endregion
		#region TPK
		
		/// <summary>
		/// Key of a CF row, holding the single Cd_CF value. It can be rendered as a DLinq filter
		/// string, a LINQ predicate against CF or an encoded resource id.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			// ===================
			// Fields
			//
			
			public string Cd_CF;
		
						
			#region I entity Properties

			/// <summary>
			/// Fixed at Domain.ERP for every key.
			/// </summary>
			public Domain Domain
			{
				get { return Domain.ERP; }
			}

			#endregion

			// ===================
			// Constructors
			//

			private void initialize(string Cd_CF)
			{
				// Shared by the constructors so that each sets Cd_CF the same way; the value is
				// stored as given, with no trimming or null check.
				this.Cd_CF = Cd_CF;
			}
			
			public PK(string Cd_CF)
			{
				this.initialize(Cd_CF);
			}
			public PK(object[] pk, DC dc = null)
			{
				// Only the first element is read, so extra elements are ignored and an empty array
				// throws IndexOutOfRangeException. Convert.ToString turns a null element into an
				// empty string, so this path never stores null.
				this.initialize(Convert.ToString(pk[0]));
			}
			
			/// <summary>
			/// Decodes the resource id as a single string key and passes the resulting array to the
			/// object[] constructor. ToResourceId encodes that same single value.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{
			}

			// ===================
			// Methods


			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key comparison is built first. A null, empty or whitespace-only extraFilter
				// returns it alone; otherwise both parts are parenthesised and joined with &&, so
				// operators inside extraFilter cannot regroup with the key test.
				var sf = "Cd_CF = " + this.Cd_CF.ToDLinq();

				if (extraFilter.IsNullOrWhiteSpace())
					return sf;
				else
					return "({0}) && ({1})".Merge(sf, extraFilter);
			}
			
			public Expression<System.Func<CF, bool>> ToWhere()
			{
				// The lambda captures this PK instance, not a copy of Cd_CF. If the Cd_CF field
				// changes after this call, the expression compares against the new value when it
				// is later run or translated.
				return e => e.Cd_CF == this.Cd_CF;
			}
			
			public string ToResourceId(bool skipTenant = false)
			{
				// Only Cd_CF is encoded.
				return ResourceId.Encode(this.Cd_CF);
			}
						
			public override string ToString()
			{
				return this.Cd_CF.ToString();
			}
		}

		#endregion
	}
}

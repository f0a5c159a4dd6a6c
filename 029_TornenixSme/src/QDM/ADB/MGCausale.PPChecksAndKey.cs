/*
 * Validation rules for MGCausale rows, plus a primary-key type for the entity. Each ValidateCheck
 * method tests one rule against the entity's own properties. When the rule holds it returns true;
 * otherwise it appends the check's name to the caller's list and returns false. A caller can
 * therefore run all checks against one shared list and collect every failure at once. The
 * CheckInfo attribute on each method repeats the rule as a script expression, with {0} as the
 * placeholder for the object, and lists the columns it reads. The nested PK wraps the single key
 * column and turns it into a filter string.
 */
using System;
using System.Collections.Generic;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Tornenix.Sme.QDM.ADB
{
	public partial class MGCausale: IEntity<MGCausale>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGCausale>
	{
		/// <summary>
		/// A sign check: the field may hold only "-", "+" or String.Empty. The same shape recurs
		/// for PPCarQP, PPCarQT, PPImpQ, PPOrdQ, PPRetQ, PPScaQP, PPScaQT and PPScaQV.
		/// </summary>
		[CheckInfo(	Name = "CK_MGCausale_PPCarQA",
			SourceTS = @"({0}.PPCarQA.trimEnd() === ""-"" || {0}.PPCarQA.trimEnd() === ""+"" || {0}.PPCarQA.trimEnd() === "" "")",
			Message = @"",
			Columns = "PPCarQA")]
		public bool ValidateCheck_CK_MGCausale_PPCarQA(List<string> messages)
		{
			if (this.PPCarQA.NnIn("-", "+", String.Empty))
				return true;

			// What gets recorded is the check's Name from its attribute, not readable text;
			// Message is empty in every attribute here.
			messages.Add("CK_MGCausale_PPCarQA");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPCarQP",
			SourceTS = @"({0}.PPCarQP.trimEnd() === ""-"" || {0}.PPCarQP.trimEnd() === ""+"" || {0}.PPCarQP.trimEnd() === "" "")",
			Message = @"",
			Columns = "PPCarQP")]
		public bool ValidateCheck_CK_MGCausale_PPCarQP(List<string> messages)
		{
			if (this.PPCarQP.NnIn("-", "+", String.Empty))
				return true;

			messages.Add("CK_MGCausale_PPCarQP");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPCarQT",
			SourceTS = @"({0}.PPCarQT.trimEnd() === ""-"" || {0}.PPCarQT.trimEnd() === ""+"" || {0}.PPCarQT.trimEnd() === "" "")",
			Message = @"",
			Columns = "PPCarQT")]
		public bool ValidateCheck_CK_MGCausale_PPCarQT(List<string> messages)
		{
			if (this.PPCarQT.NnIn("-", "+", String.Empty))
				return true;

			messages.Add("CK_MGCausale_PPCarQT");
			return false;
		}

		/// <summary>
		/// A paired check: PPCarVA must be empty or equal to PPCarQA, so it can only carry the same
		/// value its Q counterpart holds. Columns therefore names both fields. The VP, VT, RetV,
		/// ScaVP, ScaVT and ScaVV checks follow the same pattern with their own Q fields.
		/// </summary>
		[CheckInfo(	Name = "CK_MGCausale_PPCarVA",
			SourceTS = @"({0}.PPCarVA.trimEnd() === "" "" || {0}.PPCarVA.trimEnd() === {0}.PPCarQA.trimEnd())",
			Message = @"",
			Columns = "PPCarQA,PPCarVA")]
		public bool ValidateCheck_CK_MGCausale_PPCarVA(List<string> messages)
		{
			if (this.PPCarVA.NnIn(String.Empty, this.PPCarQA))
				return true;

			messages.Add("CK_MGCausale_PPCarVA");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPCarVP",
			SourceTS = @"({0}.PPCarVP.trimEnd() === "" "" || {0}.PPCarVP.trimEnd() === {0}.PPCarQP.trimEnd())",
			Message = @"",
			Columns = "PPCarQP,PPCarVP")]
		public bool ValidateCheck_CK_MGCausale_PPCarVP(List<string> messages)
		{
			if (this.PPCarVP.NnIn(String.Empty, this.PPCarQP))
				return true;

			messages.Add("CK_MGCausale_PPCarVP");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPCarVT",
			SourceTS = @"({0}.PPCarVT.trimEnd() === "" "" || {0}.PPCarVT.trimEnd() === {0}.PPCarQT.trimEnd())",
			Message = @"",
			Columns = "PPCarQT,PPCarVT")]
		public bool ValidateCheck_CK_MGCausale_PPCarVT(List<string> messages)
		{
			if (this.PPCarVT.NnIn(String.Empty, this.PPCarQT))
				return true;

			messages.Add("CK_MGCausale_PPCarVT");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPImpQ",
			SourceTS = @"({0}.PPImpQ.trimEnd() === ""-"" || {0}.PPImpQ.trimEnd() === ""+"" || {0}.PPImpQ.trimEnd() === "" "")",
			Message = @"",
			Columns = "PPImpQ")]
		public bool ValidateCheck_CK_MGCausale_PPImpQ(List<string> messages)
		{
			if (this.PPImpQ.NnIn("-", "+", String.Empty))
				return true;

			messages.Add("CK_MGCausale_PPImpQ");
			return false;
		}

		/// <summary>
		/// Joins PPImpQ and PPOrdQ, trims the left side, and requires a length of at most 1, so at
		/// most one of the two may carry a sign. For example, "+" with an empty PPOrdQ gives "+",
		/// length 1, and passes. "+" with "-" gives "+-", length 2, and fails.
		/// </summary>
		[CheckInfo(	Name = "CK_MGCausale_PPOrdImp",
			SourceTS = @"(({0}.PPImpQ.trimEnd() + {0}.PPOrdQ.trimEnd()).trimStart()).length <= 1",
			Message = @"",
			Columns = "PPImpQ,PPOrdQ")]
		public bool ValidateCheck_CK_MGCausale_PPOrdImp(List<string> messages)
		{
			if ((this.PPImpQ + this.PPOrdQ).LTrim().Len().LE(1).IsNotFalse())
				return true;

			messages.Add("CK_MGCausale_PPOrdImp");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPOrdQ",
			SourceTS = @"({0}.PPOrdQ.trimEnd() === ""-"" || {0}.PPOrdQ.trimEnd() === ""+"" || {0}.PPOrdQ.trimEnd() === "" "")",
			Message = @"",
			Columns = "PPOrdQ")]
		public bool ValidateCheck_CK_MGCausale_PPOrdQ(List<string> messages)
		{
			if (this.PPOrdQ.NnIn("-", "+", String.Empty))
				return true;

			messages.Add("CK_MGCausale_PPOrdQ");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPRetQ",
			SourceTS = @"({0}.PPRetQ.trimEnd() === ""-"" || {0}.PPRetQ.trimEnd() === ""+"" || {0}.PPRetQ.trimEnd() === "" "")",
			Message = @"",
			Columns = "PPRetQ")]
		public bool ValidateCheck_CK_MGCausale_PPRetQ(List<string> messages)
		{
			if (this.PPRetQ.NnIn("-", "+", String.Empty))
				return true;

			messages.Add("CK_MGCausale_PPRetQ");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPRetV",
			SourceTS = @"({0}.PPRetV.trimEnd() === "" "" || {0}.PPRetV.trimEnd() === {0}.PPRetQ.trimEnd())",
			Message = @"",
			Columns = "PPRetQ,PPRetV")]
		public bool ValidateCheck_CK_MGCausale_PPRetV(List<string> messages)
		{
			if (this.PPRetV.NnIn(String.Empty, this.PPRetQ))
				return true;

			messages.Add("CK_MGCausale_PPRetV");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPScaQP",
			SourceTS = @"({0}.PPScaQP.trimEnd() === ""-"" || {0}.PPScaQP.trimEnd() === ""+"" || {0}.PPScaQP.trimEnd() === "" "")",
			Message = @"",
			Columns = "PPScaQP")]
		public bool ValidateCheck_CK_MGCausale_PPScaQP(List<string> messages)
		{
			if (this.PPScaQP.NnIn("-", "+", String.Empty))
				return true;

			messages.Add("CK_MGCausale_PPScaQP");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPScaQT",
			SourceTS = @"({0}.PPScaQT.trimEnd() === ""-"" || {0}.PPScaQT.trimEnd() === ""+"" || {0}.PPScaQT.trimEnd() === "" "")",
			Message = @"",
			Columns = "PPScaQT")]
		public bool ValidateCheck_CK_MGCausale_PPScaQT(List<string> messages)
		{
			if (this.PPScaQT.NnIn("-", "+", String.Empty))
				return true;

			messages.Add("CK_MGCausale_PPScaQT");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPScaQV",
			SourceTS = @"({0}.PPScaQV.trimEnd() === ""-"" || {0}.PPScaQV.trimEnd() === ""+"" || {0}.PPScaQV.trimEnd() === "" "")",
			Message = @"",
			Columns = "PPScaQV")]
		public bool ValidateCheck_CK_MGCausale_PPScaQV(List<string> messages)
		{
			if (this.PPScaQV.NnIn("-", "+", String.Empty))
				return true;

			messages.Add("CK_MGCausale_PPScaQV");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPScaVP",
			SourceTS = @"({0}.PPScaVP.trimEnd() === "" "" || {0}.PPScaVP.trimEnd() === {0}.PPScaQP.trimEnd())",
			Message = @"",
			Columns = "PPScaQP,PPScaVP")]
		public bool ValidateCheck_CK_MGCausale_PPScaVP(List<string> messages)
		{
			if (this.PPScaVP.NnIn(String.Empty, this.PPScaQP))
				return true;

			messages.Add("CK_MGCausale_PPScaVP");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPScaVT",
			SourceTS = @"({0}.PPScaVT.trimEnd() === "" "" || {0}.PPScaVT.trimEnd() === {0}.PPScaQT.trimEnd())",
			Message = @"",
			Columns = "PPScaQT,PPScaVT")]
		public bool ValidateCheck_CK_MGCausale_PPScaVT(List<string> messages)
		{
			if (this.PPScaVT.NnIn(String.Empty, this.PPScaQT))
				return true;

			messages.Add("CK_MGCausale_PPScaVT");
			return false;
		}

		[CheckInfo(	Name = "CK_MGCausale_PPScaVV",
			SourceTS = @"({0}.PPScaVV.trimEnd() === "" "" || {0}.PPScaVV.trimEnd() === {0}.PPScaQV.trimEnd())",
			Message = @"",
			Columns = "PPScaQV,PPScaVV")]
		public bool ValidateCheck_CK_MGCausale_PPScaVV(List<string> messages)
		{
			if (this.PPScaVV.NnIn(String.Empty, this.PPScaQV))
				return true;

			messages.Add("CK_MGCausale_PPScaVV");
			return false;
		}

		/// <summary>
		/// Inclusive range from 1 to 3: the values 1, 2 and 3 pass, while 0 or 4 add
		/// "CK_MGCausale_PPVisMag" to the list.
		/// </summary>
		[CheckInfo(	Name = "CK_MGCausale_PPVisMag",
			SourceTS = @"{0}.PPVisMag >= 1 && {0}.PPVisMag <= 3",
			Message = @"",
			Columns = "PPVisMag")]
		public bool ValidateCheck_CK_MGCausale_PPVisMag(List<string> messages)
		{
			if (this.PPVisMag >= 1 && this.PPVisMag <= 3)
				return true;

			messages.Add("CK_MGCausale_PPVisMag");
			return false;
		}

		#region Primary key

		/// <summary>
		/// Key holder for MGCausale, which has a single string key column, Cd_MGCausale.
		/// </summary>
		public class PK : IPK
		{
			public string Cd_MGCausale;

			/// <summary>
			/// Returns the one static list, not a copy, so a caller that changes it changes it for
			/// every PK.
			/// </summary>
			public static List<string> Columns {
				get { return columns; }
			}

			public PK(string Cd_MGCausale)
			{
				this.Cd_MGCausale = Cd_MGCausale;
			}

			/// <summary>
			/// Reads only pk[0] and casts it to string. An empty array throws
			/// IndexOutOfRangeException, a non-string element throws InvalidCastException, and any
			/// further elements are ignored.
			/// </summary>
			public PK(object[] pk)
			{
				this.Cd_MGCausale = (string)pk[0];
			}

			/// <summary>
			/// Builds a string filter of the form "Cd_MGCausale = " followed by the key rendered by
			/// ToDLinq. If extraFilter is null or whitespace, the key filter is returned alone.
			/// Otherwise both filters are wrapped in parentheses and joined with &amp;&amp;, for
			/// example "(Cd_MGCausale = …) &amp;&amp; (X &gt; 1)", so operators inside extraFilter
			/// cannot bind across the key test.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string pkFilter = "Cd_MGCausale = " + this.Cd_MGCausale.ToDLinq();

				if (extraFilter.IsNullOrWhiteSpace())
					return pkFilter;
				
				return "({0}) && ({1})".Merge(pkFilter, extraFilter);
			}

			static List<string> columns = new List<string>() { "Cd_MGCausale" };

			/// <summary>
			/// A null Cd_MGCausale makes this call throw a NullReferenceException.
			/// </summary>
			public override string ToString()
			{
				return Cd_MGCausale.ToString();
			}
		}

		#endregion

		/// <summary>
		/// Private sealed class carrying the same single field as PK, Cd_MGCausale.
		/// </summary>
		private sealed class kc
		{
			public string Cd_MGCausale;
		}

	}
}

/*
 * Mirrors the database check constraints of the AR entity in C#, so a row can be tested before it
 * is written. Each check method tests one rule over the entity's properties; on success it returns
 * true, otherwise it appends the constraint name to the caller's list and returns false. The
 * methods share no state but those properties and the list, so they can run in any order and a
 * caller can gather every failure in one pass. The attribute on each method carries the same rule
 * as C#, TypeScript and SQL text plus its column list. The nested PK class holds the single string
 * key Cd_AR and turns it into a filter string, a LINQ expression, a resource id or plain text.
 */
using System;
using System.Collections.Generic;

using System.Linq.Expressions;



using Tornenix;
using Tornenix.ERP;
using Tornenix.Data;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// dbo.AR
	/// </summary>
	public partial class AR : Tornenix.DBM.DbmEntity
	{

		/// <summary>
		/// Passes when the code equals its upper-cased form, so "MI" passes and "mi" fails; the SQL
		/// text compares with a case-sensitive collation (CS_AS) so the database rejects lowercase
		/// in the same way.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_Cd_Provincia_Origine", SourceCS = "(sf.EQ(Cd_Provincia_Origine, sf.Upper(Cd_Provincia_Origine))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ({0}.Cd_Provincia_Origine, sf.toUpperCase({0}.Cd_Provincia_Origine)))", Columns = "Cd_Provincia_Origine", SourceSQL = "([Cd_Provincia_Origine]=(upper([Cd_Provincia_Origine])) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_AR_Cd_Provincia_Origine(List<string> messages)
		{
			if ((sf.EQ(Cd_Provincia_Origine, sf.Upper(Cd_Provincia_Origine))).IsNotFalse())
			{
				return true;
			}
			// The text added is the constraint name, the same as the attribute's Name, so a caller
			// can match each failure to its database constraint; the list must not be null or Add
			// throws.
			messages.Add("CK_AR_Cd_Provincia_Origine");
			return false;
		}

		/// <summary>
		/// Accepts only the four strings listed in the SQL text: a single blank, "C", "B" or "A";
		/// an empty string or "D" fails.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_ClasseAbc", SourceCS = "sf.NnIn(ClasseAbc, \" \", \"C\", \"B\", \"A\")", SourceTS = "sf.IsNotFalse(({0}.ClasseAbc === \" \" || {0}.ClasseAbc === \"C\" || {0}.ClasseAbc === \"B\" || {0}.ClasseAbc === \"A\"))", Columns = "ClasseAbc", SourceSQL = "([ClasseAbc]=' ' OR ([ClasseAbc]='C' OR ([ClasseAbc]='B' OR [ClasseAbc]='A')))")]
		public bool ValidateCheck_CK_AR_ClasseAbc(List<string> messages)
		{
			if (sf.NnIn(ClasseAbc, " ", "C", "B", "A"))
			{
				return true;
			}
			messages.Add("CK_AR_ClasseAbc");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_CostoStandard", SourceCS = "CostoStandard >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.CostoStandard, 0))", Columns = "CostoStandard", SourceSQL = "([CostoStandard]>=(0))")]
		public bool ValidateCheck_CK_AR_CostoStandard(List<string> messages)
		{
			// Zero is allowed and only negative values fail, e.g. -0.01 adds
			// "CK_AR_CostoStandard".
			if (CostoStandard >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_CostoStandard");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_DBFantasma_DBKit", SourceCS = "DBFantasma == false && DBKit == false || DBFantasma == true", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.DBFantasma, false), sf.EQ({0}.DBKit, false)), sf.EQ({0}.DBFantasma, true)))", Columns = "DBFantasma,DBKit", SourceSQL = "([DBFantasma]=(0) AND [DBKit]=(0) OR [DBFantasma]=(1))")]
		public bool ValidateCheck_CK_AR_DBFantasma_DBKit(List<string> messages)
		{
			// Because && binds tighter than ||, this reads (both false) || DBFantasma true, so the
			// one failing combination is DBFantasma false with DBKit true.
			if (DBFantasma == false && DBKit == false || DBFantasma == true)
			{
				return true;
			}
			messages.Add("CK_AR_DBFantasma_DBKit");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_DBKit_MG", SourceCS = "DBKit == false || MG_LottoObbligatorio == false && MG_MatricolaObbligatoria == false && MG_GiacenzaNonNegativa == false", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.DBKit, false), sf.AND(sf.AND(sf.EQ({0}.MG_LottoObbligatorio, false), sf.EQ({0}.MG_MatricolaObbligatoria, false)), sf.EQ({0}.MG_GiacenzaNonNegativa, false))))", Columns = "DBKit,MG_GiacenzaNonNegativa,MG_LottoObbligatorio,MG_MatricolaObbligatoria", SourceSQL = "([DBKit]=(0) OR [MG_LottoObbligatorio]=(0) AND [MG_MatricolaObbligatoria]=(0) AND [MG_GiacenzaNonNegativa]=(0))")]
		public bool ValidateCheck_CK_AR_DBKit_MG(List<string> messages)
		{
			// When DBKit is true all three MG flags must be false; DBKit true with
			// MG_LottoObbligatorio true fails, while DBKit false passes whatever the flags hold.
			if (DBKit == false || MG_LottoObbligatorio == false && MG_MatricolaObbligatoria == false && MG_GiacenzaNonNegativa == false)
			{
				return true;
			}
			messages.Add("CK_AR_DBKit_MG");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_DimensioniFattore", SourceCS = "DimensioniFattore != 0", SourceTS = "sf.IsNotFalse(sf.NE({0}.DimensioniFattore, 0))", Columns = "DimensioniFattore", SourceSQL = "([DimensioniFattore]<>(0))")]
		public bool ValidateCheck_CK_AR_DimensioniFattore(List<string> messages)
		{
			// Unlike most numeric checks here, only zero is rejected: negative values pass, e.g.
			// -1 is accepted and 0 adds "CK_AR_DimensioniFattore".
			if (DimensioniFattore != 0)
			{
				return true;
			}
			messages.Add("CK_AR_DimensioniFattore");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_Fittizio_MG", SourceCS = "Fittizio == false || MG_LottoObbligatorio == false && MG_MatricolaObbligatoria == false && MG_GiacenzaNonNegativa == false", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Fittizio, false), sf.AND(sf.AND(sf.EQ({0}.MG_LottoObbligatorio, false), sf.EQ({0}.MG_MatricolaObbligatoria, false)), sf.EQ({0}.MG_GiacenzaNonNegativa, false))))", Columns = "Fittizio,MG_GiacenzaNonNegativa,MG_LottoObbligatorio,MG_MatricolaObbligatoria", SourceSQL = "([Fittizio]=(0) OR [MG_LottoObbligatorio]=(0) AND [MG_MatricolaObbligatoria]=(0) AND [MG_GiacenzaNonNegativa]=(0))")]
		public bool ValidateCheck_CK_AR_Fittizio_MG(List<string> messages)
		{
			// Same shape as the DBKit rule: a Fittizio row must have all three MG flags false.
			if (Fittizio == false || MG_LottoObbligatorio == false && MG_MatricolaObbligatoria == false && MG_GiacenzaNonNegativa == false)
			{
				return true;
			}
			messages.Add("CK_AR_Fittizio_MG");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_FittizioFantasma", SourceCS = "Fittizio == false || DBFantasma == false", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Fittizio, false), sf.EQ({0}.DBFantasma, false)))", Columns = "DBFantasma,Fittizio", SourceSQL = "([Fittizio]=(0) OR [DBFantasma]=(0))")]
		public bool ValidateCheck_CK_AR_FittizioFantasma(List<string> messages)
		{
			// Fails only when Fittizio and DBFantasma are both true; any other pair passes.
			if (Fittizio == false || DBFantasma == false)
			{
				return true;
			}
			messages.Add("CK_AR_FittizioFantasma");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_IntraTipo", SourceCS = "sf.NnIn(IntraTipo, \"S\", \"B\")", SourceTS = "sf.IsNotFalse(({0}.IntraTipo === \"S\" || {0}.IntraTipo === \"B\"))", Columns = "IntraTipo", SourceSQL = "([IntraTipo]='S' OR [IntraTipo]='B')")]
		public bool ValidateCheck_CK_AR_IntraTipo(List<string> messages)
		{
			// Only "S" or "B" pass; unlike ClasseAbc no blank value is listed, so " " fails here.
			if (sf.NnIn(IntraTipo, "S", "B"))
			{
				return true;
			}
			messages.Add("CK_AR_IntraTipo");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_Larghezza", SourceCS = "Larghezza >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Larghezza, 0))", Columns = "Larghezza", SourceSQL = "([Larghezza]>=(0))")]
		public bool ValidateCheck_CK_AR_Larghezza(List<string> messages)
		{
			// Dimension checks allow zero; only a negative Larghezza fails.
			if (Larghezza >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_Larghezza");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_LottoMinimo", SourceCS = "LottoMinimo >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.LottoMinimo, 0))", Columns = "LottoMinimo", SourceSQL = "([LottoMinimo]>=(0))")]
		public bool ValidateCheck_CK_AR_LottoMinimo(List<string> messages)
		{
			// Zero passes, so a minimum lot of 0 is accepted; only negatives fail.
			if (LottoMinimo >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_LottoMinimo");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_LottoRiordino", SourceCS = "LottoRiordino >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.LottoRiordino, 0))", Columns = "LottoRiordino", SourceSQL = "([LottoRiordino]>=(0))")]
		public bool ValidateCheck_CK_AR_LottoRiordino(List<string> messages)
		{
			// Same non-negative rule as LottoMinimo, checked on its own with no link between the
			// two values.
			if (LottoRiordino >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_LottoRiordino");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_Lunghezza", SourceCS = "Lunghezza >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Lunghezza, 0))", Columns = "Lunghezza", SourceSQL = "([Lunghezza]>=(0))")]
		public bool ValidateCheck_CK_AR_Lunghezza(List<string> messages)
		{
			// Zero passes and only negatives fail, as for Larghezza.
			if (Lunghezza >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_Lunghezza");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_MrpGiorniCopertura", SourceCS = "MrpGiorniCopertura >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.MrpGiorniCopertura, 0))", Columns = "MrpGiorniCopertura", SourceSQL = "([MrpGiorniCopertura]>=(0))")]
		public bool ValidateCheck_CK_AR_MrpGiorniCopertura(List<string> messages)
		{
			// Day counts must be non-negative; 0 passes and -1 fails.
			if (MrpGiorniCopertura >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_MrpGiorniCopertura");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_MrpGiorniRiordino", SourceCS = "MrpGiorniRiordino >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.MrpGiorniRiordino, 0))", Columns = "MrpGiorniRiordino", SourceSQL = "([MrpGiorniRiordino]>=(0))")]
		public bool ValidateCheck_CK_AR_MrpGiorniRiordino(List<string> messages)
		{
			// Same non-negative rule as MrpGiorniCopertura, checked separately.
			if (MrpGiorniRiordino >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_MrpGiorniRiordino");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_MrpProduzioneMassima", SourceCS = "MrpProduzioneMassima >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.MrpProduzioneMassima, 0))", Columns = "MrpProduzioneMassima", SourceSQL = "([MrpProduzioneMassima]>=(0))")]
		public bool ValidateCheck_CK_AR_MrpProduzioneMassima(List<string> messages)
		{
			// Zero passes, so a maximum of 0 is accepted by this check.
			if (MrpProduzioneMassima >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_MrpProduzioneMassima");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_MrpPuntoRiordino", SourceCS = "MrpPuntoRiordino >= 1 && MrpPuntoRiordino <= 2", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.MrpPuntoRiordino, 1), sf.LE({0}.MrpPuntoRiordino, 2)))", Columns = "MrpPuntoRiordino", SourceSQL = "([MrpPuntoRiordino]>=(1) AND [MrpPuntoRiordino]<=(2))")]
		public bool ValidateCheck_CK_AR_MrpPuntoRiordino(List<string> messages)
		{
			// Both bounds are inclusive, so 1 and 2 pass while 0 and 3 fail.
			if (MrpPuntoRiordino >= 1 && MrpPuntoRiordino <= 2)
			{
				return true;
			}
			messages.Add("CK_AR_MrpPuntoRiordino");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_MrpResa", SourceCS = "MrpResa >= 1 && MrpResa <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.MrpResa, 1), sf.LE({0}.MrpResa, 100)))", Columns = "MrpResa", SourceSQL = "([MrpResa]>=(1) AND [MrpResa]<=(100))")]
		public bool ValidateCheck_CK_AR_MrpResa(List<string> messages)
		{
			// Inclusive range: 1 and 100 pass, 0 and 101 fail.
			if (MrpResa >= 1 && MrpResa <= 100)
			{
				return true;
			}
			messages.Add("CK_AR_MrpResa");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_PesoFattore", SourceCS = "PesoFattore != 0", SourceTS = "sf.IsNotFalse(sf.NE({0}.PesoFattore, 0))", Columns = "PesoFattore", SourceSQL = "([PesoFattore]<>(0))")]
		public bool ValidateCheck_CK_AR_PesoFattore(List<string> messages)
		{
			// As with DimensioniFattore, only zero is rejected and negative factors pass.
			if (PesoFattore != 0)
			{
				return true;
			}
			messages.Add("CK_AR_PesoFattore");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_PesoLordo", SourceCS = "PesoLordo >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.PesoLordo, 0))", Columns = "PesoLordo", SourceSQL = "([PesoLordo]>=(0))")]
		public bool ValidateCheck_CK_AR_PesoLordo(List<string> messages)
		{
			// Gross weight must be non-negative; nothing here compares it with PesoNetto.
			if (PesoLordo >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_PesoLordo");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_PesoNetto", SourceCS = "PesoNetto >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.PesoNetto, 0))", Columns = "PesoNetto", SourceSQL = "([PesoNetto]>=(0))")]
		public bool ValidateCheck_CK_AR_PesoNetto(List<string> messages)
		{
			// Zero passes and negatives fail; the check does not compare net against gross weight.
			if (PesoNetto >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_PesoNetto");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_Provvigione", SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns = "Provvigione", SourceSQL = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_AR_Provvigione(List<string> messages)
		{
			// What counts as a valid percentage string is decided by sf.PercStrValid; its result
			// is compared with true and the outcome passed through IsNotFalse before deciding.
			if ((sf.EQ<bool>(sf.PercStrValid(Provvigione), true)).IsNotFalse())
			{
				return true;
			}
			messages.Add("CK_AR_Provvigione");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_Sconto", SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns = "Sconto", SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_AR_Sconto(List<string> messages)
		{
			// Same percentage-string rule as Provvigione, applied to Sconto.
			if ((sf.EQ<bool>(sf.PercStrValid(Sconto), true)).IsNotFalse())
			{
				return true;
			}
			messages.Add("CK_AR_Sconto");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_ScortaMassima", SourceCS = "ScortaMassima >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.ScortaMassima, 0))", Columns = "ScortaMassima", SourceSQL = "([ScortaMassima]>=(0))")]
		public bool ValidateCheck_CK_AR_ScortaMassima(List<string> messages)
		{
			// Non-negative rule only; no check ties ScortaMassima to ScortaMinima.
			if (ScortaMassima >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_ScortaMassima");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_ScortaMinima", SourceCS = "ScortaMinima >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.ScortaMinima, 0))", Columns = "ScortaMinima", SourceSQL = "([ScortaMinima]>=(0))")]
		public bool ValidateCheck_CK_AR_ScortaMinima(List<string> messages)
		{
			// Zero passes and only negative values fail.
			if (ScortaMinima >= 0)
			{
				return true;
			}
			messages.Add("CK_AR_ScortaMinima");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_TipoGestComm", SourceCS = "sf.In(TipoGestComm, 2, 1, 0)", SourceTS = "sf.IsNotFalse(({0}.TipoGestComm === 2 || {0}.TipoGestComm === 1 || {0}.TipoGestComm === 0))", Columns = "TipoGestComm", SourceSQL = "([TipoGestComm]=(2) OR [TipoGestComm]=(1) OR [TipoGestComm]=(0))")]
		public bool ValidateCheck_CK_AR_TipoGestComm(List<string> messages)
		{
			// Only the integers 0, 1 and 2 pass; 3 or -1 fail.
			if (sf.In<int>(TipoGestComm, 2, 1, 0))
			{
				return true;
			}
			messages.Add("CK_AR_TipoGestComm");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_AR_TipoValorizzazione", SourceCS = "sf.In(TipoValorizzazione, 4, 3, 2, 1)", SourceTS = "sf.IsNotFalse(({0}.TipoValorizzazione === 4 || {0}.TipoValorizzazione === 3 || {0}.TipoValorizzazione === 2 || {0}.TipoValorizzazione === 1))", Columns = "TipoValorizzazione", SourceSQL = "([TipoValorizzazione]=(4) OR [TipoValorizzazione]=(3) OR [TipoValorizzazione]=(2) OR [TipoValorizzazione]=(1))")]
		public bool ValidateCheck_CK_AR_TipoValorizzazione(List<string> messages)
		{
			// Accepted values run from 1 to 4, so 0 fails here though 0 is valid for TipoGestComm.
			if (sf.In<int>(TipoValorizzazione, 4, 3, 2, 1))
			{
				return true;
			}
			messages.Add("CK_AR_TipoValorizzazione");
			return false;
		}

		/// <summary>
		/// Primary Key
		/// </summary>
		public new class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			/// <summary>
			/// The whole key is this one string column; every member below builds its output from
			/// it.
			/// </summary>
			public string Cd_AR;

			#region IPK Members
			/// <summary>
			/// The key always reports the ERP domain.
			/// </summary>
			public Domain Domain
			{
				get { return Domain.ERP; }
			}
			#endregion IPK Members

			#region private void initialize()
			private void initialize(string Cd_AR)
			{
				this.Cd_AR = Cd_AR;
			}
			#endregion

			#region public PK()
			public PK(string Cd_AR)
			{
				initialize(Cd_AR);
			}
			/// <summary>
			/// Only the first element of the array is read and converted with Convert.ToString,
			/// which yields an empty string for a null element; an empty array throws
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToString(pk[0]));
			}
			/// <summary>
			/// Decodes the resource id as a single string value and passes the result on to the
			/// array constructor, whose first element becomes Cd_AR.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(string)), dc)
			{
			}
			#endregion

			#region public string ToDLinqWhere(string extraFilter = null)
			public string ToDLinqWhere(string extraFilter = null)
			{
				// ToDLinq renders the key as a literal inside the filter text, e.g. a key X gives
				// the condition Cd_AR = followed by that literal.
				string whereQuery = "Cd_AR = " + Cd_AR.ToDLinq();
				// A null, empty or whitespace-only extra filter is ignored and the bare key
				// condition is returned.
				if (!extraFilter.IsNullOrWhiteSpace())
				{
					// Each side is wrapped in parentheses so an || inside the extra filter cannot
					// bind across the key test, e.g. extra filter A || B gives (Cd_AR = ...) && (A
					// || B).
					return "({0}) && ({1})".Merge(whereQuery, extraFilter);
				}
				return whereQuery;
			}
			#endregion

			#region public Expression<Func<AR, bool>> ToWhere()
			public Expression<Func<AR, bool>> ToWhere()
			{
				// The lambda captures this, so Cd_AR is read when the expression is evaluated;
				// changing the public field after building it changes which row matches.
				return e => e.Cd_AR == this.Cd_AR;
			}
			#endregion

			#region public string ToResourceId(bool skipTenant = false)
			public string ToResourceId(bool skipTenant = false)
			{
				// The id is encoded from Cd_AR alone.
				return Tornenix.DBM.ResourceId.Encode(Cd_AR);
			}
			#endregion

			public override string ToString()
			{
				// Returns the raw key; a null Cd_AR throws NullReferenceException here.
				return Cd_AR.ToString();
			}
		}// class PK  : Tornenix.DBM.IPK
	}
}

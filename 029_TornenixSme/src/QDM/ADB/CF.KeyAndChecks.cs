/*
 * Gives the CF entity its primary-key type and a set of row validation rules. PK holds the single
 * key value Cd_CF. It can be built from a string or from an object array, and it renders a
 * where-clause text that can be ANDed with an extra filter. Each ValidateCheck_ method tests one
 * rule against the entity's fields. On failure it appends the rule's name to the caller's messages
 * list and returns false, so a caller can run several rules and collect every name that failed.
 * The CheckInfo attribute on each method pairs that same name with a SourceTS expression text and
 * the columns the rule reads.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.SqlTypes;

namespace Tornenix.Sme.QDM.ADB {
	public partial class CF : IEntity<CF>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CF> {
		/// <summary>
		/// Key wrapper for CF, with exactly one key column, Cd_CF.
		/// </summary>
		public class PK : Tornenix.Sme.IPK {
			#region Costant
			/// <summary>
			/// Lists the key column names in the same order the object-array constructor reads
			/// them, so index 0 is Cd_CF.
			/// </summary>
			private static List<string> columns = new List<string> { "Cd_CF" };

			public static List<string> Columns {
				get { return columns; }
			}
			#endregion

			#region Properties
			/// <summary>
			/// The key value, a public field that can be reassigned after construction.
			/// </summary>
			public string Cd_CF;
			#endregion

			#region Constructors
			public PK(string Cd_CF) {
				this.Cd_CF = Cd_CF;
			}
			/// <summary>
			/// Builds the key from positional values, such as a row of key columns. Only pk[0] is
			/// read and any later elements are ignored. An empty array throws
			/// IndexOutOfRangeException, and a non-string element throws InvalidCastException on
			/// the cast. A null element gives a null key.
			/// </summary>
			public PK(object[] pk) {
				// The counter starts at -1 so that the pre-increment reads index 0; each
				// additional key column would take the next ++k.
				int k = -1;
				Cd_CF = (string)pk[++k];
			}
			#endregion

			#region Methods
			/// <summary>
			/// Returns the key filter text alone when extraFilter is null or whitespace. Otherwise
			/// it returns both filters joined with &amp;&amp;.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string this_filter = $"Cd_CF = {Cd_CF.ToDLinq()}";
				// Both sides are wrapped in parentheses, so an || inside extraFilter cannot bind
				// across the && to the key test. With a key of K and an extra filter of "A || B",
				// the result is "(Cd_CF = <K as literal>) && (A || B)".
				return (extraFilter.IsNullOrWhiteSpace() ? this_filter : "({0}) && ({1})".Merge(this_filter, extraFilter));
			}

			/// <summary>
			/// Calling ToString on the field throws NullReferenceException when Cd_CF is null.
			/// </summary>
			public override string ToString() {
				return Cd_CF.ToString();
			}
			#endregion
		}

		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region Check validation

		[CheckInfo(Name = "CK_CF_Cd_Nazione_Destinazione_Cd_Provincia_Destinazione", SourceTS = "!!{0}.Cd_Nazione_Destinazione.trimEnd() && !!{0}.Cd_Provincia_Destinazione.trimEnd() || ({0}.Cd_CF.trimEnd()).left(1) === \"C\" && !{0}.Cd_Nazione_Destinazione.trimEnd() || ({0}.Cd_CF.trimEnd()).left(1) === \"F\" && !{0}.Cd_Nazione_Destinazione.trimEnd() && !{0}.Cd_Provincia_Destinazione.trimEnd()", Message = "", Columns = "Cd_CF,Cd_Nazione_Destinazione,Cd_Provincia_Destinazione")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Destinazione_Cd_Provincia_Destinazione(List<string> messages) {
			// Combines null tests on the destination nation and province codes with comparisons
			// involving Cd_CF and the literals "C" and "F". The rule fails only when IsNotFalse
			// rejects the combined result. On failure the rule's name, not a message text, goes
			// into messages.
			if ((sf.OR(sf.OR(Cd_Nazione_Destinazione == null && Cd_Provincia_Destinazione == null, sf.AND(sf.EQ(sf.Left(Cd_CF, 1), "C"), Cd_Nazione_Destinazione != null)), sf.AND(sf.AND(sf.EQ(sf.Left(Cd_CF, 1), "F"), Cd_Nazione_Destinazione != null), Cd_Provincia_Destinazione != null))).IsNotFalse()) return true;
			messages.Add("CK_CF_Cd_Nazione_Destinazione_Cd_Provincia_Destinazione");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Cd_Nazione_Origine", SourceTS = "{0}.Cd_Nazione_Origine.trimEnd().isUpperCase()", Message = "", Columns = "Cd_Nazione_Origine")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Origine(List<string> messages) {
			// The same one-field shape is used for the nation and province code checks that
			// follow; each adds only its own name on failure.
			if (sf.NIsUpper(Cd_Nazione_Origine).IsNotFalse()) return true;
			messages.Add("CK_CF_Cd_Nazione_Origine");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Cd_Nazione_Origine_Cd_Provincia_Origine", SourceTS = "!!{0}.Cd_Nazione_Origine.trimEnd() && !!{0}.Cd_Provincia_Origine.trimEnd() || ({0}.Cd_CF.trimEnd()).left(1) === \"C\" && !{0}.Cd_Nazione_Origine.trimEnd() && !{0}.Cd_Provincia_Origine.trimEnd() || ({0}.Cd_CF.trimEnd()).left(1) === \"F\" && !{0}.Cd_Nazione_Origine.trimEnd()", Message = "", Columns = "Cd_CF,Cd_Nazione_Origine,Cd_Provincia_Origine")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Origine_Cd_Provincia_Origine(List<string> messages) {
			// Same structure as the destination rule, applied to the origin nation and province
			// codes.
			if ((sf.OR(sf.OR(Cd_Nazione_Origine == null && Cd_Provincia_Origine == null, sf.AND(sf.AND(sf.EQ(sf.Left(Cd_CF, 1), "C"), Cd_Nazione_Origine != null), Cd_Provincia_Origine != null)), sf.AND(sf.EQ(sf.Left(Cd_CF, 1), "F"), Cd_Nazione_Origine != null))).IsNotFalse()) return true;
			messages.Add("CK_CF_Cd_Nazione_Origine_Cd_Provincia_Origine");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Cd_Nazione_Provenienza", SourceTS = "{0}.Cd_Nazione_Provenienza.trimEnd().isUpperCase()", Message = "", Columns = "Cd_Nazione_Provenienza")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Provenienza(List<string> messages) {
			if (sf.NIsUpper(Cd_Nazione_Provenienza).IsNotFalse()) return true;
			messages.Add("CK_CF_Cd_Nazione_Provenienza");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Cd_Provincia", SourceTS = "{0}.Cd_Provincia.trimEnd().isUpperCase()", Message = "", Columns = "Cd_Provincia")]
		public bool ValidateCheck_CK_CF_Cd_Provincia(List<string> messages) {
			if (sf.NIsUpper(Cd_Provincia).IsNotFalse()) return true;
			messages.Add("CK_CF_Cd_Provincia");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Cd_Provincia_Destinazione", SourceTS = "{0}.Cd_Provincia_Destinazione.trimEnd().isUpperCase()", Message = "", Columns = "Cd_Provincia_Destinazione")]
		public bool ValidateCheck_CK_CF_Cd_Provincia_Destinazione(List<string> messages) {
			if (sf.NIsUpper(Cd_Provincia_Destinazione).IsNotFalse()) return true;
			messages.Add("CK_CF_Cd_Provincia_Destinazione");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Cd_Provincia_Origine", SourceTS = "{0}.Cd_Provincia_Origine.trimEnd().isUpperCase()", Message = "", Columns = "Cd_Provincia_Origine")]
		public bool ValidateCheck_CK_CF_Cd_Provincia_Origine(List<string> messages) {
			if (sf.NIsUpper(Cd_Provincia_Origine).IsNotFalse()) return true;
			messages.Add("CK_CF_Cd_Provincia_Origine");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Condominio", SourceTS = "!{0}.Condominio || ({0}.Cd_CF.trimEnd()).left(1) === \"C\"", Message = "", Columns = "Cd_CF,Condominio")]
		public bool ValidateCheck_CK_CF_Condominio(List<string> messages) {
			// Passes whenever Condominio is false; when it is true, the outcome depends on the
			// comparison of Cd_CF with "C".
			if (sf.OR(!Condominio, sf.EQ(sf.Left(Cd_CF, 1), "C")).IsNotFalse()) return true;
			messages.Add("CK_CF_Condominio");
			return false;
		}

		[CheckInfo(Name = "CK_CF_ConsumatoreFinale", SourceTS = "({0}.Cd_CF.trimEnd()).left(1) === \"C\" || !{0}.ConsumatoreFinale", Message = "", Columns = "Cd_CF,ConsumatoreFinale")]
		public bool ValidateCheck_CK_CF_ConsumatoreFinale(List<string> messages) {
			// The mirror of the Condominio rule: ConsumatoreFinale false always passes, and true
			// depends on the comparison of Cd_CF with "C".
			if (sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "C"), !ConsumatoreFinale).IsNotFalse()) return true;
			messages.Add("CK_CF_ConsumatoreFinale");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Descrizione", SourceTS = "!!{0}.Descrizione.trimEnd()", Message = "", Columns = "Descrizione")]
		public bool ValidateCheck_CK_CF_Descrizione(List<string> messages) {
			// A blank value such as "   " fails because TrimEnd reduces it to nothing, while
			// leading spaces survive the trim and pass.
			if (Descrizione.TrimEnd() != String.Empty) return true;
			messages.Add("CK_CF_Descrizione");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Fido", SourceTS = "{0}.Fido >= 0", Message = "", Columns = "Fido")]
		public bool ValidateCheck_CK_CF_Fido(List<string> messages) {
			// Zero is accepted, so only a negative Fido fails.
			if (Fido >= 0) return true;
			messages.Add("CK_CF_Fido");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Id_Lingua", SourceTS = "{0}.Id_Lingua >= 1025", Message = "", Columns = "Id_Lingua")]
		public bool ValidateCheck_CK_CF_Id_Lingua(List<string> messages) {
			// The lower bound is inclusive: 1025 passes and 1024 fails. There is no upper bound.
			if (Id_Lingua >= 1025) return true;
			messages.Add("CK_CF_Id_Lingua");
			return false;
		}

		[CheckInfo(Name = "CK_CF_PdRule1", SourceTS = "!{0}.PdInt4ClienteFatturazione && {0}.PdBrk4ClienteFornitore || {0}.PdInt4ClienteFatturazione && !{0}.PdBrk4SedeAmministrativa && !{0}.PdBrk4DestinazioneDiversa", Message = "", Columns = "PdBrk4ClienteFornitore,PdBrk4DestinazioneDiversa,PdBrk4SedeAmministrativa,PdInt4ClienteFatturazione")]
		public bool ValidateCheck_CK_CF_PdRule1(List<string> messages) {
			// Because && binds tighter than ||, this reads as two cases. If
			// PdInt4ClienteFatturazione is false, PdBrk4ClienteFornitore must be true. If it is
			// true, both PdBrk4SedeAmministrativa and PdBrk4DestinazioneDiversa must be false. For
			// example, true, false, true for the first three flags fails, because the second case
			// sees PdBrk4SedeAmministrativa set.
			if (!PdInt4ClienteFatturazione && PdBrk4ClienteFornitore || PdInt4ClienteFatturazione && !PdBrk4SedeAmministrativa && !PdBrk4DestinazioneDiversa) return true;
			messages.Add("CK_CF_PdRule1");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Provvigione", SourceTS = "SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message = "", Columns = "Provvigione")]
		public bool ValidateCheck_CK_CF_Provvigione(List<string> messages) {
			// The result is compared with true before IsNotFalse is applied; the Sconto rule below
			// uses the same form.
			if (sf.EQ(sf.PercStrValid(Provvigione), true).IsNotFalse()) return true;
			messages.Add("CK_CF_Provvigione");
			return false;
		}

		[CheckInfo(Name = "CK_CF_ScGiornoFisso1", SourceTS = "{0}.SCGiornoFisso1 >= 0 && {0}.SCGiornoFisso1 <= 31", Message = "", Columns = "SCGiornoFisso1")]
		public bool ValidateCheck_CK_CF_ScGiornoFisso1(List<string> messages) {
			// Both ends are inclusive: 0 and 31 pass, while -1 and 32 fail. The rules for the
			// second and third fixed days repeat this range.
			if (SCGiornoFisso1 >= 0 && SCGiornoFisso1 <= 31) return true;
			messages.Add("CK_CF_ScGiornoFisso1");
			return false;
		}

		[CheckInfo(Name = "CK_CF_ScGiornoFisso2", SourceTS = "{0}.SCGiornoFisso2 >= 0 && {0}.SCGiornoFisso2 <= 31", Message = "", Columns = "SCGiornoFisso2")]
		public bool ValidateCheck_CK_CF_ScGiornoFisso2(List<string> messages) {
			if (SCGiornoFisso2 >= 0 && SCGiornoFisso2 <= 31) return true;
			messages.Add("CK_CF_ScGiornoFisso2");
			return false;
		}

		[CheckInfo(Name = "CK_CF_ScGiornoFisso3", SourceTS = "{0}.SCGiornoFisso3 >= 0 && {0}.SCGiornoFisso3 <= 31", Message = "", Columns = "SCGiornoFisso3")]
		public bool ValidateCheck_CK_CF_ScGiornoFisso3(List<string> messages) {
			if (SCGiornoFisso3 >= 0 && SCGiornoFisso3 <= 31) return true;
			messages.Add("CK_CF_ScGiornoFisso3");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Sconto", SourceTS = "SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message = "", Columns = "Sconto")]
		public bool ValidateCheck_CK_CF_Sconto(List<string> messages) {
			if (sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse()) return true;
			messages.Add("CK_CF_Sconto");
			return false;
		}

		[CheckInfo(Name = "CK_CF_TipoDitta", SourceTS = "({0}.TipoDitta.trimEnd() === \"F\" || {0}.TipoDitta.trimEnd() === \"G\")", Message = "", Columns = "TipoDitta")]
		public bool ValidateCheck_CK_CF_TipoDitta(List<string> messages) {
			// Unlike the other rules, the result is used directly with no IsNotFalse step. The
			// accepted set passed in is "F" and "G".
			if (sf.NnIn(TipoDitta, new string[] { "F", "G" })) return true;
			messages.Add("CK_CF_TipoDitta");
			return false;
		}

		[CheckInfo(Name = "CK_CF_Tipofattura", SourceTS = "{0}.TipoFattura >= 0 && {0}.TipoFattura <= 6", Message = "", Columns = "TipoFattura")]
		public bool ValidateCheck_CK_CF_Tipofattura(List<string> messages) {
			// Inclusive range, so the seven values 0 through 6 pass and 7 fails.
			if (TipoFattura >= 0 && TipoFattura <= 6) return true;
			messages.Add("CK_CF_Tipofattura");
			return false;
		}
		#endregion
	}
}

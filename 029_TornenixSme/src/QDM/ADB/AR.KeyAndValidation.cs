/*
 * Adds to the AR entity its primary-key type, the hooks that link VBSconR rows to it, and a set of
 * rule checks over its columns. PK holds the single string key Cd_AR and turns it into a Dynamic
 * LINQ filter, which a caller can join with its own filter. ValidateChecks_All runs every check in
 * turn against one shared message list. Each failing check adds its own name to that list, so the
 * caller gets every broken rule at once rather than only the first. Each check has a CheckInfo
 * attribute that records its name, a SourceTS form of the same rule with {0} standing for the
 * entity, and the columns it reads.
 */
namespace Tornenix.Sme.QDM.ADB {
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using Tornenix.Sme.Core;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;

    public partial class AR : IEntity<AR>
    {
        /// <summary>
        /// A single static logger is shared by every AR instance, and it is looked up by a fixed
        /// name rather than by the class type.
        /// </summary>
        internal static readonly log4net.ILog Logger =
            log4net.LogManager.GetLogger("Tornenix.Sme");

        /// <summary>
        /// These partial methods have no bodies in this part. Under the language rules, a partial
        /// method that no part implements is dropped along with every call to it, so an unused hook
        /// costs nothing.
        /// </summary>
        partial void OnCreated();
        partial void OnLoaded();
        partial void OnSerializing();
        partial void OnSerialized();
        partial void OnDeserializing();
        partial void OnDeserialized();
        partial void OnContextAttaching(DC dc);
        partial void OnContextAttached(DC dc);
        /// <summary>
        /// The ChangeAction passed in is the LINQ to SQL value that tells which kind of change
        /// (insert, update or delete) is being validated.
        /// </summary>
        partial void OnValidate(ChangeAction action);

        /// <summary>
        /// Key wrapper for AR. Its only field is Cd_AR, so the key has a single column.
        /// </summary>
        public class PK : IPK
        {
            /// <summary>
            /// Returns the shared static list itself, not a copy. Its single entry "Cd_AR" matches
            /// index 0 of the Object[] constructor.
            /// </summary>
            public static List<string> Columns { get { return columns; } }

            public string Cd_AR;

            public PK(string Cd_AR)
            {
                this.Cd_AR = Cd_AR;
            }

            /// <summary>
            /// Reads only pk[0]; any later entries are ignored. An empty array throws
            /// IndexOutOfRangeException, and a non-string value throws InvalidCastException on the
            /// cast. A null entry passes the cast and leaves Cd_AR null.
            /// </summary>
            public PK(Object[] pk)
            {
                this.Cd_AR = (string)pk[0];
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // The key value goes through ToDLinq before it is put into the filter text,
                // instead of being joined in raw.
                var baseFilter = "Cd_AR = " + this.Cd_AR.ToDLinq();
                // A null or whitespace-only extraFilter gives just the key filter. Otherwise each
                // part is wrapped in parentheses: with an extra filter "a || b", the result is
                // "(Cd_AR = …) && (a || b)". Without the parentheses, && would bind first and the
                // key would apply only to a.
                return extraFilter.IsNullOrWhiteSpace() ? baseFilter : "({0}) && ({1})".Merge(baseFilter, extraFilter);
            }

            /// <summary>
            /// Returns the bare key text. If Cd_AR is null, calling ToString on it throws
            /// NullReferenceException.
            /// </summary>
            public override string ToString() => this.Cd_AR.ToString();
            /// <summary>
            /// Although this field is declared below the Columns property, static field
            /// initialization runs before the first access to the class, so Columns never sees it
            /// unset.
            /// </summary>
            static List<string> columns = new List<string>() { "Cd_AR" };
        }

        /// <summary>
        /// Raises this entity's changing notification first, then points the child's Ref_AR back at
        /// this AR. detach_VBSconR below follows the same order but sets Ref_AR to null.
        /// </summary>
        void attach_VBSconR(VBSconR entity)
        {
            SendPropertyChanging();
            entity.Ref_AR = this;
        }
        void detach_VBSconR(VBSconR entity)
        {
            SendPropertyChanging();
            entity.Ref_AR = null;
        }

        /// <summary>
        /// Every check runs; none is skipped after an earlier failure, so the messages come out in
        /// the order of the calls below. For example, with Altezza = -1 and MrpResa = 0, the method
        /// returns false and adds "CK_AR_Altezza" followed by "CK_AR_MrpResa".
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            // If the caller passes null, messages go into a local list that is dropped on return,
            // and only the bool result reaches the caller.
            messages = messages ?? new List<string>();
            bool isValid = true;
            if (!ValidateCheck_CK_AR_Altezza(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_Cd_AR(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_Cd_ARClasse123(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_Cd_ARGruppo123(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_Cd_IntraServizio(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_ClasseAbc(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_CostoStandard(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_DBFantasma_DBKit(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_DBKit_MG(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_Fittizio_MG(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_FittizioFantasma(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_IntraTipo(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_Larghezza(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_LottoMinimo(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_LottoRiordino(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_Lunghezza(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_MrpGiorniCopertura(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_MrpGiorniRiordino(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_MrpProduzioneMassima(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_MrpPuntoRiordino(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_MrpResa(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_PesoFattore(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_PesoLordo(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_PesoNetto(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_Provvigione(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_Sconto(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_ScortaMassima(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_ScortaMinima(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_TipoGestComm(messages))
                isValid = false;
            if (!ValidateCheck_CK_AR_TipoValorizzazione(messages))
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// One shared instance with an empty property name, created once for the class instead of
        /// once per notification.
        /// </summary>
        static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #region Validation

        /// <summary>
        /// Zero passes and any negative height fails. As in every check here, the text added on
        /// failure is the check name, not the empty Message.
        /// </summary>
        [CheckInfo(Name = "CK_AR_Altezza", SourceTS = "{0}.Altezza >= 0", Message = "", Columns = "Altezza")]
        public bool ValidateCheck_CK_AR_Altezza(List<string> messages)
        {
            if (this.Altezza >= (decimal)0)
                return true;
            messages.Add("CK_AR_Altezza");
            return false;
        }

        [CheckInfo(Name = "CK_AR_Cd_AR", SourceTS = "{0}.Cd_AR.trimEnd().isUpperCase() && !!{0}.Cd_AR.trimEnd()", Message = "", Columns = "Cd_AR")]
        public bool ValidateCheck_CK_AR_Cd_AR(List<string> messages)
        {
            // The code must pass NnIsUpper and must not be empty once trailing spaces are removed.
            // A code of only spaces, such as "   ", trims to empty and fails.
            if (this.Cd_AR.NnIsUpper() && this.Cd_AR.TrimEnd() != string.Empty)
                return true;
            messages.Add("CK_AR_Cd_AR");
            return false;
        }

        [CheckInfo(Name = "CK_AR_Cd_ARClasse123", SourceTS = "!!{0}.Cd_ARClasse1.trimEnd() && !!{0}.Cd_ARClasse2.trimEnd() && !!{0}.Cd_ARClasse3.trimEnd() || !{0}.Cd_ARClasse1.trimEnd() && !{0}.Cd_ARClasse2.trimEnd() && !{0}.Cd_ARClasse3.trimEnd()", Message = "", Columns = "Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3")]
        public bool ValidateCheck_CK_AR_Cd_ARClasse123(List<string> messages)
        {
            // The three class codes are all null or all non-null, and && binds tighter than ||.
            // Here only null counts as missing, so an empty string counts as set. For example,
            // Classe1 = "A" with the other two null fails.
            if (this.Cd_ARClasse1 == null && this.Cd_ARClasse2 == null && this.Cd_ARClasse3 == null || this.Cd_ARClasse1 != null && this.Cd_ARClasse2 != null && this.Cd_ARClasse3 != null)
                return true;
            messages.Add("CK_AR_Cd_ARClasse123");
            return false;
        }

        [CheckInfo(Name = "CK_AR_Cd_ARGruppo123", SourceTS = "!!{0}.Cd_ARGruppo1.trimEnd() && !!{0}.Cd_ARGruppo2.trimEnd() && !!{0}.Cd_ARGruppo3.trimEnd() || !{0}.Cd_ARGruppo1.trimEnd() && !{0}.Cd_ARGruppo2.trimEnd() && !{0}.Cd_ARGruppo3.trimEnd()", Message = "", Columns = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
        public bool ValidateCheck_CK_AR_Cd_ARGruppo123(List<string> messages)
        {
            // The same all-or-none rule as the class codes, applied to the three group codes, with
            // only null counted as missing.
            if (this.Cd_ARGruppo1 == null && this.Cd_ARGruppo2 == null && this.Cd_ARGruppo3 == null || this.Cd_ARGruppo1 != null && this.Cd_ARGruppo2 != null && this.Cd_ARGruppo3 != null)
                return true;
            messages.Add("CK_AR_Cd_ARGruppo123");
            return false;
        }

        [CheckInfo(Name = "CK_AR_Cd_IntraServizio", SourceTS = "!!{0}.Cd_IntraServizio.trimEnd() || SqlFunctions.isNumeric({0}.Cd_IntraServizio.trimEnd()) && ({0}.Cd_IntraServizio.trimEnd()).length === 6", Message = "", Columns = "Cd_IntraServizio")]
        public bool ValidateCheck_CK_AR_Cd_IntraServizio(List<string> messages)
        {
            // A null code passes through the first OR branch. Any other code must pass IsNumeric
            // and have a Len of 6, so "123456" passes and "12345" fails. The bool? result is
            // accepted through IsNotFalse.
            if (sf.OR((bool?)(this.Cd_IntraServizio == null), sf.AND((bool?)this.Cd_IntraServizio.IsNumeric(), this.Cd_IntraServizio.Len().EQ((int?)6))).IsNotFalse())
                return true;
            messages.Add("CK_AR_Cd_IntraServizio");
            return false;
        }

        [CheckInfo(Name = "CK_AR_ClasseAbc", SourceTS = "({0}.ClasseAbc.trimEnd() === \" \" || {0}.ClasseAbc.trimEnd() === \"C\" || {0}.ClasseAbc.trimEnd() === \"B\" || {0}.ClasseAbc.trimEnd() === \"A\")", Message = "", Columns = "ClasseAbc")]
        public bool ValidateCheck_CK_AR_ClasseAbc(List<string> messages)
        {
            // The accepted values are the empty string and the letters C, B and A. Any other
            // letter fails.
            if (this.ClasseAbc.NnIn(string.Empty, "C", "B", "A"))
                return true;
            messages.Add("CK_AR_ClasseAbc");
            return false;
        }

        [CheckInfo(Name = "CK_AR_CostoStandard", SourceTS = "{0}.CostoStandard >= 0", Message = "", Columns = "CostoStandard")]
        public bool ValidateCheck_CK_AR_CostoStandard(List<string> messages)
        {
            if (this.CostoStandard >= (decimal)0)
                return true;
            messages.Add("CK_AR_CostoStandard");
            return false;
        }

        [CheckInfo(Name = "CK_AR_DBFantasma_DBKit", SourceTS = "!{0}.DBFantasma && !{0}.DBKit || {0}.DBFantasma", Message = "", Columns = "DBFantasma,DBKit")]
        public bool ValidateCheck_CK_AR_DBFantasma_DBKit(List<string> messages)
        {
            // This reduces to "DBKit implies DBFantasma". Both false passes, and DBFantasma true
            // passes whatever DBKit is. Only DBKit = true with DBFantasma = false fails.
            if (!this.DBFantasma && !this.DBKit || this.DBFantasma)
                return true;
            messages.Add("CK_AR_DBFantasma_DBKit");
            return false;
        }

        [CheckInfo(Name = "CK_AR_DBKit_MG", SourceTS = "!{0}.DBKit || !{0}.MG_LottoObbligatorio && !{0}.MG_MatricolaObbligatoria && !{0}.MG_GiacenzaNonNegativa", Message = "", Columns = "DBKit,MG_GiacenzaNonNegativa,MG_LottoObbligatorio,MG_MatricolaObbligatoria")]
        public bool ValidateCheck_CK_AR_DBKit_MG(List<string> messages)
        {
            // A kit article must have all three MG flags (lot required, serial required,
            // non-negative stock) false. When DBKit is false the flags are not checked.
            if (!this.DBKit || !this.MG_LottoObbligatorio && !this.MG_MatricolaObbligatoria && !this.MG_GiacenzaNonNegativa)
                return true;
            messages.Add("CK_AR_DBKit_MG");
            return false;
        }

        [CheckInfo(Name = "CK_AR_Fittizio_MG", SourceTS = "!{0}.Fittizio || !{0}.MG_LottoObbligatorio && !{0}.MG_MatricolaObbligatoria && !{0}.MG_GiacenzaNonNegativa", Message = "", Columns = "Fittizio,MG_GiacenzaNonNegativa,MG_LottoObbligatorio,MG_MatricolaObbligatoria")]
        public bool ValidateCheck_CK_AR_Fittizio_MG(List<string> messages)
        {
            // The same MG rule as the DBKit check above, applied when Fittizio is true.
            if (!this.Fittizio || !this.MG_LottoObbligatorio && !this.MG_MatricolaObbligatoria && !this.MG_GiacenzaNonNegativa)
                return true;
            messages.Add("CK_AR_Fittizio_MG");
            return false;
        }

        [CheckInfo(Name = "CK_AR_FittizioFantasma", SourceTS = "!{0}.Fittizio || !{0}.DBFantasma", Message = "", Columns = "DBFantasma,Fittizio")]
        public bool ValidateCheck_CK_AR_FittizioFantasma(List<string> messages)
        {
            // Fittizio and DBFantasma may not both be true. Together with the DBFantasma/DBKit
            // rule, this means a row with DBKit set cannot be Fittizio.
            if (!this.Fittizio || !this.DBFantasma)
                return true;
            messages.Add("CK_AR_FittizioFantasma");
            return false;
        }

        [CheckInfo(Name = "CK_AR_IntraTipo", SourceTS = "({0}.IntraTipo.trimEnd() === \"S\" || {0}.IntraTipo.trimEnd() === \"B\")", Message = "", Columns = "IntraTipo")]
        public bool ValidateCheck_CK_AR_IntraTipo(List<string> messages)
        {
            // Only "S" and "B" pass; an empty value fails.
            if (this.IntraTipo.NnIn("S", "B"))
                return true;
            messages.Add("CK_AR_IntraTipo");
            return false;
        }

        [CheckInfo(Name = "CK_AR_Larghezza", SourceTS = "{0}.Larghezza >= 0", Message = "", Columns = "Larghezza")]
        public bool ValidateCheck_CK_AR_Larghezza(List<string> messages)
        {
            // Zero is allowed and negative widths fail.
            if (this.Larghezza >= (decimal)0)
                return true;
            messages.Add("CK_AR_Larghezza");
            return false;
        }

        [CheckInfo(Name = "CK_AR_LottoMinimo", SourceTS = "{0}.LottoMinimo >= 0", Message = "", Columns = "LottoMinimo")]
        public bool ValidateCheck_CK_AR_LottoMinimo(List<string> messages)
        {
            // Zero is allowed and negative minimum lots fail.
            if (this.LottoMinimo >= (decimal)0)
                return true;
            messages.Add("CK_AR_LottoMinimo");
            return false;
        }

        [CheckInfo(Name = "CK_AR_LottoRiordino", SourceTS = "{0}.LottoRiordino >= 0", Message = "", Columns = "LottoRiordino")]
        public bool ValidateCheck_CK_AR_LottoRiordino(List<string> messages)
        {
            // Zero is allowed and a negative reorder lot fails.
            if (this.LottoRiordino >= (decimal)0)
                return true;
            messages.Add("CK_AR_LottoRiordino");
            return false;
        }

        [CheckInfo(Name = "CK_AR_Lunghezza", SourceTS = "{0}.Lunghezza >= 0", Message = "", Columns = "Lunghezza")]
        public bool ValidateCheck_CK_AR_Lunghezza(List<string> messages)
        {
            // Zero is allowed and negative lengths fail.
            if (this.Lunghezza >= (decimal)0)
                return true;
            messages.Add("CK_AR_Lunghezza");
            return false;
        }

        [CheckInfo(Name = "CK_AR_MrpGiorniCopertura", SourceTS = "{0}.MrpGiorniCopertura >= 0", Message = "", Columns = "MrpGiorniCopertura")]
        public bool ValidateCheck_CK_AR_MrpGiorniCopertura(List<string> messages)
        {
            // This compares against a plain integer 0 with no decimal cast, unlike the decimal
            // checks around it. Zero passes.
            if (this.MrpGiorniCopertura >= 0)
                return true;
            messages.Add("CK_AR_MrpGiorniCopertura");
            return false;
        }

        [CheckInfo(Name = "CK_AR_MrpGiorniRiordino", SourceTS = "{0}.MrpGiorniRiordino >= 0", Message = "", Columns = "MrpGiorniRiordino")]
        public bool ValidateCheck_CK_AR_MrpGiorniRiordino(List<string> messages)
        {
            // Zero reorder days pass; a negative value fails.
            if (this.MrpGiorniRiordino >= 0)
                return true;
            messages.Add("CK_AR_MrpGiorniRiordino");
            return false;
        }

        [CheckInfo(Name = "CK_AR_MrpProduzioneMassima", SourceTS = "{0}.MrpProduzioneMassima >= 0", Message = "", Columns = "MrpProduzioneMassima")]
        public bool ValidateCheck_CK_AR_MrpProduzioneMassima(List<string> messages)
        {
            // Zero maximum production passes; negatives fail.
            if (this.MrpProduzioneMassima >= (decimal)0)
                return true;
            messages.Add("CK_AR_MrpProduzioneMassima");
            return false;
        }

        [CheckInfo(Name = "CK_AR_MrpPuntoRiordino", SourceTS = "{0}.MrpPuntoRiordino >= 1 && {0}.MrpPuntoRiordino <= 2", Message = "", Columns = "MrpPuntoRiordino")]
        public bool ValidateCheck_CK_AR_MrpPuntoRiordino(List<string> messages)
        {
            // The value is a byte, so it cannot be negative. Only 1 and 2 pass, and 0 fails.
            if (this.MrpPuntoRiordino >= (byte)1 && this.MrpPuntoRiordino <= (byte)2)
                return true;
            messages.Add("CK_AR_MrpPuntoRiordino");
            return false;
        }

        [CheckInfo(Name = "CK_AR_MrpResa", SourceTS = "{0}.MrpResa >= 1 && {0}.MrpResa <= 100", Message = "", Columns = "MrpResa")]
        public bool ValidateCheck_CK_AR_MrpResa(List<string> messages)
        {
            // The short range runs from 1 to 100 inclusive: 0 and 101 fail, while 1 and 100 pass.
            if (this.MrpResa >= (short)1 && this.MrpResa <= (short)100)
                return true;
            messages.Add("CK_AR_MrpResa");
            return false;
        }

        [CheckInfo(Name = "CK_AR_PesoFattore", SourceTS = "!!{0}.PesoFattore", Message = "", Columns = "PesoFattore")]
        public bool ValidateCheck_CK_AR_PesoFattore(List<string> messages)
        {
            // Unlike the other numeric checks, this one forbids only zero. A negative factor such
            // as -0.5 passes.
            if (this.PesoFattore != (decimal)0)
                return true;
            messages.Add("CK_AR_PesoFattore");
            return false;
        }

        [CheckInfo(Name = "CK_AR_PesoLordo", SourceTS = "{0}.PesoLordo >= 0", Message = "", Columns = "PesoLordo")]
        public bool ValidateCheck_CK_AR_PesoLordo(List<string> messages)
        {
            if (this.PesoLordo >= (decimal)0)
                return true;
            messages.Add("CK_AR_PesoLordo");
            return false;
        }

        [CheckInfo(Name = "CK_AR_PesoNetto", SourceTS = "{0}.PesoNetto >= 0", Message = "", Columns = "PesoNetto")]
        public bool ValidateCheck_CK_AR_PesoNetto(List<string> messages)
        {
            if (this.PesoNetto >= (decimal)0)
                return true;
            messages.Add("CK_AR_PesoNetto");
            return false;
        }

        [CheckInfo(Name = "CK_AR_Provvigione", SourceTS = "SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message = "", Columns = "Provvigione")]
        public bool ValidateCheck_CK_AR_Provvigione(List<string> messages)
        {
            // The result of PercStrValid is compared with true, and that comparison is accepted
            // through IsNotFalse.
            if (this.Provvigione.PercStrValid().EQ((bool?)true).IsNotFalse())
                return true;
            messages.Add("CK_AR_Provvigione");
            return false;
        }

        [CheckInfo(Name = "CK_AR_Sconto", SourceTS = "SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message = "", Columns = "Sconto")]
        public bool ValidateCheck_CK_AR_Sconto(List<string> messages)
        {
            // Uses the same PercStrValid test as Provvigione, here applied to Sconto.
            if (this.Sconto.PercStrValid().EQ((bool?)true).IsNotFalse())
                return true;
            messages.Add("CK_AR_Sconto");
            return false;
        }

        [CheckInfo(Name = "CK_AR_ScortaMassima", SourceTS = "{0}.ScortaMassima >= 0", Message = "", Columns = "ScortaMassima")]
        public bool ValidateCheck_CK_AR_ScortaMassima(List<string> messages)
        {
            // Each stock bound is checked on its own; no check in this class compares ScortaMinima
            // with ScortaMassima.
            if (this.ScortaMassima >= (decimal)0)
                return true;
            messages.Add("CK_AR_ScortaMassima");
            return false;
        }

        [CheckInfo(Name = "CK_AR_ScortaMinima", SourceTS = "{0}.ScortaMinima >= 0", Message = "", Columns = "ScortaMinima")]
        public bool ValidateCheck_CK_AR_ScortaMinima(List<string> messages)
        {
            // Zero passes and a negative minimum stock fails.
            if (this.ScortaMinima >= (decimal)0)
                return true;
            messages.Add("CK_AR_ScortaMinima");
            return false;
        }

        [CheckInfo(Name = "CK_AR_TipoGestComm", SourceTS = "({0}.TipoGestComm === 2 || {0}.TipoGestComm === 1 || {0}.TipoGestComm === 0)", Message = "", Columns = "TipoGestComm")]
        public bool ValidateCheck_CK_AR_TipoGestComm(List<string> messages)
        {
            // The value is cast to int before the set test. Only 0, 1 and 2 pass.
            if (((int)this.TipoGestComm).In(2, 1, 0))
                return true;
            messages.Add("CK_AR_TipoGestComm");
            return false;
        }

        [CheckInfo(Name = "CK_AR_TipoValorizzazione", SourceTS = "({0}.TipoValorizzazione === 3 || {0}.TipoValorizzazione === 2 || {0}.TipoValorizzazione === 1)", Message = "", Columns = "TipoValorizzazione")]
        public bool ValidateCheck_CK_AR_TipoValorizzazione(List<string> messages)
        {
            // Only 1, 2 and 3 pass, so 0 fails here even though 0 is allowed for TipoGestComm.
            if (((int)this.TipoValorizzazione).In(3, 2, 1))
                return true;
            messages.Add("CK_AR_TipoValorizzazione");
            return false;
        }
        #endregion Validation
    }
}

/*
 * Checks a CF entity in C# against its table's CHECK rules, and keeps the CF side of its row
 * associations in step. ValidateChecks_All calls each ValidateCheck_ method in turn with one
 * shared message list. Each failing method appends its own constraint name and returns false, and
 * the aggregate returns false if any of them did. Each check evaluates the SourceCS expression
 * from its CheckMethod attribute, while SourceSQL and SourceTS hold the same rule in other forms,
 * so a change to one rule should be mirrored in all three. The attach and detach handlers send a
 * Ref_CF change notice, then set or clear that reference on the related row.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using Tornenix.DBM.Extensions;

namespace Tornenix.ERP.DBM 
{
    /// <summary>
    ///  CF 
    /// </summary>
    public partial class CF : DbmEntity
    {
		#region Table Association

		/// <summary>
		/// Clears the back-reference from a detached SC row to this CF.
		/// </summary>
		private void detach_SC(SC entity)
		{
            // The notice is sent before the assignment, so it comes ahead of the change it
            // announces.
            this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

		/// <summary>
		/// Nome dell'associazione '<c>FK_VbCliente_CF</c>' usata come esempio per la query SQL 'FIND_VBCliente'.
		/// Here, goes the VIEW condition in english: <br/>
        /// <c>'VBCliente' correlated against single rows 'CF'. Example: SELECT TOP 1 * FROM VBCliente WHERE VBCliente.Cd_CF = CF.Cd_CF'</c>
        /// </summary>
        /// <example>
        /// 'FIND_VBCliente' query example:
        /// 
        /// <c>SELECT TOP 1 * FROM VBCliente WHERE VBCliente.Cd_CF = CF.Cd_CF</c>
        /// </example>
		[Association(Name = "FK_VbCliente_CF", Storage = "_Set_VBCliente", ThisKey = "Cd_CF", OtherKey = "Cd_CF")]
		public EntitySet<VBCliente> Set_VBCliente
		{
			// Returns the backing set named in Storage; the association matches Cd_CF on this side
			// to Cd_CF on the VBCliente side.
			get { return _Set_VBCliente; }
			// Assign replaces the contents of the existing EntitySet rather than swapping the
			// field, so the set object held for this CF stays the same.
			set { _Set_VBCliente.Assign(value); }
		}

		/// <summary>
		/// Links a VBCliente row to this CF by setting its Ref_CF, so the single reference agrees
		/// with the set it joined.
		/// </summary>
		private void attach_VBCliente(VBCliente entity)
		{
            this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}

		/// <summary>
		/// Unlinks a VBCliente row by clearing its Ref_CF; the same notice is sent first, as in the
		/// attach handler.
		/// </summary>
		private void detach_VBCliente(VBCliente entity)
		{
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}

		#endregion

		#region Checks Validate Methods

		/// <summary>
		/// Carica tutti i messaggi di errore dei vincoli che l'entita viola, eseguendo tutti i controlli.
		/// </summary>
		/// <param name="messages">Se nullo li inizializza. Lista dei messaggi contenuti nel controllo.</param>
		/// <returns>e = true se nessun controllo viene violato.</returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// The new list is local only: a caller that passes null gets the pass/fail result but
			// cannot read the collected names. Every check below calls Add directly, so each one
			// needs a non-null list.
			if (messages == null) messages = new List<string>();

			// Starts true and is only ever cleared, so a single failure anywhere makes the whole
			// result false.
			bool e = true;

			// Each check runs even after an earlier one fails, so messages collects the name of
			// every violated constraint in this call order, not just the first. Example: a row
			// that breaks CK_CF_Cd_Agente_1 and CK_CF_Cd_Nazione adds both names and the method
			// returns false.
			if (!ValidateCheck_CK_CF_Cd_Agente_1(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_Agente_2(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_CF(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_CFClasse123(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_CFGruppo123(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_LS_2(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_Nazione(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_Nazione_Cd_Provincia(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_Nazione_Destinazione(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_Nazione_Destinazione_Cd_Provincia_Destinazione(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_Nazione_Origine(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_Nazione_Origine_Cd_Provincia_Origine(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_Nazione_Provenienza(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_Provincia(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_Provincia_Destinazione(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Cd_Provincia_Origine(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_CodiceFPR(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_CodiceIPA(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_CodiceIPA_CodiceFPR(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Condominio(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_ConsumatoreFinale(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Fido(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_FTE_AutoTipo(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Id_Lingua(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Intra(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_IvaSplit_IvaSospesa(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_PdRule1(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Peppol_Endpoint(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Provvigione(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_ScGiornoFisso1(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_ScGiornoFisso2(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_ScGiornoFisso3(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_Sconto(messages)) { e = false; }
			if (!ValidateCheck_CK_CF_TipoDitta(messages)) { e = false; }

			// True only when no check in the sequence reported a violation.
			return e;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Agente_1</c> keys: <c>Cd_Agente_1,Cd_CF</c>, sources <c>(sf.OR(sf.OR(Cd_Agente_1 == null, sf.Like(Cd_CF,"C%")), sf.Like(Cd_CF,"P%"))).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Agente_1", SourceCS = "(sf.OR(sf.OR(Cd_Agente_1 == null, sf.Like(Cd_CF,\"C%\")), sf.Like(Cd_CF,\"P%\"))).IsNotFalse()", SourceSQL = "([Cd_Agente_1] IS NULL OR [Cd_CF] like 'C%' OR [Cd_CF] like 'P%')", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.IsNull({0}.Cd_Agente_1), sf.like({0}.Cd_CF,\"C%\")), sf.like({0}.Cd_CF,\"P%\")))", Columns = "Cd_Agente_1,Cd_CF")]
		public bool ValidateCheck_CK_CF_Cd_Agente_1(List<string> messages)
		{
			// Cd_Agente_1 may be set only when Cd_CF starts with C or P. Example: Cd_CF "F001"
			// with an agent fails, "C001" with an agent passes, and any code with no agent passes.
			// The whole expression is wrapped in IsNotFalse to pair with SourceSQL, where SQL
			// Server rejects a row only when a CHECK is false and not when it is unknown.
			if ((sf.OR(sf.OR((Cd_Agente_1 == null), sf.Like(Cd_CF, "C%")), sf.Like(Cd_CF, "P%"))).IsNotFalse()) return true;

			// The constraint name, not readable text, is what gets recorded, so callers can match
			// it to the attribute's Name.
			messages.Add("CK_CF_Cd_Agente_1");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Agente_2</c> keys: <c>Cd_Agente_2,Cd_CF</c>, sources <c>(sf.OR(sf.OR(Cd_Agente_2 == null, sf.Like(Cd_CF,"C%")), sf.Like(Cd_CF,"P%"))).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Agente_2", SourceCS = "(sf.OR(sf.OR(Cd_Agente_2 == null, sf.Like(Cd_CF,\"C%\")), sf.Like(Cd_CF,\"P%\"))).IsNotFalse()", SourceSQL = "([Cd_Agente_2] IS NULL OR [Cd_CF] like 'C%' OR [Cd_CF] like 'P%')", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.IsNull({0}.Cd_Agente_2), sf.like({0}.Cd_CF,\"C%\")), sf.like({0}.Cd_CF,\"P%\")))", Columns = "Cd_Agente_2,Cd_CF")]
		public bool ValidateCheck_CK_CF_Cd_Agente_2(List<string> messages)
		{
			// Same rule as CK_CF_Cd_Agente_1, applied to Cd_Agente_2: a second agent needs a code
			// starting with C or P. Example: "S010" with Cd_Agente_2 set fails.
			if ((sf.OR(sf.OR((Cd_Agente_2 == null), sf.Like(Cd_CF, "C%")), sf.Like(Cd_CF, "P%"))).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_Agente_2");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_CF</c> keys: <c>Cd_CF</c>, sources <c>(sf.AND(Cd_CF.TrimEnd() != String.Empty, (sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(Cd_CF,1), "C"), sf.EQ(sf.Left(Cd_CF,1), "F")), sf.EQ(sf.Left(Cd_CF,1), "P")), sf.EQ(sf.Left(Cd_CF,1), "S"))))).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_CF", SourceCS = "(sf.AND(Cd_CF.TrimEnd() != String.Empty, (sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"C\"), sf.EQ(sf.Left(Cd_CF,1), \"F\")), sf.EQ(sf.Left(Cd_CF,1), \"P\")), sf.EQ(sf.Left(Cd_CF,1), \"S\"))))).IsNotFalse()", SourceSQL = "([Cd_CF]<>'' AND (left([Cd_CF],(1))='C' OR left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='P' OR left([Cd_CF],(1))='S'))", SourceTS = "sf.IsNotFalse(sf.AND(sf.NE({0}.Cd_CF, \"\"), (sf.OR(sf.OR(sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"C\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"F\")), sf.EQ(sf.left({0}.Cd_CF, 1), \"P\")), sf.EQ(sf.left({0}.Cd_CF, 1), \"S\")))))", Columns = "Cd_CF")]
		public bool ValidateCheck_CK_CF_Cd_CF(List<string> messages)
		{
			// Cd_CF must be non-blank after trailing spaces are removed, and must start with C, F,
			// P or S. Example: "P123" passes, while "X123" and "   " fail. TrimEnd is called on
			// Cd_CF directly, so this check expects the code to be non-null.
			if ((sf.AND(Cd_CF.TrimEnd() != String.Empty, (sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "C"), sf.EQ(sf.Left(Cd_CF, 1), "F")), sf.EQ(sf.Left(Cd_CF, 1), "P")), sf.EQ(sf.Left(Cd_CF, 1), "S"))))).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_CF");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_CFClasse123</c> keys: <c>Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3</c>, sources <c>Cd_CFClasse1 == null && Cd_CFClasse2 == null && Cd_CFClasse3 == null || Cd_CFClasse1 != null && Cd_CFClasse2 != null && Cd_CFClasse3 != null</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_CFClasse123", SourceCS = "Cd_CFClasse1 == null && Cd_CFClasse2 == null && Cd_CFClasse3 == null || Cd_CFClasse1 != null && Cd_CFClasse2 != null && Cd_CFClasse3 != null", SourceSQL = "([Cd_CFClasse1] IS NULL AND [Cd_CFClasse2] IS NULL AND [Cd_CFClasse3] IS NULL OR [Cd_CFClasse1] IS NOT NULL AND [Cd_CFClasse2] IS NOT NULL AND [Cd_CFClasse3] IS NOT NULL)", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.IsNull({0}.Cd_CFClasse1), sf.IsNull({0}.Cd_CFClasse2)), sf.IsNull({0}.Cd_CFClasse3)), sf.AND(sf.AND(sf.IsNotNull({0}.Cd_CFClasse1), sf.IsNotNull({0}.Cd_CFClasse2)), sf.IsNotNull({0}.Cd_CFClasse3))))", Columns = "Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3")]
		public bool ValidateCheck_CK_CF_Cd_CFClasse123(List<string> messages)
		{
			// && binds tighter than ||, so this reads as "all three classes null, or all three
			// set". Example: Classe1 and Classe2 set with Classe3 null fails.
			if ((Cd_CFClasse1 == null && Cd_CFClasse2 == null && Cd_CFClasse3 == null || Cd_CFClasse1 != null && Cd_CFClasse2 != null && Cd_CFClasse3 != null)) return true;

			// Recorded under the same name as the CheckMethod attribute, so a caller can match the
			// message to its rule.
			messages.Add("CK_CF_Cd_CFClasse123");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_CFGruppo123</c> keys: <c>Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3</c>, sources <c>Cd_CFGruppo1 == null && Cd_CFGruppo2 == null && Cd_CFGruppo3 == null || Cd_CFGruppo1 != null && Cd_CFGruppo2 != null && Cd_CFGruppo3 != null</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_CFGruppo123", SourceCS = "Cd_CFGruppo1 == null && Cd_CFGruppo2 == null && Cd_CFGruppo3 == null || Cd_CFGruppo1 != null && Cd_CFGruppo2 != null && Cd_CFGruppo3 != null", SourceSQL = "([Cd_CFGruppo1] IS NULL AND [Cd_CFGruppo2] IS NULL AND [Cd_CFGruppo3] IS NULL OR [Cd_CFGruppo1] IS NOT NULL AND [Cd_CFGruppo2] IS NOT NULL AND [Cd_CFGruppo3] IS NOT NULL)", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.IsNull({0}.Cd_CFGruppo1), sf.IsNull({0}.Cd_CFGruppo2)), sf.IsNull({0}.Cd_CFGruppo3)), sf.AND(sf.AND(sf.IsNotNull({0}.Cd_CFGruppo1), sf.IsNotNull({0}.Cd_CFGruppo2)), sf.IsNotNull({0}.Cd_CFGruppo3))))", Columns = "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
		public bool ValidateCheck_CK_CF_Cd_CFGruppo123(List<string> messages)
		{
			// Same all-or-none rule for the three group codes. Setting only Cd_CFGruppo2 fails;
			// setting none or all three passes.
			if ((Cd_CFGruppo1 == null && Cd_CFGruppo2 == null && Cd_CFGruppo3 == null || Cd_CFGruppo1 != null && Cd_CFGruppo2 != null && Cd_CFGruppo3 != null)) return true;

			messages.Add("CK_CF_Cd_CFGruppo123");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_LS_2</c> keys: <c>Cd_LS_2</c>, sources <c>(sf.NOT((sf.NIn(Cd_LS_2, "UACQ_F", "UACQ", "UVEN_C", "UVEN")))).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_LS_2", SourceCS = "(sf.NOT((sf.NIn(Cd_LS_2, \"UACQ_F\", \"UACQ\", \"UVEN_C\", \"UVEN\")))).IsNotFalse()", SourceSQL = "(NOT ([Cd_LS_2]='UACQ_F' OR [Cd_LS_2]='UACQ' OR [Cd_LS_2]='UVEN_C' OR [Cd_LS_2]='UVEN'))", SourceTS = "sf.IsNotFalse(!(({0}.Cd_LS_2 === \"UACQ_F\" || {0}.Cd_LS_2 === \"UACQ\" || {0}.Cd_LS_2 === \"UVEN_C\" || {0}.Cd_LS_2 === \"UVEN\")))", Columns = "Cd_LS_2")]
		public bool ValidateCheck_CK_CF_Cd_LS_2(List<string> messages)
		{
			// Rejects the four listed codes for Cd_LS_2, as the NOT (... OR ...) form in SourceSQL
			// shows. Example: "UVEN" fails, while "UVEN2" passes.
			if ((sf.NOT((sf.NIn(Cd_LS_2, "UACQ_F", "UACQ", "UVEN_C", "UVEN")))).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_LS_2");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Nazione</c> keys: <c>Cd_Nazione</c>, sources <c>(sf.NIsUpper(Cd_Nazione)).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Nazione", SourceCS = "(sf.NIsUpper(Cd_Nazione)).IsNotFalse()", SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))", Columns = "Cd_Nazione")]
		public bool ValidateCheck_CK_CF_Cd_Nazione(List<string> messages)
		{
			// SourceSQL compares the value with its upper-case form under a case-sensitive
			// collation, so "IT" passes and "It" fails. In SQL a null value makes that comparison
			// unknown, and a CHECK accepts unknown.
			if ((sf.NIsUpper(Cd_Nazione)).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_Nazione");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Nazione_Cd_Provincia</c> keys: <c>Cd_Nazione,Cd_Provincia</c>, sources <c>(sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, "IT"), Cd_Nazione != null))).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Nazione_Cd_Provincia", SourceCS = "(sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, \"IT\"), Cd_Nazione != null))).IsNotFalse()", SourceSQL = "([Cd_Nazione] IS NOT NULL AND [Cd_Provincia] IS NOT NULL OR [Cd_Nazione] IS NULL AND [Cd_Provincia] IS NULL OR [Cd_Nazione]<>'IT' AND [Cd_Nazione] IS NOT NULL)", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNotNull({0}.Cd_Nazione), sf.IsNotNull({0}.Cd_Provincia)), sf.AND(sf.IsNull({0}.Cd_Nazione), sf.IsNull({0}.Cd_Provincia))), sf.AND(sf.NE({0}.Cd_Nazione, \"IT\"), sf.IsNotNull({0}.Cd_Nazione))))", Columns = "Cd_Nazione,Cd_Provincia")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Cd_Provincia(List<string> messages)
		{
			// Passes when nation and province are both set or both null, or when the nation is set
			// to something other than IT. Example: "IT" with no province fails, "FR" with no
			// province passes, and no nation with province "MI" fails.
			if ((sf.OR((Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null), sf.AND(sf.NE(Cd_Nazione, "IT"), (Cd_Nazione != null)))).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_Nazione_Cd_Provincia");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Nazione_Destinazione</c> keys: <c>Cd_Nazione_Destinazione</c>, sources <c>(sf.NIsUpper(Cd_Nazione_Destinazione)).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Nazione_Destinazione", SourceCS = "(sf.NIsUpper(Cd_Nazione_Destinazione)).IsNotFalse()", SourceSQL = "([Cd_Nazione_Destinazione]=upper([Cd_Nazione_Destinazione]) collate Latin1_General_CS_AS)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione_Destinazione))", Columns = "Cd_Nazione_Destinazione")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Destinazione(List<string> messages)
		{
			// Upper-case rule for the destination nation, in the same form as CK_CF_Cd_Nazione.
			if ((sf.NIsUpper(Cd_Nazione_Destinazione)).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_Nazione_Destinazione");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Nazione_Destinazione_Cd_Provincia_Destinazione</c> keys: <c>Cd_CF,Cd_Nazione_Destinazione,Cd_Provincia_Destinazione</c>, sources <c>(sf.OR(sf.OR(Cd_Nazione_Destinazione == null && Cd_Provincia_Destinazione == null, sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF,1), "P"), sf.EQ(sf.Left(Cd_CF,1), "C"))), Cd_Nazione_Destinazione != null)), sf.AND(sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF,1), "S"), sf.EQ(sf.Left(Cd_CF,1), "F"))), Cd_Nazione_Destinazione != null), Cd_Provincia_Destinazione != null))).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Nazione_Destinazione_Cd_Provincia_Destinazione", SourceCS = "(sf.OR(sf.OR(Cd_Nazione_Destinazione == null && Cd_Provincia_Destinazione == null, sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"P\"), sf.EQ(sf.Left(Cd_CF,1), \"C\"))), Cd_Nazione_Destinazione != null)), sf.AND(sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"S\"), sf.EQ(sf.Left(Cd_CF,1), \"F\"))), Cd_Nazione_Destinazione != null), Cd_Provincia_Destinazione != null))).IsNotFalse()", SourceSQL = "([Cd_Nazione_Destinazione] IS NULL AND [Cd_Provincia_Destinazione] IS NULL OR (left([Cd_CF],(1))='P' OR left([Cd_CF],(1))='C') AND [Cd_Nazione_Destinazione] IS NOT NULL OR (left([Cd_CF],(1))='S' OR left([Cd_CF],(1))='F') AND [Cd_Nazione_Destinazione] IS NOT NULL AND [Cd_Provincia_Destinazione] IS NOT NULL)", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNull({0}.Cd_Nazione_Destinazione), sf.IsNull({0}.Cd_Provincia_Destinazione)), sf.AND((sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"P\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\"))), sf.IsNotNull({0}.Cd_Nazione_Destinazione))), sf.AND(sf.AND((sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"S\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"F\"))), sf.IsNotNull({0}.Cd_Nazione_Destinazione)), sf.IsNotNull({0}.Cd_Provincia_Destinazione))))", Columns = "Cd_CF,Cd_Nazione_Destinazione,Cd_Provincia_Destinazione")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Destinazione_Cd_Provincia_Destinazione(List<string> messages)
		{
			// Destination address rule: both fields null passes; a code starting with P or C needs
			// only the nation; a code starting with S or F needs both nation and province.
			// Example: Cd_CF "F01" with nation "IT" and no province fails, while "C01" with the
			// same values passes.
			if ((sf.OR(sf.OR((Cd_Nazione_Destinazione == null && Cd_Provincia_Destinazione == null), sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "P"), sf.EQ(sf.Left(Cd_CF, 1), "C"))), (Cd_Nazione_Destinazione != null))), sf.AND(sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "S"), sf.EQ(sf.Left(Cd_CF, 1), "F"))), (Cd_Nazione_Destinazione != null)), (Cd_Provincia_Destinazione != null)))).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_Nazione_Destinazione_Cd_Provincia_Destinazione");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Nazione_Origine</c> keys: <c>Cd_Nazione_Origine</c>, sources <c>(sf.NIsUpper(Cd_Nazione_Origine)).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Nazione_Origine", SourceCS = "(sf.NIsUpper(Cd_Nazione_Origine)).IsNotFalse()", SourceSQL = "([Cd_Nazione_Origine]=upper([Cd_Nazione_Origine]) collate Latin1_General_CS_AS)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione_Origine))", Columns = "Cd_Nazione_Origine")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Origine(List<string> messages)
		{
			// Upper-case rule for the origin nation, in the same form as CK_CF_Cd_Nazione.
			if ((sf.NIsUpper(Cd_Nazione_Origine)).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_Nazione_Origine");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Nazione_Origine_Cd_Provincia_Origine</c> keys: <c>Cd_CF,Cd_Nazione_Origine,Cd_Provincia_Origine</c>, sources <c>(sf.OR(sf.OR(Cd_Nazione_Origine == null && Cd_Provincia_Origine == null, sf.AND(sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF,1), "P"), sf.EQ(sf.Left(Cd_CF,1), "C"))), Cd_Nazione_Origine != null), Cd_Provincia_Origine != null)), sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF,1), "S"), sf.EQ(sf.Left(Cd_CF,1), "F"))), Cd_Nazione_Origine != null))).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Nazione_Origine_Cd_Provincia_Origine", SourceCS = "(sf.OR(sf.OR(Cd_Nazione_Origine == null && Cd_Provincia_Origine == null, sf.AND(sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"P\"), sf.EQ(sf.Left(Cd_CF,1), \"C\"))), Cd_Nazione_Origine != null), Cd_Provincia_Origine != null)), sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"S\"), sf.EQ(sf.Left(Cd_CF,1), \"F\"))), Cd_Nazione_Origine != null))).IsNotFalse()", SourceSQL = "([Cd_Nazione_Origine] IS NULL AND [Cd_Provincia_Origine] IS NULL OR (left([Cd_CF],(1))='P' OR left([Cd_CF],(1))='C') AND [Cd_Nazione_Origine] IS NOT NULL AND [Cd_Provincia_Origine] IS NOT NULL OR (left([Cd_CF],(1))='S' OR left([Cd_CF],(1))='F') AND [Cd_Nazione_Origine] IS NOT NULL)", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNull({0}.Cd_Nazione_Origine), sf.IsNull({0}.Cd_Provincia_Origine)), sf.AND(sf.AND((sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"P\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\"))), sf.IsNotNull({0}.Cd_Nazione_Origine)), sf.IsNotNull({0}.Cd_Provincia_Origine))), sf.AND((sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"S\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"F\"))), sf.IsNotNull({0}.Cd_Nazione_Origine))))", Columns = "Cd_CF,Cd_Nazione_Origine,Cd_Provincia_Origine")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Origine_Cd_Provincia_Origine(List<string> messages)
		{
			// Mirrors the destination rule with the prefixes swapped: P or C codes need origin
			// nation and province, while S or F codes need only the nation. Example: "C01" with an
			// origin nation and no province fails, while "S01" with the same values passes.
			if ((sf.OR(sf.OR((Cd_Nazione_Origine == null && Cd_Provincia_Origine == null), sf.AND(sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "P"), sf.EQ(sf.Left(Cd_CF, 1), "C"))), (Cd_Nazione_Origine != null)), (Cd_Provincia_Origine != null))), sf.AND((sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "S"), sf.EQ(sf.Left(Cd_CF, 1), "F"))), (Cd_Nazione_Origine != null)))).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_Nazione_Origine_Cd_Provincia_Origine");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Nazione_Provenienza</c> keys: <c>Cd_Nazione_Provenienza</c>, sources <c>(sf.NIsUpper(Cd_Nazione_Provenienza)).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Nazione_Provenienza", SourceCS = "(sf.NIsUpper(Cd_Nazione_Provenienza)).IsNotFalse()", SourceSQL = "([Cd_Nazione_Provenienza]=upper([Cd_Nazione_Provenienza]) collate Latin1_General_CS_AS)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione_Provenienza))", Columns = "Cd_Nazione_Provenienza")]
		public bool ValidateCheck_CK_CF_Cd_Nazione_Provenienza(List<string> messages)
		{
			// Upper-case rule for the nation of provenance, in the same form as CK_CF_Cd_Nazione.
			if ((sf.NIsUpper(Cd_Nazione_Provenienza)).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_Nazione_Provenienza");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Provincia</c> keys: <c>Cd_Provincia</c>, sources <c>(sf.NIsUpper(Cd_Provincia)).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Provincia", SourceCS = "(sf.NIsUpper(Cd_Provincia)).IsNotFalse()", SourceSQL = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))", Columns = "Cd_Provincia")]
		public bool ValidateCheck_CK_CF_Cd_Provincia(List<string> messages)
		{
			// Upper-case rule for the main province. "mi" fails and "MI" passes; a null province
			// is left to CK_CF_Cd_Nazione_Cd_Provincia.
			if ((sf.NIsUpper(Cd_Provincia)).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_Provincia");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Provincia_Destinazione</c> keys: <c>Cd_Provincia_Destinazione</c>, sources <c>(sf.NIsUpper(Cd_Provincia_Destinazione)).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Provincia_Destinazione", SourceCS = "(sf.NIsUpper(Cd_Provincia_Destinazione)).IsNotFalse()", SourceSQL = "([Cd_Provincia_Destinazione]=upper([Cd_Provincia_Destinazione]) collate Latin1_General_CS_AS)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia_Destinazione))", Columns = "Cd_Provincia_Destinazione")]
		public bool ValidateCheck_CK_CF_Cd_Provincia_Destinazione(List<string> messages)
		{
			// Upper-case rule for the destination province, which works with the presence rule in
			// CK_CF_Cd_Nazione_Destinazione_Cd_Provincia_Destinazione.
			if ((sf.NIsUpper(Cd_Provincia_Destinazione)).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_Provincia_Destinazione");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_Cd_Provincia_Origine</c> keys: <c>Cd_Provincia_Origine</c>, sources <c>(sf.NIsUpper(Cd_Provincia_Origine)).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_Cd_Provincia_Origine", SourceCS = "(sf.NIsUpper(Cd_Provincia_Origine)).IsNotFalse()", SourceSQL = "([Cd_Provincia_Origine]=upper([Cd_Provincia_Origine]) collate Latin1_General_CS_AS)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia_Origine))", Columns = "Cd_Provincia_Origine")]
		public bool ValidateCheck_CK_CF_Cd_Provincia_Origine(List<string> messages)
		{
			// Upper-case rule for the origin province, which works with the presence rule in
			// CK_CF_Cd_Nazione_Origine_Cd_Provincia_Origine.
			if ((sf.NIsUpper(Cd_Provincia_Origine)).IsNotFalse()) return true;

			messages.Add("CK_CF_Cd_Provincia_Origine");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_CodiceFPR</c> keys: <c>CodiceFPR</c>, sources <c>(sf.OR(sf.EQ(sf.RexIsMatch(CodiceFPR,"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,}$",0), true), sf.EQ(sf.Len((sf.RTrim(CodiceFPR))), 7))).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_CodiceFPR", SourceCS = "(sf.OR(sf.EQ(sf.RexIsMatch(CodiceFPR,\"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\\\.[a-zA-Z]{2,}$\",0), true), sf.EQ(sf.Len((sf.RTrim(CodiceFPR))), 7))).IsNotFalse()", SourceSQL = "([dbo].[afn_RexIsMatch]([CodiceFPR],'^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,}$',(0))=(1) OR len(rtrim([CodiceFPR]))=(7))", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ(sf.rexIsMatch(sf.trimEnd({0}.CodiceFPR),\"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\\\.[a-zA-Z]{{2,}}$\",0), true), sf.EQ(sf.length((sf.trimEnd((sf.trimEnd({0}.CodiceFPR))))), 7)))", Columns = "CodiceFPR")]
		public bool ValidateCheck_CK_CF_CodiceFPR(List<string> messages)
		{
			// Passes when CodiceFPR matches the email-shaped pattern, or when it is exactly 7
			// characters long once trailing spaces are trimmed. Example: "ABC1234" passes by
			// length, and "ABC12" fails both tests. The (bool?) cast lets sf.EQ compare the match
			// result as a nullable boolean.
			if ((sf.OR(sf.EQ(sf.RexIsMatch(CodiceFPR, "^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,}$", 0), (bool?)(true)), sf.EQ(sf.Len(sf.RTrim(CodiceFPR)), 7))).IsNotFalse()) return true;

			// Only the constraint name is added; the message does not say which of the two tests
			// failed.
			messages.Add("CK_CF_CodiceFPR");
			return false;
		}

		/// <summary>
		/// Constraint <c>CK_CF_CodiceIPA</c> keys: <c>CodiceIPA</c>, sources <c>(sf.NE(CodiceIPA, String.Empty)).IsNotFalse()</c>.
		/// </summary>
		[CheckMethod(Name = "CK_CF_CodiceIPA", SourceCS = "(sf.NE(CodiceIPA, String.Empty)).IsNotFalse()", SourceSQL = "([CodiceIPA]<>'')", SourceTS = "sf.IsNotFalse(sf.NE({0}.CodiceIPA, \"\"))", Columns = "CodiceIPA")]
		public bool ValidateCheck_CK_CF_CodiceIPA(List<string> messages)
		{
			// Rejects only the empty string. In SourceSQL, [CodiceIPA]<>'' is unknown for null,
			// and a CHECK accepts unknown. Example: "" fails, and any non-empty code passes.
			if ((sf.NE(CodiceIPA, String.Empty)).IsNotFalse()) return true;

			messages.Add("CK_CF_CodiceIPA");
			return false;
		}

		#endregion
	}
}

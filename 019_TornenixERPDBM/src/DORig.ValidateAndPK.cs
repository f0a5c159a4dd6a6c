/*
 * Validates a DORig row against its named table constraints and gives the row a two-part key
 * object. Each ValidateCheck_ method tests one rule in C#. It returns true when the rule holds;
 * otherwise it appends the constraint name to the shared messages list and returns false, so a
 * caller running several checks with one list collects every failing name. The CheckMethod
 * attribute on each method carries the same rule in TypeScript, C# and SQL form next to the
 * columns it reads. PK holds the (Id_DOTes, Id_DORig) pair and turns it into filters, a resource
 * id or text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
    public partial class DORig : DbmEntity, ISqlIdentity
    {

    #region Check Methods

        #region CK_DoRig_Id_DoDB_TipoPC

        /// <summary>
        /// Because " ".TrimEnd() is the empty string, the test passes for any TipoPC that is blank
        /// after trimming, for example " " or "". Otherwise Id_DODB must be null.
        /// </summary>
        [CheckMethod(Name="CK_DoRig_Id_DoDB_TipoPC", Columns="Id_DODB,TipoPC", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull({0}.Id_DODB), sf.EQ({0}.TipoPC, \" \")))", SourceCS="Id_DODB == null || TipoPC.TrimEnd() == \" \".TrimEnd()", SourceSQL="([Id_DoDB] IS NULL OR [TipoPC]=' ')")]
        public bool ValidateCheck_CK_DoRig_Id_DoDB_TipoPC(List<String> messages)
        {
            // Example: Id_DODB = 7 and TipoPC = "P" makes both sides false, so the row fails.
            if (Id_DODB == null || TipoPC.TrimEnd() == " ".TrimEnd())
                return true;

            // The constraint name is the message, so callers can match failures to the names in
            // the attribute.
            messages.Add("CK_DoRig_Id_DoDB_TipoPC");
            return false;
        }

        #endregion
        #region CK_DORig_MG_MGUbicazione_A

        /// <summary>
        /// Cd_MGUbicazione_A may hold a value only when Cd_MG_A does too. A row with both null
        /// passes.
        /// </summary>
        [CheckMethod(Name="CK_DORig_MG_MGUbicazione_A", Columns="Cd_MG_A,Cd_MGUbicazione_A", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Cd_MGUbicazione_A)), sf.IsNotNull({0}.Cd_MG_A)))", SourceCS="Cd_MGUbicazione_A == null || Cd_MG_A != null", SourceSQL="([Cd_MGUbicazione_A] IS NULL OR [Cd_MG_A] IS NOT NULL)")]
        public bool ValidateCheck_CK_DORig_MG_MGUbicazione_A(List<String> messages)
        {
            if (Cd_MGUbicazione_A == null || Cd_MG_A != null)
                return true;

            messages.Add("CK_DORig_MG_MGUbicazione_A");
            return false;
        }

        #endregion
        #region CK_DORig_MG_MGUbicazione_P

        /// <summary>
        /// Same rule as the _A check, applied to the _P pair of columns.
        /// </summary>
        [CheckMethod(Name="CK_DORig_MG_MGUbicazione_P", Columns="Cd_MG_P,Cd_MGUbicazione_P", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Cd_MGUbicazione_P)), sf.IsNotNull({0}.Cd_MG_P)))", SourceCS="Cd_MGUbicazione_P == null || Cd_MG_P != null", SourceSQL="([Cd_MGUbicazione_P] IS NULL OR [Cd_MG_P] IS NOT NULL)")]
        public bool ValidateCheck_CK_DORig_MG_MGUbicazione_P(List<String> messages)
        {
            if (Cd_MGUbicazione_P == null || Cd_MG_P != null)
                return true;

            messages.Add("CK_DORig_MG_MGUbicazione_P");
            return false;
        }

        #endregion
        #region CK_DORig_Omaggio

        /// <summary>
        /// Inclusive range: 1, 2 and 3 pass, while 0 or 4 adds the message.
        /// </summary>
        [CheckMethod(Name="CK_DORig_Omaggio", Columns="Omaggio", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.Omaggio, 1), sf.LE({0}.Omaggio, 3)))", SourceCS="Omaggio >= 1 && Omaggio <= 3", SourceSQL="([Omaggio]>=(1) AND [Omaggio]<=(3))")]
        public bool ValidateCheck_CK_DORig_Omaggio(List<String> messages)
        {
            if (Omaggio >= 1 && Omaggio <= 3)
                return true;

            messages.Add("CK_DORig_Omaggio");
            return false;
        }

        #endregion
        #region CK_DORig_ProvvigioneRiga_1

        /// <summary>
        /// The percentage-string test and the comparison are delegated to sf. Per SourceSQL, the
        /// rule requires afn_PercStrValid to return 1.
        /// </summary>
        [CheckMethod(Name="CK_DORig_ProvvigioneRiga_1", Columns="ProvvigioneRiga_1", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.ProvvigioneRiga_1)), true))", SourceCS="(sf.EQ(sf.PercStrValid(ProvvigioneRiga_1), true)).IsNotFalse()", SourceSQL="([dbo].[afn_PercStrValid]([ProvvigioneRiga_1])=(1))")]
        public bool ValidateCheck_CK_DORig_ProvvigioneRiga_1(List<String> messages)
        {
            if (sf.EQ(sf.PercStrValid(ProvvigioneRiga_1), true).IsNotFalse())
                return true;

            messages.Add("CK_DORig_ProvvigioneRiga_1");
            return false;
        }

        #endregion
        #region CK_DORig_ProvvigioneRiga_2

        [CheckMethod(Name="CK_DORig_ProvvigioneRiga_2", Columns="ProvvigioneRiga_2", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.ProvvigioneRiga_2)), true))", SourceCS="(sf.EQ(sf.PercStrValid(ProvvigioneRiga_2), true)).IsNotFalse()", SourceSQL="([dbo].[afn_PercStrValid]([ProvvigioneRiga_2])=(1))")]
        public bool ValidateCheck_CK_DORig_ProvvigioneRiga_2(List<String> messages)
        {
            if (sf.EQ(sf.PercStrValid(ProvvigioneRiga_2), true).IsNotFalse())
                return true;

            messages.Add("CK_DORig_ProvvigioneRiga_2");
            return false;
        }

        #endregion
        #region CK_DORig_QtaEvadibile

        /// <summary>
        /// QtaEvadibile may not exceed Qta in absolute value and must be zero or have Qta's sign.
        /// Null counts as 0.
        /// </summary>
        [CheckMethod(Name="CK_DORig_QtaEvadibile", Columns="Qta,QtaEvadibile", SourceTS="sf.IsNotFalse(sf.AND(sf.LE(Math.abs(({0}.QtaEvadibile ? {0}.QtaEvadibile : 0)), Math.abs({0}.Qta)), (sf.OR(sf.EQ(sf.sign((({0}.QtaEvadibile ? {0}.QtaEvadibile : 0))), 0), sf.EQ(sf.sign((({0}.QtaEvadibile ? {0}.QtaEvadibile : 0))), sf.sign({0}.Qta))))))", SourceCS="Math.Abs((QtaEvadibile ?? 0m)) <= Math.Abs(Qta) && (Math.Sign((QtaEvadibile ?? 0m)) == 0 || Math.Sign((QtaEvadibile ?? 0m)) == Math.Sign(Qta))", SourceSQL="(abs(isnull([QtaEvadibile],(0)))<=abs([Qta]) AND (sign(isnull([QtaEvadibile],(0)))=(0) OR sign(isnull([QtaEvadibile],(0)))=sign([Qta])))")]
        public bool ValidateCheck_CK_DORig_QtaEvadibile(List<String> messages)
        {
            // Example: Qta = -5 and QtaEvadibile = -3 gives 3 <= 5 with equal signs, so it passes.
            // QtaEvadibile = 2 with Qta = -5 fails on sign, and 6 with Qta = 5 fails on size. A
            // null QtaEvadibile always passes, because 0 <= |Qta| and its sign is 0.
            if (Math.Abs(QtaEvadibile ?? 0m) <= Math.Abs(Qta) && (Math.Sign(QtaEvadibile ?? 0m) == 0 || Math.Sign(QtaEvadibile ?? 0m) == Math.Sign(Qta)))
                return true;

            messages.Add("CK_DORig_QtaEvadibile");
            return false;
        }

        #endregion
        #region CK_DORig_Riga

        /// <summary>
        /// Zero is accepted; only negative Riga values fail.
        /// </summary>
        [CheckMethod(Name="CK_DORig_Riga", Columns="Riga", SourceTS="sf.IsNotFalse(sf.GE({0}.Riga, 0))", SourceCS="Riga >= 0", SourceSQL="([Riga]>=(0))")]
        public bool ValidateCheck_CK_DORig_Riga(List<String> messages)
        {
            if (Riga >= 0)
                return true;

            messages.Add("CK_DORig_Riga");
            return false;
        }

        #endregion
        #region CK_DORig_RigaNonVuota

        /// <summary>
        /// A row needs either a Cd_AR or a Descrizione that is not blank after trailing spaces are
        /// trimmed.
        /// </summary>
        [CheckMethod(Name="CK_DORig_RigaNonVuota", Columns="Cd_AR,Descrizione", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNotNull(sf.trimEnd({0}.Cd_AR)), sf.NE((sf.trimEnd({0}.Descrizione) ? sf.trimEnd({0}.Descrizione) : \"\"), \"\")))", SourceCS="Cd_AR != null || (Descrizione ?? String.Empty).TrimEnd() != String.Empty", SourceSQL="([Cd_AR] IS NOT NULL OR isnull([Descrizione],'')<>'')")]
        public bool ValidateCheck_CK_DORig_RigaNonVuota(List<String> messages)
        {
            // Example: Cd_AR = null with Descrizione = "   " trims to the empty string and fails.
            // Descrizione = null is treated as the empty string rather than throwing.
            if (Cd_AR != null || (Descrizione ?? String.Empty).TrimEnd() != String.Empty)
                return true;

            messages.Add("CK_DORig_RigaNonVuota");
            return false;
        }

        #endregion
        #region CK_DoRig_RR_Data

        /// <summary>
        /// The two RR dates must be both null, or both set with RR_DataInizio not after
        /// RR_DataFine. A single set date fails.
        /// </summary>
        [CheckMethod(Name="CK_DoRig_RR_Data", Columns="RR_DataFine,RR_DataInizio", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull({0}.RR_DataInizio), sf.IsNull({0}.RR_DataFine)), sf.AND(sf.AND(sf.IsNotNull({0}.RR_DataInizio), sf.IsNotNull({0}.RR_DataFine)), sf.LE({0}.RR_DataInizio, {0}.RR_DataFine))))", SourceCS="(sf.OR(RR_DataInizio == null && RR_DataFine == null, sf.AND(RR_DataInizio != null && RR_DataFine != null, sf.LE(RR_DataInizio, RR_DataFine)))).IsNotFalse()", SourceSQL="([RR_DataInizio] IS NULL AND [RR_DataFine] IS NULL OR [RR_DataInizio] IS NOT NULL AND [RR_DataFine] IS NOT NULL AND [RR_DataInizio]<=[RR_DataFine])")]
        public bool ValidateCheck_CK_DoRig_RR_Data(List<String> messages)
        {
            // The ordering comparison is combined through sf, and the combined result is passed
            // through IsNotFalse before the branch.
            if (sf.OR(RR_DataInizio == null && RR_DataFine == null, sf.AND(RR_DataInizio != null && RR_DataFine != null, sf.LE(RR_DataInizio, RR_DataFine))).IsNotFalse())
                return true;

            messages.Add("CK_DoRig_RR_Data");
            return false;
        }

        #endregion
        #region CK_DORig_ScontoAddizionale

        /// <summary>
        /// Same percentage-string rule as the ProvvigioneRiga checks, applied to ScontoAddizionale.
        /// </summary>
        [CheckMethod(Name="CK_DORig_ScontoAddizionale", Columns="ScontoAddizionale", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.ScontoAddizionale)), true))", SourceCS="(sf.EQ(sf.PercStrValid(ScontoAddizionale), true)).IsNotFalse()", SourceSQL="([dbo].[afn_PercStrValid]([ScontoAddizionale])=(1))")]
        public bool ValidateCheck_CK_DORig_ScontoAddizionale(List<String> messages)
        {
            if (sf.EQ(sf.PercStrValid(ScontoAddizionale), true).IsNotFalse())
                return true;

            messages.Add("CK_DORig_ScontoAddizionale");
            return false;
        }

        #endregion
        #region CK_DORig_ScontoRiga

        /// <summary>
        /// Same percentage-string rule, applied to ScontoRiga.
        /// </summary>
        [CheckMethod(Name="CK_DORig_ScontoRiga", Columns="ScontoRiga", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.ScontoRiga)), true))", SourceCS="(sf.EQ(sf.PercStrValid(ScontoRiga), true)).IsNotFalse()", SourceSQL="([dbo].[afn_PercStrValid]([ScontoRiga])=(1))")]
        public bool ValidateCheck_CK_DORig_ScontoRiga(List<String> messages)
        {
            if (sf.EQ(sf.PercStrValid(ScontoRiga), true).IsNotFalse())
                return true;

            messages.Add("CK_DORig_ScontoRiga");
            return false;
        }

        #endregion
        #region CK_DoRig_TipoPC

        /// <summary>
        /// Per SourceSQL, TipoPC must equal " ", "P" or "C".
        /// </summary>
        [CheckMethod(Name="CK_DoRig_TipoPC", Columns="TipoPC", SourceTS="sf.IsNotFalse(({0}.TipoPC === \" \" || {0}.TipoPC === \"P\" || {0}.TipoPC === \"C\"))", SourceCS="sf.NnIn(TipoPC, \" \", \"P\", \"C\")", SourceSQL="([TipoPC]=' ' OR [TipoPC]='P' OR [TipoPC]='C')")]
        public bool ValidateCheck_CK_DoRig_TipoPC(List<String> messages)
        {
            if (sf.NnIn(TipoPC, " ", "P", "C"))
                return true;

            messages.Add("CK_DoRig_TipoPC");
            return false;
        }

        #endregion
        #region CK_DORig_TipoRigaRif

        /// <summary>
        /// Per SourceSQL, TipoRigaRif must equal " ", "R" or "r". Both letter cases are listed
        /// explicitly.
        /// </summary>
        [CheckMethod(Name="CK_DORig_TipoRigaRif", Columns="TipoRigaRif", SourceTS="sf.IsNotFalse(({0}.TipoRigaRif === \" \" || {0}.TipoRigaRif === \"R\" || {0}.TipoRigaRif === \"r\"))", SourceCS="sf.NnIn(TipoRigaRif, \" \", \"R\", \"r\")", SourceSQL="([TipoRigaRif]=' ' OR ([TipoRigaRif]='R' OR [TipoRigaRif]='r'))")]
        public bool ValidateCheck_CK_DORig_TipoRigaRif(List<String> messages)
        {
            if (sf.NnIn(TipoRigaRif, " ", "R", "r"))
                return true;

            messages.Add("CK_DORig_TipoRigaRif");
            return false;
        }

        #endregion

    #endregion

    #region SqlIdentity

        /// <summary>
        /// Exposes Id_DORig as the ISqlIdentity value, so reading or assigning this property reads
        /// or assigns Id_DORig itself.
        /// </summary>
        public int SqlIdentityProperty
        {
            get { return Id_DORig; }
            set { Id_DORig = value; }
        }

    #endregion

    #region PK object

        /// <summary>
        /// Rappresentazione IPK di una chiave
        /// </summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// Dominio di appartenenza
            /// </summary>
            public Domain Domain { get { return Domain.ERP; } }

            /// <summary>
            /// First key part. Together with Id_DORig it identifies one row, and every filter below
            /// compares both fields.
            /// </summary>
            public int Id_DOTes;
            public int Id_DORig;

            /// <summary>
            /// Shared by every constructor, so the key fields are set in one place after any array
            /// adjustment.
            /// </summary>
            private void initialize(int Id_DOTes, int Id_DORig)
            {
                this.Id_DOTes = Id_DOTes;
                this.Id_DORig = Id_DORig;
            }

            public PK(int Id_DOTes, int Id_DORig) { initialize(Id_DOTes, Id_DORig); }
            /// <summary>
            /// Accepts either a full two-value key or a single Id_DORig value, which AdjustPK
            /// expands. Values are converted with Convert.ToInt32, so boxed numbers or numeric
            /// strings are accepted.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                // Must run before indexing pk[1], because a one-element array has no second entry
                // until AdjustPK rebuilds it.
                AdjustPK(ref pk, dc);
                initialize(Convert.ToInt32(pk[0]), Convert.ToInt32(pk[1]));
            }
            /// <summary>
            /// Decodes the resource id as two ints in the order Id_DOTes, Id_DORig, which matches
            /// what ToResourceId encodes. It then goes through the array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(int), typeof(int)), dc)
            { }

            /// <summary>
            /// Completes a key given only Id_DORig by looking up its Id_DOTes. Arrays of any other
            /// length are left unchanged.
            /// </summary>
            void AdjustPK(ref object[] pk, DC dc = null)
            {
                if (pk.Length != 1) return;

                // Without dc there is no way to find the missing Id_DOTes, so construction throws
                // instead of building a half-filled key.
                if ((object)dc == null)
                    throw new Exception("DoRig AdjustPK() con solo Id_DORig e senza DC: caso non gestibile!");

                var idDoRig = Convert.ToInt32(pk[0]);
                // FirstOrDefault yields 0 for an int when no row has this Id_DORig, so an unknown
                // id produces the key (0, id) rather than an error.
                var id_DOTes = dc.DORig.Where(r => r.Id_DORig == idDoRig).Select(r => r.Id_DOTes).FirstOrDefault();
                // Replaces the caller's array through ref, in the order Id_DOTes, Id_DORig that
                // the constructor reads.
                pk = new object[] { id_DOTes, idDoRig };
            }

            /// <summary>
            /// Builds a textual filter for both key fields, with each value rendered by ToDLinq.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var r = "Id_DOTes = " + Id_DOTes.ToDLinq() + " && Id_DORig = " + Id_DORig.ToDLinq();

                // A null, empty or whitespace extraFilter returns just the key filter.
                if (extraFilter.IsNullOrWhiteSpace())
                    return r;
                // Puts the key filter and extraFilter each in parentheses joined by &&, so an OR
                // inside extraFilter cannot widen the key match.
                return "({0}) && ({1})".Merge(r, extraFilter);
            }

            /// <summary>
            /// Returns a typed expression equivalent to ToDLinqWhere without an extra filter. The
            /// lambda reads this PK's fields when it is evaluated.
            /// </summary>
            public Expression<Func<DORig, bool>> ToWhere()
            {
                return (e => e.Id_DOTes == Id_DOTes && e.Id_DORig == Id_DORig);
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes Id_DOTes first and Id_DORig second; the ResourceId constructor relies on
                // that order.
                return ResourceId.Encode(Id_DOTes, Id_DORig);
            }

            public override string ToString()
            {
                // Example: Id_DOTes = 10 and Id_DORig = 25 give "10-25".
                return this.Id_DOTes.ToString() + "-" + this.Id_DORig.ToString();
            }
        }

    #endregion

    }

}

/*
 * Runs in code every check constraint declared for RBCausale, adding the name of each failing
 * constraint to a message list and returning false if any fails.
 */
using System;
using System.Collections.Generic;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System.Data.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    // #Validate
    // *************************************************************************
    //  Verifica questa entità e i suoi vincoli di check.
    // *************************************************************************

    public partial class RBCausale
    {
        // #ValidateChecks_All
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced by a fresh one, so each check can add to it without testing
            // for null.
            messages = messages ?? new List<string>();

            bool result1, result = true;

            // Every check runs even after one fails, so all failing names are collected. Example:
            // a new entity with its default CD_RBCausale "  " and Tipo " " fails both checks, adds
            // two names, and returns false.
            result1 = this.ValidateCheck_CK_RBCausale_Cd_RBCausale(messages);
            if (result1 == false)
                result = false;

            result1 = this.ValidateCheck_CK_RBCausale_Tipo(messages);
            if (result1 == false)
                result = false;

            return result;
        }

        // #ValidateCheck
        [CheckMethod(Name = "CK_RBCausale_Cd_RBCausale",
                     SourceCS = @"CD_RBCausale.TrimEnd() != String.Empty",
                     SourceTS = @"sf.IsNotFalse(sf.NE({0}.CD_RBCausale, """"))",
                     SourceSQL = @"([Cd_RBCausale]<>'')",
                     Columns = "CD_RBCausale")]
        public bool ValidateCheck_CK_RBCausale_Cd_RBCausale(List<string> messages)
        {
            // TrimEnd makes a code of spaces only, such as the constructor's default, count as
            // empty, matching SQL Server, which ignores trailing spaces when comparing with ''.
            if (this.CD_RBCausale.TrimEnd() != string.Empty) return true;
            messages.Add("CK_RBCausale_Cd_RBCausale");
            return false;

        }

        [CheckMethod(Name = "CK_RBCausale_Tipo",
                     SourceCS = @"sf.NnIn(Tipo, ""A"", ""B"", ""C"", ""D"", ""0"")",
                     SourceTS = @"sf.IsNotFalse(({0}.Tipo === ""A"" || {0}.Tipo === ""B"" || {0}.Tipo === ""C"" || {0}.Tipo === ""D"" || {0}.Tipo === ""0""))",
                     SourceSQL = @"([Tipo]='A' OR ([Tipo]='B' OR ([Tipo]='C' OR ([Tipo]='D' OR [Tipo]='0'))))",
                     Columns = "Tipo")]
        public bool ValidateCheck_CK_RBCausale_Tipo(List<string> messages)
        {
            // Only "A", "B", "C", "D" or "0" passes, as in SourceSQL; the constructor's default
            // single space fails until Tipo is set.
            if (sf.NnIn(this.Tipo, "A", "B", "C", "D", "0")) return true;
            messages.Add("CK_RBCausale_Tipo");
            return false;

        }
    }
}

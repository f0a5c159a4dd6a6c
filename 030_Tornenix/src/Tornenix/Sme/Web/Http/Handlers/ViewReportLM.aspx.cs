/*
 * Local-mode report page that keeps the base rc: handling and refuses every rs: command by
 * throwing an error that names the offending key.
 */
using System;
using Microsoft.Reporting.WebForms;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.MSRS;

namespace Tornenix.Sme.Web.Http.Handlers
{
    public class ViewReportLM : ViewReport
    {
        #region extra rc: and rs: commands in QueryString: generic/unsupported

        internal override void ProcessRsCommands(ReportViewer reportViewer, string pName, string pValue)
        { throw new Exception("Non sono ammessi comandi 'rs:' per i report in local-mode ({0}).".Merge(pName)); }
        
        #endregion
    }
}

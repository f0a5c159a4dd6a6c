/*
 * Returns the extra-info field definitions from DoTesExtraInfoEx, ordered by an XML sequence list
 * stored in one ConfigData row. The XML is read first and parsed into code/sequenza pairs. The
 * fields are projected with a sequenza of 0. When the XML exists, they are matched to it in memory
 * and sorted. Without it, the query goes back with every sequenza at 0 and no explicit ordering.
 */
using Tornenix;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Xml.Linq;
using Tornenix.ERP.DBM;
using System.Data.Linq.SqlClient;

namespace Tornenix.ERP.SCR.CrudDOTes
{
    public partial class CrudDOTesController : Tornenix.Web.WebApi.ApiControllerBase
    {
        [SmartRwRoute]
        public IHttpActionResult GetDoTesExtraInfo()
        {
            // FirstOrDefault yields null when no ConfigData row has this key, which skips all the
            // sequencing below.
            var xml = DC.Current.ExecuteQuery<String>("Select DataXML From dbo.ConfigData Where Ud_ConfigData = 'B6E1E9A7-D404-46F5-B89C-88C1A1222347'").FirstOrDefault();
            List<XmlExtraInfoSequence> xmlExtraInfoSequence = null;
            if (xml != null)
            {
                // Spaces are stripped from extrainfo so that a code such as "A B" still matches a
                // field code "AB". A row missing the sequenza attribute gets -1, so it sorts ahead
                // of rows with non-negative values.
                xmlExtraInfoSequence = XElement.Parse(xml).Elements("row").Select(row => new XmlExtraInfoSequence()
                {
                    Extrainfo = row.AttributeValueOrDefault("extrainfo", "").Replace(" ", String.Empty),
                    Sequenza = row.AttributeValueOrDefault("sequenza", -1)
                }).ToList();
            }
            // This projection stays a deferred query. Each later proj.ToList() runs it against the
            // database again.
            var proj = from ExtraInfos in DC.Current.DoTesExtraInfoEx
                       select new
                       {
                           ExtraInfos.Cd_DoTesExtraInfo,
                           ExtraInfos.ColLength,
                           ExtraInfos.ColPrec,
                           ExtraInfos.ColScale,
                           ExtraInfos.Descrizione,
                           ExtraInfos.DescrizioneLunga,
                           ExtraInfos.IsRequired,
                           ExtraInfos.MaxValue_D,
                           ExtraInfos.MinValue_D,
                           ExtraInfos.MaxValue_N,
                           ExtraInfos.MinValue_N,
                           ExtraInfos.SqlCommand,
                           ExtraInfos.TypeName,
                           ExtraInfos.TypeNameEx,
                           ExtraInfos.Valori,
                           sequenza = 0
                       };
            if (xmlExtraInfoSequence != null)
            {
                // The in-memory inner join keeps only fields with an XML row. An XML row naming no
                // field is dropped. A code listed twice in the XML yields that field twice, once
                // per sequenza.
                var proj1 = from o in (from ExtraInfos in proj.ToList()
                                       join cfstat in xmlExtraInfoSequence on ExtraInfos.Cd_DoTesExtraInfo equals cfstat.Extrainfo
                                       select new
                                       {
                                           ExtraInfos.Cd_DoTesExtraInfo,
                                           ExtraInfos.ColLength,
                                           ExtraInfos.ColPrec,
                                           ExtraInfos.ColScale,
                                           ExtraInfos.Descrizione,
                                           ExtraInfos.DescrizioneLunga,
                                           ExtraInfos.IsRequired,
                                           ExtraInfos.MaxValue_D,
                                           ExtraInfos.MinValue_D,
                                           ExtraInfos.MaxValue_N,
                                           ExtraInfos.MinValue_N,
                                           ExtraInfos.SqlCommand,
                                           ExtraInfos.TypeName,
                                           ExtraInfos.TypeNameEx,
                                           ExtraInfos.Valori,
                                           sequenza = cfstat.Sequenza
                                       })
                            orderby o.sequenza
                            select o;
                // When every field has a matching XML row, only the joined rows
                // are returned, ordered by their configured sequenza.
                if (proj.ToList().All(e => xmlExtraInfoSequence.Any(x => x.Extrainfo == e.Cd_DoTesExtraInfo)))
                {
                    // AsQueryable lets the in-memory result be assigned back to proj, which is
                    // typed as a queryable of the same anonymous type.
                    proj = proj1.AsQueryable();
                }
                else
                {
                    // The fields with no XML row get sequenza 1000, so they sort after configured
                    // fields whose sequenza is below 1000.
                    var proj2 = from newExtraInfo in (from ExtraInfos in proj.ToList()
                                                      where !(from o in xmlExtraInfoSequence select o.Extrainfo).Contains(ExtraInfos.Cd_DoTesExtraInfo)
                                                      select new {
                                                          ExtraInfos.Cd_DoTesExtraInfo,
                                                          ExtraInfos.ColLength,
                                                          ExtraInfos.ColPrec,
                                                          ExtraInfos.ColScale,
                                                          ExtraInfos.Descrizione,
                                                          ExtraInfos.DescrizioneLunga,
                                                          ExtraInfos.IsRequired,
                                                          ExtraInfos.MaxValue_D,
                                                          ExtraInfos.MinValue_D,
                                                          ExtraInfos.MaxValue_N,
                                                          ExtraInfos.MinValue_N,
                                                          ExtraInfos.SqlCommand,
                                                          ExtraInfos.TypeName,
                                                          ExtraInfos.TypeNameEx,
                                                          ExtraInfos.Valori,
                                                          sequenza = 1000
                                                      })
                                orderby newExtraInfo.sequenza
                                select newExtraInfo;

                    // Example: fields A, B and C, with XML rows A=5 and B=2. proj1 gives B(2),
                    // A(5) and proj2 gives C(1000), so the result is B, A, C. An XML sequenza
                    // above 1000 would place that field after the unconfigured ones.
                    proj = (from o in proj1.Concat(proj2) orderby o.sequenza select o).AsQueryable();

                }
            }
            // Ok serializes proj, including the sequenza column, in whichever of the three shapes
            // was chosen above.
            return Ok(proj);
        }
    }
}

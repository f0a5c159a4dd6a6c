using System.Linq;
using Microsoft.ReportingServices.ReportingService2010;

namespace Vallarex.Calbenix.Dranotra.MSRS {
    /// <summary>
    /// The roles that every report server defines for its catalog.
    /// </summary>
    public enum PredefinedReportingServiceRoles {
        ContentManager,
        PublisherReportBuilderReportCreator,
        ReportsOnlyBrowser
    }

    /// <summary>
    /// Client of the report server's management service (ReportingService2010).
    /// </summary>
    public class RSClient : ReportingService2010 {
        private static readonly string[] _roleNames = { "Content Manager", "Publisher", "Browser" };

        /// <summary>
        /// The server's catalog role of that kind.
        /// </summary>
        public Role GetCatalogRole(PredefinedReportingServiceRoles role) {
            return ListRoles("Catalog", null).First(r => r.Name == _roleNames[(int)role]);
        }

        /// <summary>
        /// The items of one type ("Report", "Folder", "DataSource") in a folder, with recursive in its subfolders too.
        /// </summary>
        public CatalogItem[] ListChildren(string itemPath, bool recursive, string typeName) {
            return ListChildren(itemPath, recursive).Where(i => i.TypeName == typeName).ToArray();
        }
    }
}

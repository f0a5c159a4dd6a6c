/*
 * Keeps a local folder of RDL files and one company's area of a Reporting Services catalog in
 * step. It derives all remote folders from RemotePath and Company, and recomputes them whenever
 * either one changes. Downloads list the company folder recursively and write each report under
 * LocalDirectory at the same relative path. Uploads walk the .rdl files, create any missing parent
 * folders and rebind the ADB, ADW and PDB datasources. Guid and Description properties round-trip
 * through _properties.xml files, and CreateDranotraGuids must run before they are exported.
 * Callers can change or cancel transfers through the report events, and they receive progress text
 * through LogMessage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Principal;
using System.Xml.Serialization;
using Microsoft.ReportingServices.ReportingService2010;
using Vallarex.Calbenix;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools
{
    public class DranotraMSRSManager  
    {
        public const string RDL_FILE_FILTER = "*.rdl";
        public const string DATASOURCE_RELATIVE_FOLDER_NAME = "Origini Dati";
        public const string COMPANY_PREFIX = "";
        public const string BACKUP_RELATIVE_FOLDER_NAME = "_backup";
        public const string DRANOTRA_GUID_NAME = "DranotraGuid";
        public const string FILE_PROPERTY_POSTFIX = "_properties";

        /// <summary>
        /// 180 * 1000 = 180000, in the same unit as Client.Timeout. It is used only while
        /// TestConnection runs.
        /// </summary>
        public const int TEST_CONNECTION_TIMEOUT = 180*1000;

        public DranotraMSRSManager()
        {
            // Field initializers have already run at this point, so the derived folders start from
            // the base folder and the company name Demo.
            FixPaths();
        }

        #region Properties

        public event EventHandler<ReportEventsArgs> ReportDownloaded;
        public event EventHandler<ReportEventsArgs> BeforeReportUpload;
        public event EventHandler<ReportEventsArgs> ReportUploaded;
        public event EventHandler RemotePathChanged;

        private RSClient _client = new RSClient();


        private string _url = string.Empty;
        private string _localDirectory = Environment.CurrentDirectory;
        private string _datasource = "(local)";
        private string _company = "Demo";

        /// <summary>
        /// DRANOTRA_BASE_FOLDER is static, so it is initialized before this instance field even though
        /// it is declared later.
        /// </summary>
        private ReportFolder _remotePath = DRANOTRA_BASE_FOLDER;
        /// <summary>
        /// The four derived folders below are written only by FixPaths, so they stay consistent
        /// with RemotePath and Company.
        /// </summary>
        private ReportFolder _datasourcePath;
        private ReportFolder _companyDatasourcePath;
        private ReportFolder _companyPath;
        private ReportFolder _backupPath;

        public static ReportFolder DRANOTRA_BASE_FOLDER = new ReportFolder(@"/Dranotra Evolution");

        public string ReportServerUrl
        {
            get { return _url; }
            set
            {
                _url = value;
                // The endpoint name is appended straight to the value, so the URL should be the
                // server's base address with no trailing slash.
                Client.Url = ReportServerUrl + @"/reportservice2010.asmx";
            }
        }
        public ReportFolder RemotePath
        {
            get { return _remotePath; }
            set {
                _remotePath = value;
                // The derived paths are rebuilt before the event is raised, so RemotePathChanged
                // handlers already see the new company, datasource and backup folders.
                FixPaths();
                OnRemotePathChanged();
            }
        }
        public ReportFolder DatasourcePath
        {
            get { return _datasourcePath; }
        }
        public ReportFolder CompanyPath
        {
            get { return _companyPath; }
        }
        public ReportFolder CompanyDatasourcePath
        {
            get { return _companyDatasourcePath;}
        }
        public ReportFolder BackupPath
        {
            get { return _backupPath; }
        }
        public string LocalDirectory
        {
            get { return _localDirectory; }
            set { _localDirectory = value; }
        }
        public string Datasource
        {
            get { return _datasource; }
            set { _datasource = value; }
        }
        public string Company
        {
            get { return _company; }
            set
            {
                // A null or empty name is rejected here, so Company is never null once it has been
                // set.
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("Specificare un nome di ditta valido");
                _company = value;
                // The setter rebuilds the derived paths but raises no RemotePathChanged, so
                // listeners are not told about a company switch.
                FixPaths();
            }
        }
        public string MachineName { get; set; }

        public bool EmbeddedDatasources{ get; set; }

        #endregion

        #region Methods

        public bool TestConnection()
        {
            bool result = true;

            // The current timeout is saved here so the long test timeout applies to this single
            // probe call only.
            int timeout = Client.Timeout;
            OnLogMessage(LogLevelEnum.Info, "Connessione al report server in corso...");
            try
            {
                Client.Timeout = TEST_CONNECTION_TIMEOUT;
                // A non-recursive listing of the catalog root is a cheap call that still fails on
                // a bad URL, a network problem or missing rights.
                Client.ListChildren("/", false);
                OnLogMessage(LogLevelEnum.Info, "Connessione al report server riuscita");
                result = true;
            }
            catch (Exception exc)
            {
                OnLogMessage(LogLevelEnum.Info, "Connessione al report server fallita.");
                OnLogMessage(LogLevelEnum.Error, "Errore di connessione al report server: {0}",
                             exc.Message);
                result = false;
            }

            // The catch takes every exception, so the original timeout is restored after both
            // success and failure.
            Client.Timeout = timeout;

            return result;
        }

        public void CreateAndClenLocalDirectory()
        {
            // The directory is deleted recursively, together with all of its contents. The
            // property export opens its files with CreateNew and fails if a file already exists,
            // so this clean start matters.
            if(Directory.Exists(LocalDirectory))
                Directory.Delete(LocalDirectory, true);
            Directory.CreateDirectory(LocalDirectory);
        }

        public void DownloadReports()
        {
            // GetCompanyItems lists the company folder recursively, so reports in subfolders are
            // included.
            CatalogItem[] items = GetCompanyItems("Report");
            ReportEventsArgs eventArgs;
            int index = 0;

            OnLogMessage(LogLevelEnum.Info, "Download dei reports ({0}) in corso", items.Length);
            foreach(CatalogItem item in items)
            {
                try
                {
                    byte[] data = Client.GetItemDefinition(item.Path);
                    // The progress index grows only after a report has been fetched successfully,
                    // so the first event carries index 0.
                    eventArgs = new ReportEventsArgs(item, data, new ProgressStatus(index++, items.Length));

                    // Every listed path starts with the company folder path, so cutting that
                    // prefix off leaves the path relative to the company. For example, a report at
                    // the company path followed by /Vendite/Fatture becomes /Vendite/Fatture under
                    // LocalDirectory.
                    ReportItem report = new ReportItem(item.Path.Substring(CompanyPath.FullPath.Length), LocalDirectory);

                    OnReportDownloaded(eventArgs);
                    // The data is read from the event args after the handler has run, so a handler
                    // can replace the bytes before they are saved. The report is written even when
                    // the handler cancels.
                    report.Save(eventArgs.ReportData);

                    if (eventArgs.Cancel)
                    {
                        OnLogMessage(LogLevelEnum.Warning, "Download dei report interrotto");
                        break;
                    }
                }
                catch (Exception exc)
                {
                    // Any failure stops the whole download. The new exception names the item and
                    // keeps the server error as its inner exception.
                    throw new Exception("Errore in download del report {0}.\nReport Server Exception: {1}".Merge(item.Path, exc.Message), exc);
                }
            }

            OnLogMessage(LogLevelEnum.Info, "Download dei report completato");
        }

        public void CreateMainFolders()
        {
            if(!FolderExists(RemotePath))
                Client.CreateFolder(RemotePath.Name, RemotePath.Parent, new Property[0]);
            // The policies are reapplied on every call, even when the base folder already exists.
            CreateDranotraPolicies();
        }
        public void CreateCompanyFolders()
        {
            if (!FolderExists(CompanyPath))
                Client.CreateFolder(CompanyPath.Name, CompanyPath.Parent, new Property[0]);
            if(!FolderExists(CompanyDatasourcePath))
                Client.CreateFolder(CompanyDatasourcePath.Name, CompanyDatasourcePath.Parent, new Property[0]);
        }
        public void CreateCompanyDatasources()
        {
            // The datasources are marked hidden so they do not show up when users browse the
            // folder.
            Property[] defProperties = new Property[2]
                                           {
                                               new Property() { Name="Hidden", Value="True"},
                                               new Property() { Name = "HiddenDefined", Value="True"}
                                           };

            // The overwrite flag is true, so each call replaces existing datasources. With the
            // defaults Datasource (local) and Company Demo, ADB gets the connection string Data
            // Source=(local); Initial Catalog=ADB_Demo; Integrated Security=SSPI;
            Client.CreateDataSource("ADB", CompanyDatasourcePath.FullPath, true, CreateDatasourceDefinition("ADB"), defProperties);
            Client.CreateDataSource("ADW", CompanyDatasourcePath.FullPath, true, CreateDatasourceDefinition("ADW"), defProperties);
            Client.CreateDataSource("PDB", CompanyDatasourcePath.FullPath, true, CreateDatasourceDefinition("PDB"), defProperties);
        }

        public void UploadReports()
        {
            // Files from all subdirectories are included, and their paths relative to
            // LocalDirectory become subfolders of the company folder.
            FileInfo[] files = GetFiles(new DirectoryInfo(LocalDirectory), RDL_FILE_FILTER, true);
            UploadReports(files, LocalDirectory);       
        }
        public void UploadReports(FileInfo[] filesInfo, string baseDirectory)
        {
            ReportEventsArgs eventArgs;
            int index = 0;

            OnLogMessage(LogLevelEnum.Info, "Upload dei reports ({0}) in corso", filesInfo.Length);
            foreach(FileInfo fi in filesInfo)
            {
                ReportItem item = new ReportItem(fi.FullName, baseDirectory, CompanyPath);

                // No catalog item exists yet, so the before-upload event gets a null item and only
                // the file bytes. A handler may replace those bytes or cancel the run.
                eventArgs = new ReportEventsArgs(null, item.Data, new ProgressStatus(index, filesInfo.Length));
                OnBeforeReportUpload(eventArgs);

                if(eventArgs.Cancel)
                {
                    OnLogMessage(LogLevelEnum.Warning, "Upload dei reports interrotto");
                    break;
                }

                item.Data = eventArgs.ReportData;

                // Both events for one file carry the same index, and it is incremented only here.
                // An exception from UploadReport ends the loop, so later files are not uploaded.
                eventArgs = new ReportEventsArgs(UploadReport(item), item.Data, new ProgressStatus(index++, filesInfo.Length));
                OnReportUploaded(eventArgs);

                if (eventArgs.Cancel)
                {
                    OnLogMessage(LogLevelEnum.Warning, "Upload dei reports interrotto");
                    break;
                }
            }

            OnLogMessage(LogLevelEnum.Info, "Upload dei reports completato");
        }
        public CatalogItem UploadReport(ReportItem item)
        {
            Warning[] warnings = null;

            try
            {
                // Another type of item sitting at the report's path is deleted first, because an
                // overwrite only replaces an item of the same type.
                CheckOverwrite(item.FullPath, "Report");

                // The full chain of parent folders must exist before CreateCatalogItem is called.
                CreateCompanySubFolder(item.Folder);

                CatalogItem reportItem = Client.CreateCatalogItem("Report", item.Name, item.Folder.ToString(), true, item.Data, new Property[0], out warnings);

                // Server warnings are logged one by one and do not stop the upload.
                if (warnings != null && warnings.Length > 0)
                {
                    foreach (Warning warning in warnings)
                    {
                        OnLogMessage(LogLevelEnum.Warning, "Upload report {0} warning: {1}", item.FullPath, warning.Message);
                    }
                }

                // The datasources are rebound after every upload, so the report's ADB, ADW and PDB
                // sources point at this company whatever they held in the file.
                RefreshReportDatasources(item.FullPath);

                return reportItem;
            }
            catch (Exception exc)
            {
                throw new Exception("Errore in upload del report {0}.\nReport Server Exception: {1}".Merge(item.FullPath, exc.Message), exc);
            }
        }

        public void CreateDranotraGuids()
        {
            Property guidProp = new Property()
                                    {
                                        Name = DRANOTRA_GUID_NAME,
                                        Value = ""
                                    };

            // A null type name makes GetCompanyItems return every item under the company folder:
            // folders, reports, datasources and so on.
            foreach (CatalogItem cat in GetCompanyItems(null))
            {
                try
                {
                    // A one-element result is treated as the item already having a guid. That item
                    // is skipped, so existing guids survive repeated runs and only new items get
                    // one.
                    if (Client.GetProperties(cat.Path, new Property[] {guidProp}).Length == 1)
                    {
                        continue;
                    }

                    // The same Property instance is reused for each item, with its value
                    // overwritten just before it is sent.
                    guidProp.Value = Guid.NewGuid().ToString();
                    Client.SetProperties(cat.Path, new Property[] {guidProp});
                    OnLogMessage(LogLevelEnum.Info, "Creato guid per nuovo elemento {0}", cat.Path);
                }
                catch (Exception exc)
                {
                    throw new Exception("Errore in creazione del guid dranotra per l'elemento {0}.\nReport Server Exception: {1}".Merge(cat.Path, exc.Message), exc);
                }
            }
        }
        public void DownloadItemsProperties()
        {
            // Folders are exported before reports. Each item goes through DownloadItemProperties,
            // which fails on any item without a guid.
            foreach(CatalogItem cat in GetCompanyItems("Folder"))
            {
                DownloadItemProperties(cat);
            }
            foreach (CatalogItem cat in GetCompanyItems("Report"))
            {
                DownloadItemProperties(cat);
            }
        }
        public void LoadDranotraProperties()
        {
            const string postFix = FILE_PROPERTY_POSTFIX + ".xml";
            // The search is recursive and matches both kinds of exported file: a folder's own
            // _properties.xml and a report's Name_properties.xml.
            FileInfo[] files = GetFiles(new DirectoryInfo(LocalDirectory), "*" + postFix, true);
            Property[] properties = null;

            OnLogMessage(LogLevelEnum.Info, "Caricamento proprieta' custom di Dranotra per {0} elementi in corso...", files.Length);

            foreach(FileInfo file in files)
            {
                using(FileStream fs = new FileStream(file.FullName, FileMode.Open))
                {
                    properties = (Property[]) new XmlSerializer(typeof (Property[])).Deserialize(fs);
                }

                // An exact match on the bare suffix means the file belongs to the folder it sits
                // in, not to a report.
                bool forFolder = file.Name.Equals(postFix);

                string itemPath;

                if (forFolder)
                {
                    // The placeholder report path is used only so that ReportItem works out the
                    // enclosing folder. For example, Vendite/_properties.xml becomes
                    // Vendite/dummy.rdl, whose folder is Vendite.
                    itemPath = Path.Combine(file.DirectoryName, "dummy.rdl");
                }
                else
                {
                    // The suffix is swapped for the report extension. For example,
                    // Vendite/Fatture_properties.xml becomes Vendite/Fatture.rdl, so the target is
                    // the report that was exported from that name.
                    itemPath = file.FullName.Substring(0, file.FullName.Length - postFix.Length) + ".rdl";
                }

                ReportItem item = new ReportItem(itemPath, LocalDirectory, CompanyPath);


                if (forFolder)
                {
                    Client.SetProperties(item.Folder.FullPath, properties);    
                }
                else
                {
                    Client.SetProperties(item.FullPath, properties);
                    // Report parameters are adjusted only for reports; folders have none.
                    FixReportParameters(item.FullPath);
                }
            }

            OnLogMessage(LogLevelEnum.Info, "Caricamento proprieta' custom di Dranotra completato");
        }

        public void BackupCustomReports()
        {
            if(!FolderExists(CompanyPath))
                return;

            OnLogMessage(new LogMessageEventArgs(LogLevelEnum.Info, "Backup dei report custom in corso"));

            if(!FolderExists(BackupPath))
                Client.CreateFolder(BackupPath.Name, BackupPath.Parent, new Property[0]);

            var customItems = Client.ListChildren(CompanyPath.FullPath, true).Where(item => item.Name.StartsWith("x", StringComparison.InvariantCultureIgnoreCase)).ToArray();

            OnLogMessage(new LogMessageEventArgs(LogLevelEnum.Info, "Backup dei report custom completato"));
        }
        public void RestoreCustomReports()
        {
            if (FolderExists(BackupPath))
                Client.DeleteItem(BackupPath.FullPath);
            OnLogMessage(new LogMessageEventArgs(LogLevelEnum.Info, "Ripristino dei report custom completato"));
        }

        #endregion

        #region Helper methods

        protected void FixReportParameters(string itemPath)
        {

            var pars = Client.GetItemParameters(itemPath, null, false, null, null);
            // The name match is exact and case-sensitive. Every other parameter is sent back
            // unchanged.
            foreach (var itemParameter in pars.Where(itemParameter => itemParameter.Name.Equals("User")))
            {
                itemParameter.PromptUser = true;
                itemParameter.Prompt = string.Empty;
            }

            // The whole parameter array is written back, including the entries that were not
            // changed.
            Client.SetItemParameters(itemPath, pars);
        }
        protected void CreateCompanySubFolder(ReportFolder folder)
        {
            // The recursion stops at the first folder that exists. FolderExists reports the root
            // as existing, so it ends there at the latest.
            if (FolderExists(folder)) return;

            ReportFolder rootParent = new ReportFolder(folder.Parent);
            // Ancestors are created from the top down. For example, with only the company folder
            // present, asking for company/A/B first recurses for company/A, which creates A, and
            // then creates B.
            if(!FolderExists(rootParent))
                CreateCompanySubFolder(rootParent);

            CheckOverwrite(folder.FullPath, "Folder");
            Client.CreateFolder(folder.Name, folder.Parent, new Property[0]);

        }
        protected void CheckOverwrite(string itemPath, string itemType)
        {
            try
            {
                string existingType = Client.GetItemType(itemPath);
                // A missing item (type Unknown) or an item of the same type is left in place, so
                // the caller can create or overwrite it.
                if (existingType.Equals("Unknown") || existingType.Equals(itemType))
                    return;

                Client.DeleteItem(itemPath);
            }
            catch (Exception exc)
            {
                // Failures are only logged. The caller's create call then meets whatever still
                // occupies the path.
                OnLogMessage(LogLevelEnum.Warning, "Error di controllo sovrascrittura {0}", exc.Message);
            }
        }
        protected void DownloadItemProperties(CatalogItem item)
        {
            Property guid = new Property()
                                {
                                    Name = DRANOTRA_GUID_NAME,
                                    Value = ""
                                };

            Property description = new Property()
                                       {
                                           Name = "Description", 
                                           Value = ""
                                       };

            // Only the guid and Description are requested, and those are the only properties
            // written to the export file.
            Property[] props = Client.GetProperties(item.Path, new Property[] { guid, description });

            // Export requires the guid property on every item. Run CreateDranotraGuids first, or this
            // throws on the first item without one.
            if (props.Where(property => property.Name.Equals(DRANOTRA_GUID_NAME)).Count() != 1)
                throw new Exception(string.Format("L'elemento {0} non ha le proprietà dranotra impostate.", item.Path));


            // The same prefix cut as in DownloadReports gives a path relative to the company
            // folder.
            string itemPath = item.Path.Substring(CompanyPath.FullPath.Length);
            // Folder properties go inside the folder as "_properties". Report properties go next
            // to the report with the "_properties" suffix. LoadDranotraProperties relies on both of
            // these names.
            if (item.TypeName.Equals("Folder")) itemPath += "/_properties";
            else itemPath += FILE_PROPERTY_POSTFIX;
            ReportItem reportItem = new ReportItem(itemPath, LocalDirectory, "xml");
            // CreateNew throws if the file already exists, so every item needs a fresh file. This
            // is why the export expects a cleaned local directory.
            using(FileStream fs = new FileStream(reportItem.Filename, FileMode.CreateNew))
            {
                new XmlSerializer(typeof (Property[])).Serialize(fs, props);
            }
        }
        /// <summary>
        /// A custom item is one whose name begins with x, in upper or lower case, and whose type
        /// name matches exactly. The search covers the whole company folder.
        /// </summary>
        protected CatalogItem[] GetCustomItems(string typeName)
        {
            return Client.ListChildren(CompanyPath.FullPath, true).Where(
                item => item.TypeName.Equals(typeName) && item.Name.StartsWith("x", StringComparison.InvariantCultureIgnoreCase)
                ).ToArray();
        }
        protected void MoveCustomItems(CatalogItem[] customItems)
        {
            foreach(CatalogItem item in customItems)
            {
                ReportFolder backupFolder;
                ReportItem reportItem = new ReportItem(item.Path, LocalDirectory);
                // Backed-up items are grouped by the guid of their parent folder, so items from
                // different folders stay apart inside the backup area.
                string guid = GetFolderGuid(reportItem.Folder.FullPath);
                if(string.IsNullOrEmpty(guid))
                {
                    backupFolder = BackupPath;
                    OnLogMessage(LogLevelEnum.Warning, "Il guid non è impostato per il percorso {0} del report personalizzato.",
                                reportItem.Folder.FullPath);
                }
                else
                {
                    // When the guid is present, each parent folder gets its own subfolder of
                    // BackupPath named after that guid, created the first time it is needed.
                    backupFolder = BackupPath + guid;
                    if(!FolderExists(backupFolder))
                        Client.CreateFolder(backupFolder.Name, backupFolder.Parent, new Property[0]);
                }

                // The item keeps its name in its new location. An item whose folder has no guid
                // goes straight into BackupPath.
                Client.MoveItem(item.Path, backupFolder.FullPath + "/" + item.Name);
            }
        }
        protected string GetFolderGuid(string folderPath)
        {
            Property guid = new Property()
            {
                Name = DRANOTRA_GUID_NAME,
                Value = ""
            };

            Property[] props = Client.GetProperties(folderPath, new Property[] { guid });
            // A null or empty result gives an empty string, which MoveCustomItems treats as no
            // guid.
            if (props == null || props.Length == 0)
                return string.Empty;

            return props[0].Value;
        }
        protected CatalogItem[] GetCompanyItems(string typeName)
        {
            CatalogItem[] items = Client.ListChildren(CompanyPath.FullPath, true);
            // With a null or empty type the unfiltered recursive listing is returned. Otherwise
            // the type name must match exactly.
            if (string.IsNullOrEmpty(typeName)) return items;

            return items.Where(item => item.TypeName.Equals(typeName)).ToArray();
        }

        protected void CreateDranotraPolicies()
        {
            Role[] adminRole = new Role[] { Client.GetCatalogRole(PredefinedReportingServiceRoles.ContentManager) };
            Role[] powerUserRole = new Role[] {Client.GetCatalogRole(PredefinedReportingServiceRoles.PublisherReportBuilderReportCreator)};
            Role[] readerRole = new Role[] {Client.GetCatalogRole(PredefinedReportingServiceRoles.PublisherReportBuilderReportCreator), Client.GetCatalogRole(PredefinedReportingServiceRoles.ReportsOnlyBrowser)};
            OnLogMessage(LogLevelEnum.Info, "Creazione delle policy di Dranotra");

            // These group accounts are looked up as local groups on MachineName, and any policy
            // naming one of them is removed from the base folder.
            DeletePolicies(RemotePath.FullPath, 
              new string[]
                  {
                      MachineName + @"\" + "Dranotra_Readers",
                      MachineName + @"\" + "Dranotra_Users",
                      MachineName + @"\" + "Dranotra_PowerUsers",
                      MachineName + @"\" + "Dranotra_Admins"
                  });

            // Network Service gets the publisher and report builder role on the base folder.
            // Overwrite is true, so any earlier policy for that account is replaced.
            CreatePolicies(RemotePath.FullPath, GetNetworkServiceLocalizedAccountName(), powerUserRole, true);
        }
        protected void CreatePolicies(string itemPath, string account, Role[] roles, bool overwrite = false)
        {
            bool inheriting;
            Policy newPolicy = new Policy() { GroupUserName = account, Roles = roles };
            // The policies are read from the item itself. SetPolicies below replaces the whole
            // set, so every policy that is kept has to be copied over.
            Policy[] policies = Client.GetPolicies(itemPath, out inheriting);

            // Without overwrite, one existing policy for the account is enough to leave the item
            // untouched.
            if (!overwrite && policies.Any(policy => SameAccount(policy, account)))
            {
                OnLogMessage(LogLevelEnum.Info, "Sono già presenti delle policy per l'account '{0}', queste policy non verranno sovrascritte", account);
                return;
            }

            List<Policy> newPolicies = new List<Policy>();
            // The other accounts' policies are kept and this account's old entry is dropped, so
            // the account ends up with exactly one policy holding the given roles.
            newPolicies.AddRange(policies.Where(policy => !SameAccount(policy, account)));
            newPolicies.Add(newPolicy);
            Client.SetPolicies(itemPath, newPolicies.ToArray());

            OnLogMessage(LogLevelEnum.Info, "Creazione policy per l'account '{0}' completata", account);
        }
        protected void DeletePolicies(string itemPath, string[] accounts)
        {
            bool inheriting;

            List<Policy> policies = Client.GetPolicies(itemPath, out inheriting).ToList();
            // Account names here are compared case-insensitively using the invariant culture.
            List<Policy> deletedPolicies = policies.Where(policy => accounts.Any(
                    account => policy.GroupUserName.Equals(account, StringComparison.InvariantCultureIgnoreCase)
                )).ToList();

            // No matching policy means no server write at all.
            if (deletedPolicies.Count() <= 0)
                return;

            OnLogMessage(LogLevelEnum.Warning, "Rimozione delle seguenti policy per l'elemento '{0}': {1}", 
                itemPath,
                string.Join(",", deletedPolicies.Select(item => item.GroupUserName))
                );

            foreach (Policy p in deletedPolicies)
                policies.Remove(p);

            // The remaining policies are written back as the item's complete policy list.
            Client.SetPolicies(itemPath, policies.ToArray());
        }

        private static bool SameAccount(Policy policy, string account)
        {
            // The case-insensitive comparison uses the current culture.
            return policy.GroupUserName.Equals(account, StringComparison.CurrentCultureIgnoreCase);
        }
        protected static string GetNetworkServiceLocalizedAccountName()
        {
            // Starting from the well-known SID gives the account name in the operating system's
            // own language instead of a fixed English name.
            var sid = new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null);
            var acc = (NTAccount)sid.Translate(typeof(NTAccount));
            return acc.Value;
        }

        protected DataSourceDefinition CreateDatasourceDefinition(string catalogPrefix, bool asExpression = false)
        {
            DataSourceDefinition dsd = new DataSourceDefinition();

            // Spaces are removed before the test, so a name such as A DB also counts as ADB. In
            // this branch the connection string is an expression: it starts with = and refers to
            // Code.Dranotra.ConnectionStrings.ADB, for example.
            if(asExpression && catalogPrefix.Replace(" ", "").IsIn("ADB", "ADW", "PDB"))
            {
                dsd.ConnectString = @"=Code.Dranotra.ConnectionStrings." + catalogPrefix.Replace(" ", "");
            }
            else
            {
                // The underscore is added only once, so ADB and ADB_ both give the catalog ADB_
                // followed by the company name.
                if (!catalogPrefix.EndsWith("_"))
                {
                    catalogPrefix += "_";
                }
                dsd.ConnectString = @"Data Source=" + Datasource + "; Initial Catalog=" + catalogPrefix + Company + "; Integrated Security=SSPI;";
            }

            // Integrated retrieval together with SSPI in the connection string means the
            // connection runs under the caller's Windows identity, with no stored credentials.
            dsd.CredentialRetrieval = CredentialRetrievalEnum.Integrated;
            dsd.Enabled = true;
            dsd.EnabledSpecified = true;
            dsd.Extension = "SQL";
            dsd.ImpersonateUserSpecified = false;
            dsd.Prompt = null;
            dsd.WindowsCredentials = false;

            return dsd;
        }
        protected void RefreshReportDatasources(string itemPath)
        {
            DataSource[] sources = Client.GetItemDataSources(itemPath);
            // Only sources named ADB, ADW or PDB are replaced. All the others are sent back as
            // they were.
            foreach (DataSource source in sources.Where(source => source.Name.IsIn("ADB", "ADW", "PDB")))
            {
                // EmbeddedDatasources chooses how each source is replaced: a connection definition
                // stored inside the report, or a reference to the shared datasource of the same
                // name in the company datasource folder.
                if (EmbeddedDatasources)
                {
                    source.Item = CreateDatasourceDefinition(source.Name);
                }
                else
                {
                    source.Item = CreateDataSourceReference(source.Name);
                }
            }

            Client.SetItemDataSources(itemPath, sources);
        }
        protected DataSourceReference CreateDataSourceReference(string name)
        {
            return new DataSourceReference
            {
                Reference = CompanyDatasourcePath.FullPath + "/" + name
            };
        }

        #endregion

        #region Protected methods

        protected virtual void OnReportDownloaded(ReportEventsArgs args)
        {
            if (ReportDownloaded != null)
                ReportDownloaded(this, args);

        }

        protected virtual void OnBeforeReportUpload(ReportEventsArgs args)
        {
            if (BeforeReportUpload != null)
                BeforeReportUpload(this, args);
        }

        protected virtual void OnReportUploaded(ReportEventsArgs args)
        {
            if(ReportUploaded != null)
                ReportUploaded(this, args);
        }

        protected virtual void OnRemotePathChanged()
        {
            if (RemotePathChanged != null)
                RemotePathChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Logging

        public event EventHandler<LogMessageEventArgs> LogMessage;

        protected virtual void OnLogMessage(LogLevelEnum level, string message, params object[] args)
        {
            // The message and its arguments are passed on unformatted inside LogMessageEventArgs.
            OnLogMessage(new LogMessageEventArgs(level, message, args));
        }
        protected virtual void OnLogMessage(LogMessageEventArgs args)
        {
            if (LogMessage != null)
                LogMessage(this, args);
        }

        #endregion

        protected static FileInfo[] GetFiles(DirectoryInfo info, string fileFilter, bool recursive)
        {
            List<FileInfo> fileInfos = new List<FileInfo>();
            // Files in this directory come before those of its subdirectories, and the
            // subdirectories are searched depth first.
            fileInfos.AddRange(info.GetFiles(fileFilter));

            if(recursive)
                foreach(DirectoryInfo subInfo in info.GetDirectories())
                {
                    fileInfos.AddRange(GetFiles(subInfo, fileFilter, recursive));
                }

            return fileInfos.ToArray();
        }

        protected bool FolderExists(ReportFolder folder)
        {
            // The root gets no server call. This also ends the recursion in
            // CreateCompanySubFolder.
            if (folder.IsRoot) return true;
            // An item of another type at this path counts as no folder.
            return Client.GetItemType(folder.FullPath).Equals("Folder");
        }
        protected bool ItemExists(string itemPath)
        {
            return !Client.GetItemType(itemPath).Equals("Unknown");    
        }
        protected bool ReportExists(string itemPath)
        {
            return Client.GetItemType(itemPath).Equals("Report");
        }

        protected Role GetBrowserRole()
        {
            Role[] roles = Client.ListRoles("Catalog", null);
            foreach(Role role in roles)
            {
                // The lowercase name is compared with browser. If no role matches, the first
                // listed role is returned instead.
                if (role.Name.ToLower().Equals("browser"))
                    return role;
            }
            return roles[0];
        }

        protected static bool PoliciesEquals(Policy pol1, Policy pol2)
        {
            if (pol1 == null || pol2 == null)
                throw new ArgumentNullException("Impossibile confrontare policy nulle");

            // The group names must match case-insensitively, the role counts must be equal, and
            // each role of the first policy must be found by name in the second.
            if (!pol1.GroupUserName.Equals(pol2.GroupUserName, StringComparison.CurrentCultureIgnoreCase))
                return false;
            if (pol1.Roles.Length != pol2.Roles.Length)
                return false;

            foreach(Role role in pol1.Roles)
            {
                if (!FindRole(role, pol2.Roles))
                    return false;
            }

            return true;
        }
        protected static bool FindRole(Role role, Role[] list)
        {
            foreach(Role r in list)
            {
                // Role names are compared exactly and case-sensitively.
                if (r.Name.Equals(role.Name)) return true;
            }
            return false;
        }

        #region ReportingService2010 wrapper
        /// <summary>
        /// The setter lets a caller plug in a different RSClient. The virtual getter lets a
        /// subclass supply its own.
        /// </summary>
        public virtual RSClient Client
        {
            get { return _client; }
            set { _client = value; }
        }
        #endregion

        private void FixPaths()
        {
            // The datasource folder hangs off RemotePath, not the company. The company folder is
            // made from RemotePath and Company, and the + operator is what the code uses to build
            // child folders.
            _datasourcePath = RemotePath + DATASOURCE_RELATIVE_FOLDER_NAME;
            _companyPath = RemotePath + (Company ?? COMPANY_PREFIX);
            // The company datasources sit directly in the company folder. For this reason
            // CompanyPath must be computed first, since this line and the backup folder below both
            // derive from it.
            _companyDatasourcePath = CompanyPath;
            _backupPath = CompanyPath + BACKUP_RELATIVE_FOLDER_NAME;
        }
    }
}

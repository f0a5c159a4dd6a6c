// Stand-in for the report server's ReportingService2010 management web service proxy (a generated SOAP client; no
// report server runs here): only the members the suite calls. At a file: Url the server is the folder beside it: a
// catalog folder is a directory, a report is <path>.rdl, a shared data source <path>.rds, and an item's properties,
// policies, data sources and parameters are kept beside it in <path>.properties.xml, .policies.xml, .datasources.xml
// and .parameters.xml (the root's inside the folder); the catalog roles are kept in .roles.xml, written with a new
// server's roles on first use. This machine's report server (http://localhost/...) is the folder ReportServerFolder names.
// At any other Url the service calls fail as they do when no report server answers.
namespace Microsoft.ReportingServices.ReportingService2010
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    public class ReportingService2010
    {
        private static readonly string[] beside = { ".properties.xml", ".policies.xml", ".datasources.xml", ".parameters.xml" };

        public string Url { get; set; }
        public int Timeout { get; set; } = 100000;
        public ICredentials Credentials { get; set; }
        public bool PreAuthenticate { get; set; }

        /// <summary>
        /// The folders, reports and data sources in a folder (with recursive, in its subfolders too), each folder's
        /// items by name.
        /// </summary>
        public CatalogItem[] ListChildren(string ItemPath, bool Recursive)
        {
            string dir = itemFile(ItemPath, "Folder");
            var items = new List<CatalogItem>();
            foreach (string entry in Directory.GetFileSystemEntries(dir).OrderBy(e => e, StringComparer.Ordinal))
            {
                string name = Path.GetFileName(entry), type = Directory.Exists(entry) ? "Folder" : typeOfFile(name);
                if (type == null) continue;
                var item = catalogItem(childPath(ItemPath, type == "Folder" ? name : Path.GetFileNameWithoutExtension(name)), type);
                items.Add(item);
                if (Recursive && type == "Folder") items.AddRange(ListChildren(item.Path, true));
            }
            return items.ToArray();
        }

        /// <summary>
        /// "Folder", "Report", "DataSource", or "Unknown" where no item has that path.
        /// </summary>
        public string GetItemType(string ItemPath)
        {
            string file = basePath(ItemPath);
            if (Directory.Exists(file)) return "Folder";
            return new[] { "Report", "DataSource" }.FirstOrDefault(t => File.Exists(file + extension(t))) ?? "Unknown";
        }

        public CatalogItem CreateFolder(string Folder, string Parent, Property[] Properties)
        {
            string path = childPath(Parent, Folder);
            itemFile(Parent, "Folder");
            checkFree(path);
            Directory.CreateDirectory(basePath(path));
            SetProperties(path, Properties);
            return catalogItem(path, "Folder");
        }

        /// <summary>
        /// Reports only: the definition must be an RDL document; an item at the path is replaced only with Overwrite.
        /// A new definition brings its own data sources and parameters.
        /// </summary>
        public CatalogItem CreateCatalogItem(string ItemType, string Name, string Parent, bool Overwrite, byte[] Definition, Property[] Properties, out Warning[] Warnings)
        {
            if (ItemType != "Report") throw new NotSupportedException("The stand-in report server creates reports only, not " + ItemType + ".");
            string path = childPath(Parent, Name);
            itemFile(Parent, "Folder");
            if (!Overwrite || GetItemType(path) != "Report") checkFree(path);
            rdl(Definition);
            File.WriteAllBytes(basePath(path) + ".rdl", Definition);
            foreach (string kind in new[] { ".datasources.xml", ".parameters.xml" }) File.Delete(basePath(path) + kind);
            SetProperties(path, Properties);
            Warnings = new Warning[0];
            return catalogItem(path, "Report");
        }

        /// <summary>
        /// Writes the shared data source as an .rds document (the data source file of the report designer).
        /// </summary>
        public CatalogItem CreateDataSource(string DataSource, string Parent, bool Overwrite, DataSourceDefinition Definition, Property[] Properties)
        {
            string path = childPath(Parent, DataSource);
            itemFile(Parent, "Folder");
            if (!Overwrite || GetItemType(path) != "DataSource") checkFree(path);
            new XElement("RptDataSource", new XAttribute("Name", DataSource),
                new XElement("ConnectionProperties",
                    new XElement("Extension", Definition.Extension),
                    new XElement("ConnectString", Definition.ConnectString),
                    new XElement("IntegratedSecurity", Definition.CredentialRetrieval == CredentialRetrievalEnum.Integrated))).Save(basePath(path) + ".rds");
            SetProperties(path, Properties);
            return catalogItem(path, "DataSource");
        }

        public byte[] GetItemDefinition(string ItemPath)
        {
            return File.ReadAllBytes(itemFile(ItemPath, "Report"));
        }

        public Warning[] SetItemDefinition(string ItemPath, byte[] Definition, Property[] Properties)
        {
            string file = itemFile(ItemPath, "Report");
            rdl(Definition);
            File.WriteAllBytes(file, Definition);
            SetProperties(ItemPath, Properties);
            return new Warning[0];
        }

        public void DeleteItem(string ItemPath)
        {
            string type = GetItemType(ItemPath), file = itemFile(ItemPath, type);
            if (type == "Folder") Directory.Delete(file, true);
            else File.Delete(file);
            foreach (string kind in beside) File.Delete(basePath(ItemPath) + kind);
        }

        /// <summary>
        /// Moves or renames an item, with what is kept beside it; the target's folder must exist and its path be free.
        /// </summary>
        public void MoveItem(string ItemPath, string Target)
        {
            string type = GetItemType(ItemPath), file = itemFile(ItemPath, type);
            itemFile(parentPath(Target), "Folder");
            checkFree(Target);
            if (type == "Folder") Directory.Move(file, basePath(Target));
            else File.Move(file, basePath(Target) + extension(type));
            foreach (string kind in beside.Where(k => File.Exists(basePath(ItemPath) + k))) File.Move(basePath(ItemPath) + kind, basePath(Target) + kind);
        }

        /// <summary>
        /// The properties of the item that are set, of those asked for (all of them when Properties is null).
        /// </summary>
        public Property[] GetProperties(string ItemPath, Property[] Properties)
        {
            itemFile(ItemPath, GetItemType(ItemPath));
            var set = read<Property[]>(ItemPath, ".properties.xml") ?? new Property[0];
            return Properties == null ? set : set.Where(p => Properties.Any(q => q.Name == p.Name)).ToArray();
        }

        public void SetProperties(string ItemPath, Property[] Properties)
        {
            var set = GetProperties(ItemPath, null).ToList();
            if (Properties == null || Properties.Length == 0) return;
            foreach (Property property in Properties)
            {
                set.RemoveAll(p => p.Name == property.Name);
                set.Add(new Property { Name = property.Name, Value = property.Value });
            }
            write(ItemPath, ".properties.xml", set.ToArray());
        }

        /// <summary>
        /// The item's own policies, or (InheritParent) those its nearest folder with policies of its own gives it.
        /// </summary>
        public Policy[] GetPolicies(string ItemPath, out bool InheritParent)
        {
            itemFile(ItemPath, GetItemType(ItemPath));
            var own = read<Policy[]>(ItemPath, ".policies.xml");
            InheritParent = own == null && ItemPath != "/";
            bool inherit;
            return own ?? (InheritParent ? GetPolicies(parentPath(ItemPath), out inherit) : new Policy[0]);
        }

        public void SetPolicies(string ItemPath, Policy[] Policies)
        {
            itemFile(ItemPath, GetItemType(ItemPath));
            write(ItemPath, ".policies.xml", Policies);
        }

        /// <summary>
        /// The catalog roles (the only scope kept here).
        /// </summary>
        public Role[] ListRoles(string SecurityScope, string SecurityFilter)
        {
            if (SecurityScope != "Catalog") throw new NotSupportedException("The stand-in report server keeps catalog roles only, not " + SecurityScope + ".");
            var roles = read<Role[]>("/", ".roles.xml");
            if (roles == null)
            {
                roles = new[] { "Browser", "Content Manager", "My Reports", "Publisher", "Report Builder" }.Select(n => new Role { Name = n }).ToArray();
                write("/", ".roles.xml", roles);
            }
            return roles;
        }

        /// <summary>
        /// The report's data sources: those set on it, else those its definition holds (embedded, or references to
        /// shared data sources, resolved against the report's folder).
        /// </summary>
        public DataSource[] GetItemDataSources(string ItemPath)
        {
            string file = itemFile(ItemPath, "Report");
            return read<DataSource[]>(ItemPath, ".datasources.xml") ?? rdl(File.ReadAllBytes(file)).Descendants().Where(e => e.Name.LocalName == "DataSource").Select(e =>
            {
                XElement connection = child(e, "ConnectionProperties");
                string reference = (string)child(e, "DataSourceReference");
                return new DataSource
                {
                    Name = (string)e.Attribute("Name"),
                    Item = connection == null ? (DataSourceDefinitionOrReference)new DataSourceReference { Reference = reference.StartsWith("/") ? reference : childPath(parentPath(ItemPath), reference) } : new DataSourceDefinition
                    {
                        Extension = (string)child(connection, "DataProvider"),
                        ConnectString = (string)child(connection, "ConnectString"),
                        CredentialRetrieval = (bool?)child(connection, "IntegratedSecurity") == true ? CredentialRetrievalEnum.Integrated : CredentialRetrievalEnum.None,
                    },
                };
            }).ToArray();
        }

        public void SetItemDataSources(string ItemPath, DataSource[] DataSources)
        {
            itemFile(ItemPath, "Report");
            write(ItemPath, ".datasources.xml", DataSources);
        }

        /// <summary>
        /// The report's parameters: those set on it, else those its definition declares (prompted where it gives a
        /// prompt). Its values are those of ReportExecution2005, the same type: 007 imports both namespaces.
        /// </summary>
        public ItemParameter[] GetItemParameters(string ItemPath, string HistoryID, bool ForRendering, ReportExecution2005.ParameterValue[] Values, DataSourceCredentials[] Credentials)
        {
            string file = itemFile(ItemPath, "Report");
            return read<ItemParameter[]>(ItemPath, ".parameters.xml") ?? rdl(File.ReadAllBytes(file)).Descendants().Where(e => e.Name.LocalName == "ReportParameter")
                .Select(e => new ItemParameter { Name = (string)e.Attribute("Name"), Prompt = (string)child(e, "Prompt"), PromptUser = child(e, "Prompt") != null }).ToArray();
        }

        public void SetItemParameters(string ItemPath, ItemParameter[] Parameters)
        {
            itemFile(ItemPath, "Report");
            write(ItemPath, ".parameters.xml", Parameters);
        }

        private string serverFolder()
        {
            Uri url;
            string local;
            if (Uri.TryCreate(Url, UriKind.Absolute, out url) && (local = ReportServerFolder.LocalPath(url)) != null && Directory.Exists(Path.GetDirectoryName(local))) return Path.GetDirectoryName(local);
            throw new WebException("No report server answers at " + Url + " (stand-in proxy).", WebExceptionStatus.ConnectFailure);
        }

        private string basePath(string itemPath)
        {
            return Path.Combine(serverFolder(), itemPath.Trim('/'));
        }

        /// <summary>
        /// The file (or directory) of the item at itemPath, which must be of that type.
        /// </summary>
        private string itemFile(string itemPath, string type)
        {
            if (GetItemType(itemPath) != type || type == "Unknown") throw new Exception("The item '" + itemPath + "' cannot be found.");
            return basePath(itemPath) + extension(type);
        }

        private void checkFree(string itemPath)
        {
            if (GetItemType(itemPath) != "Unknown") throw new Exception("An item with the name '" + itemPath + "' already exists.");
        }

        private T read<T>(string itemPath, string kind) where T : class
        {
            string file = itemPath == "/" ? Path.Combine(serverFolder(), kind) : basePath(itemPath) + kind;
            if (!File.Exists(file)) return null;
            using (var stream = File.OpenRead(file)) return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        private void write<T>(string itemPath, string kind, T value)
        {
            using (var stream = File.Create(itemPath == "/" ? Path.Combine(serverFolder(), kind) : basePath(itemPath) + kind))
                new XmlSerializer(typeof(T)).Serialize(stream, value);
        }

        private static XElement rdl(byte[] definition)
        {
            XElement report;
            using (var stream = new MemoryStream(definition)) report = XElement.Load(stream);
            if (report.Name.LocalName != "Report") throw new Exception("The definition of this report is not valid: its root element is " + report.Name.LocalName + ", not Report.");
            return report;
        }

        private static XElement child(XElement parent, string name)
        {
            return parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        }

        private static string typeOfFile(string name)
        {
            return name.EndsWith(".rdl") ? "Report" : name.EndsWith(".rds") ? "DataSource" : null;
        }

        private static string extension(string type)
        {
            return type == "Report" ? ".rdl" : type == "DataSource" ? ".rds" : "";
        }

        private static string childPath(string parent, string name)
        {
            return parent.TrimEnd('/') + "/" + name;
        }

        private static string parentPath(string itemPath)
        {
            string parent = itemPath.Substring(0, itemPath.TrimEnd('/').LastIndexOf('/') + 1);
            return parent.Length > 1 ? parent.TrimEnd('/') : "/";
        }

        private static CatalogItem catalogItem(string path, string type)
        {
            return new CatalogItem { Path = path, Name = path.Substring(path.LastIndexOf('/') + 1), TypeName = type };
        }
    }

    public class CatalogItem
    {
        public string Path { get; set; }
        public string Name { get; set; }
        public string TypeName { get; set; }
    }

    public class Property
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class Warning
    {
        public string Message { get; set; }
    }

    public class Role
    {
        public string Name { get; set; }
    }

    public class Policy
    {
        public string GroupUserName { get; set; }
        public Role[] Roles { get; set; }
    }

    public class DataSource
    {
        public string Name { get; set; }
        public DataSourceDefinitionOrReference Item { get; set; }
    }

    [XmlInclude(typeof(DataSourceDefinition)), XmlInclude(typeof(DataSourceReference))]
    public class DataSourceDefinitionOrReference
    {
    }

    public class DataSourceDefinition : DataSourceDefinitionOrReference
    {
        public string Extension { get; set; }
        public string ConnectString { get; set; }
        public CredentialRetrievalEnum CredentialRetrieval { get; set; }
        public bool WindowsCredentials { get; set; }
        public bool ImpersonateUserSpecified { get; set; }
        public string Prompt { get; set; }
        public bool Enabled { get; set; }
        public bool EnabledSpecified { get; set; }
    }

    public class DataSourceReference : DataSourceDefinitionOrReference
    {
        public string Reference { get; set; }
    }

    public enum CredentialRetrievalEnum
    {
        Prompt,
        Store,
        Integrated,
        None,
    }

    public class ItemParameter
    {
        public string Name { get; set; }
        public string Prompt { get; set; }
        public bool PromptUser { get; set; }
    }

    public class DataSourceCredentials
    {
    }
}

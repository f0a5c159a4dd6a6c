// Stand-in for Microsoft.Web.Administration, IIS's configuration API (not served; IIS can't run here): only the
// members the suite calls. IIS's configuration is an applicationHost.config file whose path is the setting
// IIS_APPLICATIONHOST_CONFIG (an environment variable); a missing file is an IIS that is not installed. Sites,
// applications and application pools are read from its <system.applicationHost> section, changed in memory and
// written back by CommitChanges. An application pool's runtime state (started or stopped), which IIS keeps in its
// process activation service, is kept in the pool's "state" attribute and written at once by Start and Stop.
namespace Microsoft.Web.Administration
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    public enum ObjectState { Starting, Started, Stopping, Stopped, Unknown }

    public enum ManagedPipelineMode { Integrated, Classic }

    public enum ProcessModelIdentityType { LocalSystem, LocalService, NetworkService, SpecificUser, ApplicationPoolIdentity }

    public sealed class ServerManager : IDisposable
    {
        public const string ConfigPathSetting = "IIS_APPLICATIONHOST_CONFIG";

        private readonly string path;
        internal readonly XDocument Doc;

        public ServerManager()
        {
            path = Environment.GetEnvironmentVariable(ConfigPathSetting);
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw new FileNotFoundException("IIS configuration file not found (setting " + ConfigPathSetting + ").", path);
            Doc = XDocument.Load(path);
        }

        internal XElement Section(string name)
        {
            var host = Doc.Root.Element("system.applicationHost") ?? Add(Doc.Root, "system.applicationHost");
            return host.Element(name) ?? Add(host, name);
        }

        internal static XElement Add(XElement parent, string name)
        {
            var e = new XElement(name);
            parent.Add(e);
            return e;
        }

        public SiteCollection Sites => new SiteCollection(this);

        public ApplicationPoolCollection ApplicationPools => new ApplicationPoolCollection(this);

        /// <summary>
        /// Saves the whole in-memory document, so the empty elements that mere reading created
        /// through Section, ProcessModel, Recycling or Schedule are written to the file too; the
        /// library writes only what was set.
        /// </summary>
        public void CommitChanges() => Doc.Save(path);

        // The runtime state goes to the file as it is there, without this manager's uncommitted changes.
        internal void SaveState(string poolName, ObjectState state)
        {
            var file = XDocument.Load(path);
            var pool = file.Root.Element("system.applicationHost")?.Element("applicationPools")?.Elements("add")
                .FirstOrDefault(p => (string)p.Attribute("name") == poolName);
            if (pool == null) throw new InvalidOperationException("Application pool " + poolName + " is not in the configuration.");
            pool.SetAttributeValue("state", state);
            file.Save(path);
        }

        /// <summary>
        /// Does nothing in this stub, where the library's Dispose releases the configuration
        /// objects the manager holds.
        /// </summary>
        public void Dispose() { }
    }

    public abstract class ConfigurationElementCollectionBase<T> : IEnumerable<T>
    {
        protected abstract IEnumerable<T> Items { get; }

        public T this[int index] => Items.ElementAt(index);

        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class SiteCollection : ConfigurationElementCollectionBase<Site>
    {
        private readonly ServerManager manager;

        internal SiteCollection(ServerManager manager) { this.manager = manager; }

        protected override IEnumerable<Site> Items => manager.Section("sites").Elements("site").Select(e => new Site(e)).ToList();
    }

    public sealed class Site
    {
        private readonly XElement element;

        internal Site(XElement element) { this.element = element; }

        public long Id => (long)element.Attribute("id");

        public string Name => (string)element.Attribute("name");

        public ApplicationCollection Applications => new ApplicationCollection(element);
    }

    public sealed class ApplicationCollection : ConfigurationElementCollectionBase<Application>
    {
        private readonly XElement site;

        internal ApplicationCollection(XElement site) { this.site = site; }

        protected override IEnumerable<Application> Items => site.Elements("application").Select(e => new Application(e)).ToList();

        public Application Add(string path, string physicalPath)
        {
            // A duplicate path, compared without regard to case, throws InvalidOperationException
            // in this stub, where the library refuses a duplicate collection entry with a
            // COMException.
            if (this.Any(a => string.Equals(a.Path, path, StringComparison.OrdinalIgnoreCase)))
                throw new InvalidOperationException("An application with path " + path + " already exists.");
            var e = new XElement("application", new XAttribute("path", path),
                new XElement("virtualDirectory", new XAttribute("path", "/"), new XAttribute("physicalPath", physicalPath)));
            site.Add(e);
            return new Application(e);
        }
    }

    public sealed class Application
    {
        private readonly XElement element;

        internal Application(XElement element) { this.element = element; }

        public string Path
        {
            get => (string)element.Attribute("path");
            set => element.SetAttributeValue("path", value);
        }

        // Without its own attribute an application runs in the site's default pool, as in IIS.
        public string ApplicationPoolName
        {
            // Only the site's own applicationDefaults is read before the fixed DefaultAppPool; the
            // library also inherits the applicationDefaults set under sites.
            get => (string)element.Attribute("applicationPool")
                ?? (string)element.Parent.Element("applicationDefaults")?.Attribute("applicationPool") ?? "DefaultAppPool";
            set => element.SetAttributeValue("applicationPool", value);
        }

        public VirtualDirectoryCollection VirtualDirectories => new VirtualDirectoryCollection(element);

        public void Delete() => element.Remove();
    }

    public sealed class VirtualDirectoryCollection : ConfigurationElementCollectionBase<VirtualDirectory>
    {
        private readonly XElement application;

        internal VirtualDirectoryCollection(XElement application) { this.application = application; }

        protected override IEnumerable<VirtualDirectory> Items => application.Elements("virtualDirectory").Select(e => new VirtualDirectory(e)).ToList();
    }

    public sealed class VirtualDirectory
    {
        private readonly XElement element;

        internal VirtualDirectory(XElement element) { this.element = element; }

        public string PhysicalPath
        {
            get => (string)element.Attribute("physicalPath");
            set => element.SetAttributeValue("physicalPath", value);
        }
    }

    public sealed class ApplicationPoolCollection : ConfigurationElementCollectionBase<ApplicationPool>
    {
        private readonly ServerManager manager;

        internal ApplicationPoolCollection(ServerManager manager) { this.manager = manager; }

        protected override IEnumerable<ApplicationPool> Items => manager.Section("applicationPools").Elements("add").Select(e => new ApplicationPool(manager, e)).ToList();

        public ApplicationPool Add(string name)
        {
            // As with applications, a duplicate name, compared without regard to case, gives
            // InvalidOperationException here rather than the library's COMException.
            if (this.Any(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)))
                throw new InvalidOperationException("An application pool named " + name + " already exists.");
            var e = new XElement("add", new XAttribute("name", name));
            manager.Section("applicationPools").Add(e);
            return new ApplicationPool(manager, e);
        }
    }

    // Defaults are IIS's own for a pool that doesn't set the attribute.
    public sealed class ApplicationPool
    {
        private readonly ServerManager manager;
        private readonly XElement element;

        internal ApplicationPool(ServerManager manager, XElement element)
        {
            this.manager = manager;
            this.element = element;
        }

        public string Name => (string)element.Attribute("name");

        public ManagedPipelineMode ManagedPipelineMode
        {
            get => (ManagedPipelineMode)Enum.Parse(typeof(ManagedPipelineMode), (string)element.Attribute("managedPipelineMode") ?? "Integrated");
            set => element.SetAttributeValue("managedPipelineMode", value);
        }

        public bool AutoStart
        {
            get => (bool?)element.Attribute("autoStart") ?? true;
            set => element.SetAttributeValue("autoStart", value ? "true" : "false");
        }

        public string ManagedRuntimeVersion
        {
            get => (string)element.Attribute("managedRuntimeVersion") ?? "v4.0";
            set => element.SetAttributeValue("managedRuntimeVersion", value);
        }

        public ApplicationPoolProcessModel ProcessModel => new ApplicationPoolProcessModel(Child(element, "processModel"));

        public ApplicationPoolRecycling Recycling => new ApplicationPoolRecycling(Child(element, "recycling"));

        public ObjectState State => (ObjectState)Enum.Parse(typeof(ObjectState), (string)element.Attribute("state") ?? "Stopped");

        public ObjectState Start() => SetState(ObjectState.Started);

        public ObjectState Stop() => SetState(ObjectState.Stopped);

        public void Delete() => element.Remove();

        private ObjectState SetState(ObjectState state)
        {
            manager.SaveState(Name, state);
            element.SetAttributeValue("state", state);
            return state;
        }

        internal static XElement Child(XElement parent, string name) => parent.Element(name) ?? ServerManager.Add(parent, name);
    }

    public sealed class ApplicationPoolProcessModel
    {
        private readonly XElement element;

        internal ApplicationPoolProcessModel(XElement element) { this.element = element; }

        public ProcessModelIdentityType IdentityType
        {
            get => (ProcessModelIdentityType)Enum.Parse(typeof(ProcessModelIdentityType), (string)element.Attribute("identityType") ?? "ApplicationPoolIdentity");
            set => element.SetAttributeValue("identityType", value);
        }
    }

    public sealed class ApplicationPoolRecycling
    {
        private readonly XElement element;

        internal ApplicationPoolRecycling(XElement element) { this.element = element; }

        public ApplicationPoolPeriodicRestart PeriodicRestart => new ApplicationPoolPeriodicRestart(ApplicationPool.Child(element, "periodicRestart"));
    }

    public sealed class ApplicationPoolPeriodicRestart
    {
        private readonly XElement element;

        internal ApplicationPoolPeriodicRestart(XElement element) { this.element = element; }

        // IIS recycles a pool every 29 hours unless told otherwise; zero turns the elapsed-time recycling off.
        public TimeSpan Time
        {
            get => TimeSpan.Parse((string)element.Attribute("time") ?? "1.05:00:00");
            set => element.SetAttributeValue("time", value.ToString());
        }

        public ScheduleCollection Schedule => new ScheduleCollection(ApplicationPool.Child(element, "schedule"));
    }

    /// <summary>
    /// Holds plain TimeSpan values, and Add returns nothing; in the library the collection holds
    /// Schedule elements, each with a Time property, and Add returns the new Schedule.
    /// </summary>
    public sealed class ScheduleCollection : ConfigurationElementCollectionBase<TimeSpan>
    {
        private readonly XElement element;

        internal ScheduleCollection(XElement element) { this.element = element; }

        protected override IEnumerable<TimeSpan> Items => element.Elements("add").Select(e => TimeSpan.Parse((string)e.Attribute("value"))).ToList();

        public void Clear() => element.RemoveNodes();

        public void Add(TimeSpan time) => element.Add(new XElement("add", new XAttribute("value", time.ToString())));
    }
}

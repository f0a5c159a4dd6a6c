/*
 * Wraps IIS configuration edits made through a ServerManager: finding sites, applications and
 * application pools, adding them when missing, deleting them and applying fixed default settings.
 * Name lookups go through EqualsIcIc, and an application alias gets a leading slash before it is
 * compared with Application.Path. Each method that changes configuration calls CommitChanges
 * itself, so any other pending edits on the same ServerManager are saved at that moment too. The
 * find-or-insert methods commit and then look the object up again by name instead of keeping the
 * instance they added.
 */
using System;
using System.Linq;

using Microsoft.Web.Administration;
using System.Threading;
using System.Web;
using Tornenix.Extensions;

namespace DravaNia
{
    public static class ServerManagerExth
    {
        /// <summary>
        /// Site ids are compared exactly. With no argument the site with id 1 is searched. Returns
        /// null when no site has the id.
        /// </summary>
        public static Site SiteFind(this ServerManager serverManager, int siteId = 1)
        {
            return serverManager.Sites.FirstOrDefault(s => s.Id == siteId);
        }

        /// <summary>
        /// Returns the first site whose Name matches siteName through EqualsIcIc, or null when none
        /// does.
        /// </summary>
        public static Site SiteFind(this ServerManager serverManager, string siteName)
        {
            return serverManager.Sites.FirstOrDefault(s => s.Name.EqualsIcIc(siteName));
        }

        /// <summary>
        /// Preconditions: the alias must be non-empty, because its first character is read, and
        /// site must not be null. "app" and "/app" both search for Path "/app". serverManager is
        /// not used here; only site.Applications is searched.
        /// </summary>
        public static Application ApplicationFind(this ServerManager serverManager, string applicationAlias, Site site)
        {
            if (applicationAlias[0] != '/')
            {
                applicationAlias = "/" + applicationAlias;
            }

            return site.Applications.FirstOrDefault(a => a.Path.EqualsIcIc(applicationAlias));
        }

        /// <summary>
        /// The site with siteId must exist, because the Site that is found is passed on without a
        /// null check.
        /// </summary>
        public static Application ApplicationFind(this ServerManager serverManager, string applicationAlias, int siteId = 1)
        {
            Site site = serverManager.SiteFind(siteId);
            return serverManager.ApplicationFind(applicationAlias, site);
        }

        public static Application ApplicationFind(this ServerManager serverManager, string applicationAlias, string siteName)
        {
            Site site = serverManager.SiteFind(siteName);
            return serverManager.ApplicationFind(applicationAlias, site);
        }

        /// <summary>
        /// Makes sure an application at applicationAlias points at physicalPath and returns it.
        /// There are three outcomes. If it is missing, it is added and committed. If its first
        /// virtual directory already has the same path, it is returned with no commit. If that
        /// directory has another path, the path is replaced and committed. The path comparison is
        /// exact, so "C:\Web" and "c:\web" count as different and cause a rewrite.
        /// </summary>
        public static Application ApplicationFindIns(this ServerManager serverManager, string applicationAlias, string physicalPath, int siteId = 1)
        {
            Application application = serverManager.ApplicationFind(applicationAlias, siteId);
            if (application == null)
            {
                // Applications.Add needs the leading slash, which ApplicationFind added only to
                // its own copy of the alias.
                serverManager.SiteFind(siteId).Applications.Add(applicationAlias[0] == '/' ? applicationAlias : "/" + applicationAlias, physicalPath);
            }
            else
            {
                if (application.VirtualDirectories[0].PhysicalPath == physicalPath)
                {
                    return application;
                }

                application.VirtualDirectories[0].PhysicalPath = physicalPath;
            }

            // Reached only after an add or a path change. The added application was not kept, so
            // both branches return the object found again by alias.
            serverManager.CommitChanges();
            return serverManager.ApplicationFind(applicationAlias, siteId);
        }

        /// <summary>
        /// Removes the application and commits at once, which also saves any other pending edits on
        /// serverManager.
        /// </summary>
        public static void ApplicationDelete(this ServerManager serverManager, Application application)
        {
            application.Delete();
            serverManager.CommitChanges();
        }

        public static void ApplicationDelete(this ServerManager serverManager, string applicationAlias, Site site)
        {
            Application application = serverManager.ApplicationFind(applicationAlias, site);
            serverManager.ApplicationDelete(application);
        }

        /// <summary>
        /// The alias and site are resolved as in ApplicationFind, so the non-empty alias and
        /// existing site rules apply to every Delete overload.
        /// </summary>
        public static void ApplicationDelete(this ServerManager serverManager, string applicationAlias, int siteId = 1)
        {
            Application application = serverManager.ApplicationFind(applicationAlias, siteId);
            serverManager.ApplicationDelete(application);
        }

        public static void ApplicationDelete(this ServerManager serverManager, string applicationAlias, string siteName)
        {
            Application application = serverManager.ApplicationFind(applicationAlias, siteName);
            serverManager.ApplicationDelete(application);
        }

        /// <summary>
        /// Reassigns the application's pool and path; a null argument keeps the current value. Only
        /// a real change is written, and the comparison is exact. Example: with pool "A" and path
        /// "/x", calling with ("A", null) commits nothing and returns false, while ("B", null) sets
        /// the pool, commits and returns true.
        /// </summary>
        public static bool ApplicationSetWAppDefault(this ServerManager serverManager, Application application, string applicationPoolName = null, string path = null)
        {
            applicationPoolName = applicationPoolName ?? application.ApplicationPoolName;
            path = path ?? application.Path;
            if (application.ApplicationPoolName != applicationPoolName || application.Path != path)
            {
                application.ApplicationPoolName = applicationPoolName;
                application.Path = path;
                serverManager.CommitChanges();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns null when the pool collection is null or no pool name matches through
        /// EqualsIcIc.
        /// </summary>
        public static ApplicationPool ApplicationPoolFind(this ServerManager serverManager, string applicationPoolName)
        {
            ApplicationPoolCollection pools = serverManager.ApplicationPools;
            if(pools == null)
            {
                return null;
            }

            return pools.FirstOrDefault(p=> p.Name.EqualsIcIc(applicationPoolName));
        }

        /// <summary>
        /// Returns an existing pool untouched. Otherwise it adds a new pool, commits, and finds the
        /// pool again by name.
        /// </summary>
        public static ApplicationPool ApplicationPoolFindIns(this ServerManager serverManager, string applicationPoolName)
        {
            ApplicationPool ap = serverManager.ApplicationPoolFind(applicationPoolName);
            if (ap != null)
            {
                return ap;
            }

            ap = serverManager.ApplicationPools.Add(applicationPoolName);
            serverManager.CommitChanges();
            return serverManager.ApplicationPoolFind(applicationPoolName);
        }

        /// <summary>
        /// Throws when the pool is missing and returns at once if it is already started. Otherwise
        /// it requests a start and blocks the caller, polling State every 100 ms until it reports
        /// Started.
        /// </summary>
        public static void ApplicationPoolStart(this ServerManager serverManager, string applicationPoolName)
        {
            ApplicationPool ap = serverManager.ApplicationPoolFind(applicationPoolName);
            if (ap == null)
            {
                throw new Exception("AppPool " + applicationPoolName + " non trovato!");
            }

            if (ap.State == ObjectState.Started)
            {
                return;
            }

            ap.Start();
            while (ap.State != ObjectState.Started) Thread.Sleep(100);
        }

        /// <summary>
        /// Mirrors ApplicationPoolStart. When mayNotExists is true, a missing pool becomes a silent
        /// no-op instead of an exception.
        /// </summary>
        public static void ApplicationPoolStop(this ServerManager serverManager, string applicationPoolName, bool mayNotExists = false)
        {
            ApplicationPool ap = serverManager.ApplicationPoolFind(applicationPoolName);
            if (ap == null)
            {
                if (mayNotExists)
                {
                    return;
                }
                throw new Exception("AppPool " + applicationPoolName + " non trovato!");
            }

            if (ap.State == ObjectState.Stopped)
            {
                return;
            }

            ap.Stop();
            while (ap.State != ObjectState.Stopped) Thread.Sleep(100);
        }

        /// <summary>
        /// Gathers the pool names of every application in every site. If any of them matches this
        /// pool's name through ContainsIcIc, the pool is kept and false is returned. Otherwise the
        /// pool is deleted, the change is committed, and true is returned.
        /// </summary>
        public static bool ApplicationPoolDeleteIfNotUsed(this ServerManager serverManager, ApplicationPool applicationPool)
        {
            if (serverManager.Sites.SelectMany(s => s.Applications).Select(a => a.ApplicationPoolName).ToList().ContainsIcIc(applicationPool.Name))
            {
                return false;
            }

            applicationPool.Delete();
            serverManager.CommitChanges();
            return true;
        }

        public static bool ApplicationPoolDeleteIfNotUsed(this ServerManager serverManager, string applicationPoolName)
        {
            ApplicationPool ap = serverManager.ApplicationPoolFind(applicationPoolName);
            return serverManager.ApplicationPoolDeleteIfNotUsed(ap);
        }

        /// <summary>
        /// Overwrites the pool with fixed settings and commits: integrated pipeline, auto start,
        /// the v4.0 managed runtime and the NetworkService identity.
        /// </summary>
        public static void ApplicationPoolSetWAppDefault(this ServerManager serverManager, ApplicationPool applicationPool)
        {
            applicationPool.ManagedPipelineMode = ManagedPipelineMode.Integrated;
            applicationPool.AutoStart = true;
            applicationPool.ManagedRuntimeVersion = "v4.0";

            applicationPool.ProcessModel.IdentityType = ProcessModelIdentityType.NetworkService;
            // A zero interval turns off recycling after a fixed running time, so recycling happens
            // only at the scheduled time of day set below.
            applicationPool.Recycling.PeriodicRestart.Time = TimeSpan.FromMinutes(0);
            // The schedule is cleared first so that repeated calls leave exactly one entry: a
            // daily recycle at 03:00.
            applicationPool.Recycling.PeriodicRestart.Schedule.Clear();
            applicationPool.Recycling.PeriodicRestart.Schedule.Add(TimeSpan.FromHours(3));
            serverManager.CommitChanges();
        }
    }
}

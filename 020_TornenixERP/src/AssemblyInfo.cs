using System.Reflection;

// The build's version, which SYS.GetBuildInfo reads: the web app's file version, and the IXTEREN (the company
// database) version that it requires; the site's start compares the latter with the database's Version table
// unless DisableDbVersionCheck is set.
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: AssemblyMetadata("EvoIxterenMajor", "1")]
[assembly: AssemblyMetadata("EvoIxterenMinor", "0")]
[assembly: AssemblyMetadata("EvoIxterenLabel", "1.0")]

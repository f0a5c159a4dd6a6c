/*
 * Builds a BuildInfo for the assembly containing SYS, taking the web label from its file version
 * and the major, minor and label values from AssemblyMetadata attributes.
 */
using System;
using System.Linq;
using System.Reflection;
using Tornenix.Configuration;
using Tornenix.Extensions;

namespace Tornenix.ERP;
#region SYS

public static class SYS
{
	// ----- Build info (assembly metada attributes) -----

	public class BuildInfo
	{
		public string WebLabel;
		public int IxterenMajor;
		public int IxterenMinor;
		public string IxterenLabel;
	}

	public static BuildInfo GetBuildInfo()
	{
		// Leggi il path del file Tornenix.ERP.dll
		var libFile = typeof(SYS).Assembly.Location;

		var assmIxterenTmp = System.Diagnostics.FileVersionInfo.GetVersionInfo(libFile).FileVersion.Substring(2);
		var ixterenAttr = typeof(SYS).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>();
		// Single throws unless exactly one attribute has this key, and int.Parse below throws on
		// non-numeric values.
		var ixterenMajor = ixterenAttr.Where(a => a.Key.Equals("EvoIxterenMajor")).Select(a => a.Value).Single();
		var ixterenMinor = ixterenAttr.Where(a => a.Key.Equals("EvoIxterenMinor")).Select(a => a.Value).Single();
		var ixterenLabel = ixterenAttr.Where(a => a.Key.Equals("EvoIxterenLabel")).Select(a => a.Value).Single();

		return new BuildInfo()
		{
			WebLabel = assmIxterenTmp,
			IxterenMajor = int.Parse(ixterenMajor),
			IxterenMinor = int.Parse(ixterenMinor),
			IxterenLabel = ixterenLabel
		};
	}
}
#endregion

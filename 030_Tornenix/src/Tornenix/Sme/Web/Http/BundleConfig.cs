/*
 * Builds one script bundle and one style bundle from the //# lines of Scripts\References.d.ts,
 * found in the folder above the assembly's own folder, and makes files render in the order those
 * lines list them. RegisterBundles must run before RenderJS or RenderSS, which emit the tags for
 * the two bundle keys.
 */
using Tornenix.Sme.Core.Extensions;
using System;
using System.IO;
using System.Web;
using System.Web.Optimization;

namespace Tornenix.Sme.Web.Http
{
	public class BundleConfig
	{
		// For more information on Bundling, visit http://go.microsoft.com/fwlink/?LinkID=303951
		private const string bundleKeyJS = "~/Scripts/js";
		private const string bundleKeySS = "~/Scripts/ss";

		internal static void RegisterBundles(BundleCollection bundles)
		{
			var bundleJS = new ScriptBundle(bundleKeyJS);
			var bundleSS = new StyleBundle(bundleKeySS);
			var bundleFO = new BundleFileSetOrdering("FileOrder");

			#region Bundle - JS

			// CodeBase is a file URI, so LocalPath turns it into a disk path; for example
			// C:\site\bin\App.dll gives lp C:\site.
			var pd = new Uri(typeof(BundleConfig).Assembly.CodeBase).LocalPath;
			var lp = Path.GetDirectoryName(Path.GetDirectoryName(pd));
			var fn = Path.Combine(lp, @"Scripts\References.d.ts");
			var dn = Path.GetDirectoryName(fn);
			var lines = File.ReadLines(fn);
			foreach (string l in lines)
			{
				if (l.StartsWith(@"//#"))
				{
					var mtch = l.Split('"')[1];
					var sfn = Path.GetFileNameWithoutExtension(mtch);
					var srcType = Path.GetExtension(mtch);
					if (sfn == "*")
					{
						var pdf = Path.GetFullPath(Path.Combine(dn, Path.GetDirectoryName(mtch)));
						// Rewrites the absolute folder as an app-relative URL, for example
						// C:\site\Scripts\lib becomes ~/Scripts/lib/.
						var urlPath = pdf.Replace(lp + Path.DirectorySeparatorChar, "~/").Replace("\\", "/") + "/";
						Directory.GetFiles(pdf, "*" + srcType)
							.ForEach(
								(fileName) =>
								{
									var myName = urlPath + Path.GetFileName(fileName);
									if (srcType.EqualsIcIc(".js"))
									{
										bundleJS
											.Include(myName);
									}
									if (srcType.EqualsIcIc(".css"))
									{
										bundleSS
											.Include(myName);
									}
									// Each file enters the ordering whatever its extension, even
									// one that joins neither bundle.
									bundleFO.Files.Add(myName);
								}
							);
					}
					else
					{
						var pd2 = Path.GetFullPath(Path.Combine(dn, mtch));
						var myName2 = pd2.Replace(lp + Path.DirectorySeparatorChar, "~/").Replace("\\", "/");
						if (srcType.EqualsIcIc(".js"))
						{
							bundleJS
								.Include(myName2);
						}
						if (srcType.EqualsIcIc(".css"))
						{
							bundleSS
								.Include(myName2);
						}
						bundleFO.Files.Add(myName2);
					}
				}
			}
			bundles.Add(bundleJS);
			bundles.Add(bundleSS);
			// Clearing the default orderings leaves only FileOrder, so the bundles keep the
			// References.d.ts line order.
			bundles.FileSetOrderList.Clear();
			bundles.FileSetOrderList.Add(bundleFO);
			#endregion
		}
		internal static string RenderJS()
		{
			return Scripts.Render(bundleKeyJS).ToString();
		}
		internal static string RenderSS()
		{
			return Styles.Render(bundleKeySS).ToString();
		}
	}
}

// Stand-in for System.Web.Optimization (Microsoft.AspNet.Web.Optimization, not served here): the bundles that 030's
// BundleConfig registers and renders. A bundle is the list of the site's files it is given; Scripts.Render and
// Styles.Render write a tag for each of them (as the real library does with optimizations off), in the order of the
// collection's file set orderings, so the browser loads the files themselves from the site.
namespace System.Web.Optimization
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;

	public class Bundle
	{
		private readonly List<string> files = new List<string>();

		public Bundle(string virtualPath)
		{
			Path = virtualPath;
		}

		public string Path { get; }

		internal IEnumerable<string> Files => files;

		/// <summary>
		/// Adds app-relative paths ("~/Scripts/a.js") to the bundle; a path given twice is kept once.
		/// </summary>
		public Bundle Include(params string[] virtualPaths)
		{
			foreach (var virtualPath in virtualPaths)
				if (!files.Contains(virtualPath, StringComparer.OrdinalIgnoreCase))
					files.Add(virtualPath);
			return this;
		}
	}

	public class ScriptBundle : Bundle
	{
		public ScriptBundle(string virtualPath) : base(virtualPath)
		{
		}
	}

	public class StyleBundle : Bundle
	{
		public StyleBundle(string virtualPath) : base(virtualPath)
		{
		}
	}

	/// <summary>
	/// A named order of files: those it lists come first, in its order, before a bundle's other files.
	/// </summary>
	public class BundleFileSetOrdering
	{
		public BundleFileSetOrdering(string name)
		{
			Name = name;
		}

		public string Name { get; }

		public IList<string> Files { get; } = new List<string>();
	}

	public class BundleCollection : IEnumerable<Bundle>
	{
		private readonly List<Bundle> bundles = new List<Bundle>();

		public IList<BundleFileSetOrdering> FileSetOrderList { get; } = new List<BundleFileSetOrdering>();

		public void Add(Bundle bundle)
		{
			bundles.RemoveAll(b => string.Equals(b.Path, bundle.Path, StringComparison.OrdinalIgnoreCase));
			bundles.Add(bundle);
		}

		public Bundle GetBundleFor(string virtualPath)
			=> bundles.FirstOrDefault(b => string.Equals(b.Path, virtualPath, StringComparison.OrdinalIgnoreCase));

		internal IEnumerable<string> OrderedFiles(Bundle bundle)
		{
			var order = FileSetOrderList.SelectMany(o => o.Files).ToList();
			return bundle.Files
				.Select((file, index) => new { file, index, rank = order.FindIndex(f => string.Equals(f, file, StringComparison.OrdinalIgnoreCase)) })
				.OrderBy(f => f.rank < 0 ? int.MaxValue : f.rank).ThenBy(f => f.index)
				.Select(f => f.file);
		}

		public IEnumerator<Bundle> GetEnumerator() => bundles.GetEnumerator();

		Collections.IEnumerator Collections.IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public static class BundleTable
	{
		public static BundleCollection Bundles { get; } = new BundleCollection();
	}

	public static class Scripts
	{
		public static IHtmlString Render(params string[] paths) => BundleRenderer.Render(paths, "<script src=\"{0}\"></script>");
	}

	public static class Styles
	{
		public static IHtmlString Render(params string[] paths) => BundleRenderer.Render(paths, "<link href=\"{0}\" rel=\"stylesheet\"/>");
	}

	internal static class BundleRenderer
	{
		/// <summary>
		/// A tag for each file of each bundle named, or for the path itself where it names no bundle.
		/// </summary>
		internal static IHtmlString Render(string[] paths, string tagFormat)
		{
			var html = new StringBuilder();
			foreach (var path in paths)
			{
				var bundle = BundleTable.Bundles.GetBundleFor(path);
				var files = bundle == null ? new[] { path } : BundleTable.Bundles.OrderedFiles(bundle);
				foreach (var file in files)
					html.AppendFormat(tagFormat, HttpUtility.HtmlAttributeEncode(VirtualPathUtility.ToAbsolute(file))).Append("\r\n");
			}
			return new HtmlString(html.ToString());
		}
	}
}

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.DevSupport;

namespace Tornenix.Sme.Web.Client.Screen
{
	/// <summary>
	/// A screen at run time: the folder ~/Tornenix/&lt;screen&gt; holding its handler &lt;screen&gt;.ashx and its
	/// TypeScript files, or the screen stored in aad.Screens, whose handler and TypeScript are generated from its
	/// C# and TypeScript code.
	/// </summary>
	public class ScreenManager : IScreenManager4Runtime
	{
		private readonly SqlConnection connection;
		private readonly String screenName;
		private Sme.Core.DataModels.Screen screen;

		/// <param name="screenFullPath">The screen's folder.</param>
		/// <param name="forRuntime">The screen serves a request (not the designer).</param>
		public ScreenManager(String screenFullPath, SqlConnection connection, Boolean forRuntime)
		{
			ScreenFullPath = screenFullPath;
			screenName     = Path.GetFileName(screenFullPath.TrimEnd(Path.DirectorySeparatorChar));
			this.connection = connection;
		}

		public String ScreenFullPath { get; }

		public String AshxVirtFullName => GS.ScreensVirtualPath + "/" + screenName + "/" + screenName + ".ashx";

		public Boolean ExistsOnFS() => File.Exists(Path.Combine(ScreenFullPath, screenName + ".ashx"));

		public Boolean TryLoadFromDB()
		{
			using (var dc = new ScreensDC(connection) { ObjectTrackingEnabled = false })
				screen = dc.Screens.FirstOrDefault(s => s.ScreenName == screenName);
			return screen != null;
		}

		public List<String> AllTsFiles()
			=> Directory.GetFiles(ScreenFullPath, "*.ts", SearchOption.AllDirectories).Where(f => !f.EndsWith(".d.ts")).OrderBy(f => f).ToList();

		/// <summary>
		/// The TypeScript of a stored screen: a reference to the site's declarations and the screen's code.
		/// </summary>
		public String AllTsFileContent(Type type, String appPath)
		{
			return "/// <reference path=\"" + Path.Combine(appPath, "Scripts", "References.d.ts").Replace('\\', '/') + "\" />\n\n" + loaded().CodeTS;
		}

		/// <summary>
		/// The handler (.ashx) of a stored screen: its C# code in a class Tornenix.Sme.Screens.&lt;screen&gt; over
		/// Tornenix.Sme.Web.Controls.Screen (Crud_Screen for a CRUD screen).
		/// </summary>
		public T GenerateFileAshx<T>(T writer) where T : CodeWriter
		{
			var s = loaded();
			var baseType = s.RootControl?.ControlType == ControlType.Crud_Screen ? "Crud_Screen" : "Screen";
			writer.WriteLine("<%@ WebHandler Language=\"C#\" Class=\"Tornenix.Sme.Screens.{0}\" %>", screenName);
			writer.WriteLine();
			writer.WriteLine("using System;");
			if (!String.IsNullOrWhiteSpace(s.CodeCSUsings)) writer.WriteLine(s.CodeCSUsings);
			writer.WriteLine();
			writer.WriteLine("namespace Tornenix.Sme.Screens {");
			writer.PushIndent("\t");
			writer.WriteLine("public class {0} : Tornenix.Sme.Web.Controls.{1} {{", screenName, baseType);
			writer.PushIndent("\t");
			if (!String.IsNullOrWhiteSpace(s.CodeCS)) writer.WriteLine(s.CodeCS);
			writer.PopIndent();
			writer.WriteLine("}");
			writer.PopIndent();
			writer.WriteLine("}");
			return writer;
		}

		private Sme.Core.DataModels.Screen loaded()
		{
			if (screen == null && !TryLoadFromDB())
				throw new Exception("Screen " + screenName + " inesistente.");
			return screen;
		}
	}
}

/*
 * Runs the external tsc.exe found under the application path to compile TypeScript into ES5
 * JavaScript with a source map. CompileFileToFile first asks compilationNeeded whether to run at
 * all. compile then deletes old output, runs the compiler through runExe and parses its error
 * stream into CompilerResult.Error entries. Errors are either shown as an HTML page with an Ace
 * editor, written to the current response, or thrown as one exception. CompileStringToString and
 * CompileFileToString wrap this by writing a temp .ts file, then reading back and deleting the
 * generated .js and .map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Web;
using System.Web.Mvc;

using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Mvc.Extensions;
using Tornenix.Sme.Core;
using Tornenix.Sme.Web.Remoting;

namespace Tornenix.Sme.Web
{
	public sealed class TSC
	{
    #region Parametri del compilatore

		/// <summary>
		/// The values are 0, 1 and 2, and the code compares them only with ==, never as bit masks.
		/// </summary>
		[Flags]
		public enum CompileWhen  { JsNotPresent					  , JsNotPresentOrOlder, Always }
		[Flags]
		public enum ErrorOutput  { Web							  , Net }

		public class CompilerResult
		{
			public	bool	HasErrors		=>  Errors.Count  >  0;

			/// <summary>
			/// Stays empty until the first parsed error supplies the source path, and
			/// OutputWebError reads the source file from here.
			/// </summary>
			public		string					FileFullPath  = string.Empty;
			public	List  <Error>				Errors = new List  <Error>();

			public class Error
			{
				public		string	Msg;
				public		int		Row;
				public		int		Col;
			}
		}

		public class CompilerOptions
		{
			public	ErrorOutput			ErrorOutput;
			/// <summary>
			/// Defaults to Always; ErrorOutput defaults to Web, the first enum value.
			/// </summary>
			public	CompileWhen			CompileWhen		= CompileWhen.Always;
		}

    #endregion


    #region Compilatore

		/// <summary>
		/// Deletes the temp .ts after compiling; the .js and .map created beside it are removed by
		/// CompileFileToString.
		/// </summary>
		public static string  CompileStringToString(string srcText, CompilerOptions compilerOptions=null)
		{
			var	srcFile		= PathEx.GetTempFileName("ts");

			File.WriteAllText(srcFile, srcText, Encoding.UTF8);

			var	jsCode			= CompileFileToString(srcFile, compilerOptions);

			File.Delete(srcFile);

			return	jsCode;
		}

		/// <summary>
		/// Reads the .js written next to srcFile. If the compiler failed and ErrorOutput is Net,
		/// the exception is thrown before this read and before the cleanup.
		/// </summary>
		public static string  CompileFileToString(string srcFile, CompilerOptions compilerOptions=null)
		{
			var	jsFile		= Path.ChangeExtension(srcFile, ".js");
			var	mapFile		= Path.ChangeExtension(srcFile, ".map");

			CompileFileToFile(srcFile, compilerOptions);

			var	jsCode			= File.ReadAllText(jsFile, Encoding.UTF8);
			
			File.Delete(jsFile);
			File.Delete(mapFile);

			return	jsCode;
		}

		public static void  CompileFileToFile(string srcFile, CompilerOptions compilerOptions=null)
		{
			compilerOptions	=  compilerOptions ?? new CompilerOptions();

			// With any CompileWhen other than Always, an existing up-to-date .js is kept and
			// nothing is compiled.
			if (!compilationNeeded(srcFile, compilerOptions)) {
				return;
			}

			var	compilerResult	= compile(srcFile, compilerOptions);
			if (!compilerResult.HasErrors) {
				return;
			}

			// Reached only when errors were parsed, which happens only on a non-zero exit code.
			switch(compilerOptions.ErrorOutput)
			{
				case ErrorOutput.Web	: OutputWebError(compilerResult);	break;
				case ErrorOutput.Net	: OutputNetError(compilerResult);	break;
			}
		}

		public static void  OutputWebError(CompilerResult compilerResult)
		{
			const string htmlHead  = @"
<!DOCTYPE html>
<html>
<head>
	<title>TSC Compiler Error</title>
	<meta name=""viewport"" content=""width=device-width"" />
</head>
<style>
	html, body {{
		height			  : 100%;
		padding			  : 0;
		margin			  : 0;
		border			  : 0;
		background-color : #FFF;
		overflow			  : hidden;
	}}
</style>
<body>

<div id=""header"" style=""background-color:#FFFFCC;"">
	<div style=""font-family:'Verdana'; font-weight:normal; font-size:14pt; padding: 10px;"">
		<font style=""color: red;""							  >TSC Compiler Error - Line(s) {0} :</font>
		<font style=""color: maroon; font-style: italic;"">{1}										 </font>
	</div>
</div>

<div id=""editor"" style=""position:absolute; right: 0; bottom: 0; left: 0;"">{2}</div>

<script src=""{3}/(Core)/(TypeScript)/Harness/ace.js"" type=""text/javascript"" charset=""utf-8""></script>
<script>

	var headerCanvas = document.getElementById('header');
	var editorCanvas = document.getElementById('editor');
	var editor		  = ace.edit(""editor"");

	editor.setTheme(""ace/theme/eclipse"");
	editor.getSession().setMode(""ace/mode/typescript"");
	editor.getSession().setAnnotations([{4}]);
	editor.renderer.setShowPrintMargin(false);
	editor.setReadOnly(true);

	window.onresize = function() {{
		editorCanvas.style.top = headerCanvas.offsetHeight + 'px';
		editor.resize();
	}}

	window.onresize();

</script>

</body>
</html>
";

			// row collects the Ace annotations, col holds the error rows joined by "/" for the
			// header, and msg holds the messages run together.
			var row		= string.Empty;
			var col		= string.Empty;
			var msg		= string.Empty;
			foreach(var error  in  compilerResult.Errors)
			{
				// Rows and columns are written as "n - 1" expressions, which turns the compiler's
				// 1-based numbers into the zero-based rows Ace uses; messages are
				// JavaScript-escaped.
				row  +=  ", {{ row: {0} - 1, XeColumn: {1} - 1, text: \"{2}\", type: \"error\" }}".Merge(error.Row, error.Col, HttpUtility.JavaScriptStringEncode(error.Msg));
				// Errors on rows 3 and 7 give "3/7".
				col   =  col + (col==""?"":"/")  +  error.Row;
				msg  +=  error.Msg;
			}

			// With more than one error the header shows "(various)". The full source is
			// HTML-encoded into the editor div, and Substring(2) drops the leading ", " of the
			// first annotation.
			var htmlOutput = htmlHead.Merge(col, HttpUtility.HtmlEncode(compilerResult.Errors.Count>1 ? "(various)" : msg), HttpUtility.HtmlEncode(File.ReadAllText(compilerResult.FileFullPath)), GS.Url.SiteContent("~/"), row.Substring(2));

			GS.Response.ContentType = "text/html";
			GS.Response.Write(htmlOutput);
			// Ends the response so nothing else is written after the error page.
			GS.Response.End();
		}

		public static void  OutputNetError(CompilerResult compilerResult)
		{
         // Two errors give the message "(3,5):msgA\n(7,1):msgB\n".
         var strError = compilerResult.Errors.Aggregate(string.Empty, (current, err) => current + "({0},{1}):{2}\n".Merge(err.Row, err.Col, err.Msg));
         throw new Exception(strError);
      }

    #endregion



    #region Esecuzione compilatore

		/// <summary>
		/// Holds the exit code, any exception from starting the process, and the captured stdout
		/// and stderr lines.
		/// </summary>
		private class RunResult
		{
			public	int					ExitCode;
			public	Exception			Exception;
			public	StringBuilder		sbOut	= new StringBuilder();
			public	StringBuilder		sbErr	= new StringBuilder();
		}

		private static bool  compilationNeeded(string srcFile, CompilerOptions compilerOptions)
		{
			if (compilerOptions.CompileWhen == CompileWhen.Always)
				return	true;

			// Path.ChangeExtension adds the dot itself, so this is the same .js path the other
			// methods use.
			var	jsFile		= Path.ChangeExtension(srcFile, "js");

			// Recompiles when the .js is missing, or, with JsNotPresentOrOlder, when
			// FileEx.IsOlderThanAny reports the .js as older than the source.
			return	  !File.Exists(jsFile)
                     || (compilerOptions.CompileWhen == CompileWhen.JsNotPresentOrOlder && FileEx.IsOlderThanAny(jsFile, srcFile));
		}

		private static CompilerResult  compile(string srcFile, CompilerOptions compilerOptions, Action <string> outLog=null,  Action <string> errLog=null)
		{
			var	compilerPath	= Path.Combine(GS.ApplicationPath, @"(Core)\(TypeScript)\Binaries");
			var	compilerExe		= Path.Combine(compilerPath, "tsc.exe");

			var	jsFile			= Path.ChangeExtension(srcFile, ".js");
			var	mapFile			= Path.ChangeExtension(srcFile, ".map");

			// Old output is removed first, so a failed compile cannot leave a stale .js to be read
			// back.
			File.Delete(jsFile);
			File.Delete(mapFile);

			// The source path is quoted so that a path with spaces stays one argument.
			var	arguments		= string.Format(@"""{0}"" --target ES5 --sourcemap", srcFile);
			var	runResult		= runExe(compilerExe, arguments);
			// A failure to start the compiler, including a missing tsc.exe, surfaces here as an
			// exception rather than as a compiler error.
			if (runResult.Exception != null)	throw runResult.Exception;

			if (outLog != null)	outLog(runResult.sbOut.ToString());
			if (errLog != null)	errLog(runResult.sbErr.ToString());

			var	compilerResult	= new CompilerResult();

			if (runResult.ExitCode != 0)
			{
				var	linedErrors	=  new List<string>();
				// Lines were captured with AppendLine, so after splitting on '\n' each one can
				// still end in '\r', which is trimmed when the message is parsed.
				var	vetErrors	=  runResult.sbErr.ToString().Split(new char [] {'\n'}, StringSplitOptions.RemoveEmptyEntries);

				for(var i=0; i<vetErrors.Length; i++)
				{
					// Turns "file(1,2) : msg" into "file(1,2): msg", so each error line carries
					// the "):" marker.
					vetErrors[i] = vetErrors[i].Replace(") :", "):");
				}

				foreach(var vetError in vetErrors)
				{
					// A line with "):" starts a new error and an exact duplicate is dropped; any
					// other line is appended to the previous error as a continuation.
					if (vetError.Contains("):"))	{ if (!linedErrors.Contains(vetError))  linedErrors.Add(vetError); }
					else								{ linedErrors[linedErrors.Count-1] += vetError; }
				}

				vetErrors	=  linedErrors.ToArray();

				for(var i=0; i<vetErrors.Length; i++)
				{
					var	error	= new CompilerResult.Error();

					var	posPar	= 0;
					var	errText	= vetErrors[i];

					// Parses from the right. For "C:\src\a.ts(12,5): Cannot find name 'x'.\r" the
					// message is "Cannot find name 'x'.", then the column is 5, the row is 12, and
					// what remains, "C:\src\a.ts", is the path.
					posPar			=  errText.LastIndexOf("):");
					error.Msg		=  errText.Substring(posPar+2).Trim(new char[] {'\r', '\n', '\t', ' '}).Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ');
					errText			=  errText.Substring(0, posPar);

					posPar			=  errText.LastIndexOf(",");
					error.Col		=  int.Parse(errText.Substring(posPar+1));
					errText			=  errText.Substring(0, posPar);

					posPar			=  errText.LastIndexOf("(");
					error.Row		=  int.Parse(errText.Substring(posPar+1));
					errText			=  errText.Substring(0, posPar);

					compilerResult.Errors.Add(error);

					// Only the first error sets the path, because FileFullPath starts out empty.
					if (compilerResult.FileFullPath == "")	compilerResult.FileFullPath = errText.Trim(new char[] {'\r', '\n', '\t', ' '}).Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ');
				}
			}

			return	compilerResult;
		}

		/// <summary>
		/// Never throws: any exception, including the ArgumentException for a missing executable,
		/// is returned in RunResult.Exception.
		/// </summary>
		private static RunResult  runExe(string fileName, string arguments, string workingDirectory=null)
		{
			var	runResult	= new RunResult();
			try
			{
				if (File.Exists(fileName))
				{
					using(var process = new Process())
					{
						process.StartInfo.FileName				= fileName;
						process.StartInfo.Arguments				= arguments;
						// Defaults to the executable's own folder.
						process.StartInfo.WorkingDirectory		= workingDirectory ?? Path.GetDirectoryName(fileName);
						process.StartInfo.UseShellExecute		= false;
						process.StartInfo.CreateNoWindow			= true;
						process.StartInfo.RedirectStandardOutput	= true;
						process.StartInfo.RedirectStandardError	= true;

						// A null Data marks the end of the stream and is skipped.
						process.OutputDataReceived			+=	(o, e) =>	{ if (e.Data!=null)  runResult.sbOut.AppendLine(e.Data); };
						process.ErrorDataReceived			+=	(o, e) =>	{ if (e.Data!=null)  runResult.sbErr.AppendLine(e.Data); };

						process.Start();
						// Both streams are read asynchronously before WaitForExit, so a full pipe
						// cannot stall the child while this thread waits.
						process.BeginOutputReadLine();
						process.BeginErrorReadLine();
						process.WaitForExit();
						
						runResult.ExitCode	=  process.ExitCode;
					}
				}
				else
					throw new ArgumentException("Invalid executable path.", "exePath");
			}
			catch (Exception ex)
			{
				runResult.Exception	= ex;
			}
			return runResult;
		}

    #endregion




    #region Log

		/// <summary>
		/// Appends a timestamped line to a file in the user's Personal folder, named by month and
		/// day only, so the same file name comes back each year.
		/// </summary>
		private static void  log(string message)
		{
			var	filePath		= Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			var	filename		= Path.Combine(filePath, "TSC.Log"+DateTime.Now.ToString("MM_dd")+".log");
			
			// Creates an empty file first so the append below has a file to open.
			if(!File.Exists(filename))
			  {
				FileStream	fs = File.Create(filename);
				fs.Close();
			}
			
			try
			{
				var	sw = File.AppendText(filename);
				// hh is the 12-hour hour, written without an AM/PM marker.
				sw.WriteLine(DateTime.Now.ToString("MM/dd hh:mm") + "> " + message);
				sw.Flush();
				sw.Close();
			}
			catch(Exception ex)
			{
				// Write failures go to the console instead of propagating, but the create step
				// above is outside this try.
				Console.WriteLine(ex.Message.ToString());
			}
		}

    #endregion
	}
}

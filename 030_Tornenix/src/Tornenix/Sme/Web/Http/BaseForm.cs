/*
 * Base page that registers each page with Filter before pre-init, exposes GS.Url and a settable
 * Model, and adds helpers for images, temporary files and control searches. The image helpers read
 * content and MIME type through GS.ADB.GetImageEx, replace the whole response with that image and
 * end the request. The temporary-file writers build a unique virtual path under ~/Temp/Temp/ with
 * GetTmpName, map it to disk and write the content there. FindControls walks the control tree
 * depth-first from a start control.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.TornenixDB;

namespace Tornenix.Sme.Web.Http
{
    public class BaseForm : System.Web.UI.Page
    {
		public UrlHelper Url { get { return GS.Url; } }

		protected override void OnPreInit(EventArgs e)
        {
            // Registration runs before base.OnPreInit, so it is done before the page's own PreInit
            // handlers are raised.
            Filter.Register(this);
            base.OnPreInit(e);
        }

        public object Model { get; set; }

		protected void TransmitImage(string imgFullPath)
		{
			// With a null path no query runs, and the response is an empty body typed image/jpeg.
			var mimeType = "image/jpeg";
			var content = new byte[0];
			if (imgFullPath != null)
			{
				var ret = GS.ADB.GetImageEx("Select Content, MimeType From ImageExAll Where FullPath = @FullPath", imgFullPath.ToSqlParameter("FullPath"));
				mimeType = ret.Item2;
				content = ret.Item1;
			}
			Response.Clear();
			Response.Buffer = true;
			Response.ContentType = mimeType;
			// No image is an empty answer (Mono's BinaryWrite refuses an empty array, which .NET writes as nothing).
			if (content.Length > 0) Response.BinaryWrite(content);
			// Response.End stops the request after the image, so no page markup is appended.
			Response.End();
		}
		protected void TransmitImageEx(string queryText, params SqlParameter[] sqlParms)
		{
			// Unlike TransmitImage there is no fallback here: the query and its parameters alone
			// decide the image, and the returned content must not be null for the Length check.
			var res = GS.ADB.GetImageEx(queryText, sqlParms);
			var mimeType = res.Item2;
			byte[] content = res.Item1;
			Response.Clear();
			Response.Buffer = true;
			Response.ContentType = mimeType;
			// No image is an empty answer (Mono's BinaryWrite refuses an empty array, which .NET writes as nothing).
			if (content.Length > 0) Response.BinaryWrite(content);
			Response.End();
		}

		public static string WriteTmpFile(Stream content, System.Int32 creationLifeSpan, System.Int32 accessLifeSpan, string ext, string prefix, string postfix)
		{
			string tmpUrl = GetTmpName(creationLifeSpan, accessLifeSpan, ext, prefix, postfix);
			string filePath = HttpContext.Current.Server.MapPath(tmpUrl);
			// FileMode.Create overwrites any existing file, and CopyTo copies from the stream's
			// current position.
			using (var outStream = new FileStream(filePath, FileMode.Create)) content.CopyTo(outStream);
			return tmpUrl;
		}

		public static string WriteTmpFile(string content, Int32 creationLifeSpan, Int32 accessLifeSpan, string ext, string prefix, string postfix)
		{
			string tmpUrl = GetTmpName(creationLifeSpan, accessLifeSpan, ext, prefix, postfix);
			string filePath = HttpContext.Current.Server.MapPath(tmpUrl);
			File.WriteAllText(filePath, content);
			return tmpUrl;
		}

		public static string WriteTmpFile(byte[] content, Int32 creationLifeSpan, Int32 accessLifeSpan, string ext, string prefix, string postfix)
		{
			string tmpUrl = GetTmpName(creationLifeSpan, accessLifeSpan, ext, prefix, postfix);
			string filePath = HttpContext.Current.Server.MapPath(tmpUrl);
			File.WriteAllBytes(filePath, content);
			return tmpUrl;
		}

		/// <summary>
		/// Crea un url temporaneo univoco
		/// </summary>
		public static string GetTmpName(Int32 creationLifeSpan, Int32 accessLifeSpan, string ext, string prefix, string postfix)
		{
			// creationLifeSpan must be 1 to 3600 seconds. accessLifeSpan is not checked; it is
			// only formatted into the name.
			if (creationLifeSpan <= 0) throw new ArgumentException("Il tempo di attesa (in secondi) deve essere positivo", "creationLifeSpan");
			if (creationLifeSpan > 3600) throw new ArgumentException("Il tempo di attesa (in secondi) deve essere minore di 3600 (1 ora)", "creationLifeSpan");
			// Example: accessLifeSpan 60, creationLifeSpan 300, prefix "rep_", thread id 10, null
			// postfix and ext "pdf" give "A0060C0300_rep_A_" followed by 32 hex digits and ".pdf".
			// The thread id and a new Guid keep the names apart.
			string url = "A" + accessLifeSpan.ToString("0000") + "C" + creationLifeSpan.ToString("0000") + "_" + (prefix ?? String.Empty) + (Thread.CurrentThread.ManagedThreadId.ToString("X") + "_" + Guid.NewGuid().ToString("N")) + postfix + (ext.IsNullOrEmpty() ? String.Empty : "." + ext);
			return "~/Temp/Temp/" + url;
		}

		/// <summary>
		/// Cerca ricorsivamente i controlli che soddisfano la condizione indicata
		/// </summary>
		public List<Control> FindControls(Func<Control, bool> testFun)
		{
			// The default starts at this page and lists each parent before its children.
			return FindControls(testFun, false, this);
		}
		public List<Control> FindControls(Func<Control, bool> testFun, bool childrenFirst)
		{
			return FindControls(testFun, childrenFirst, this);
		}
		public List<Control> FindControls(Func<Control, bool> testFun, bool childrenFirst, Control startFrom)
		{
			var res = new List<Control>();
			findControls(startFrom, res, testFun, childrenFirst);
			return res;
		}
		private static void findControls(Control ctrlCnt, List<Control> ctrlList, Func<Control, bool> testFun, bool childrenFirst)
		{
			// With childrenFirst false, a control is tested before its descendants; with true, it
			// is tested after them. For a page holding a panel that holds a textbox, the order is
			// page, panel, textbox in the first case and textbox, panel, page in the second.
			if (!childrenFirst)
				if (testFun(ctrlCnt))
					ctrlList.Add(ctrlCnt);

			foreach (Control ctrlChild in ctrlCnt.Controls)
				findControls(ctrlChild, ctrlList, testFun, childrenFirst);

			if (childrenFirst)
				if (testFun(ctrlCnt))
					ctrlList.Add(ctrlCnt);
		}
	}
}

/*
 * Base for view helpers that build HTML in a private buffer through the Write overloads and hand
 * it out once, either to Razor as an IHtmlString, which Razor writes without encoding, or straight
 * to the view's output writer through Render.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;

namespace Tornenix.Sme.Web.Mvc
{
	public class GlobalHelper<TModel> : IHtmlString
	{
		protected HtmlHelper<TModel> HtmlHelper { get; private set; }
		protected WebViewPage<TModel> View { get; private set; }
		protected ViewContext ViewContext { get { return HtmlHelper.ViewContext; } }
		protected HttpContextBase HttpContextBase { get { return ViewContext.HttpContext; } }

		private readonly TextWriter _textWriter;
		private StringBuilder _stringBuilder;

		public GlobalHelper(HtmlHelper<TModel> helper)
		{
			HtmlHelper = helper;
			// The helper's view data container must be a WebViewPage<TModel>, or this cast throws.
			View = (WebViewPage<TModel>)HtmlHelper.ViewDataContainer;
			_textWriter = View.Output;
		}

		protected void Write(object value)
		{
			if (_stringBuilder == null) _stringBuilder = new StringBuilder();
			_stringBuilder.Append(value);
		}
		protected void Write(string format, params object[] args)
		{
			if (_stringBuilder == null) _stringBuilder = new StringBuilder();
			_stringBuilder.AppendFormat(format, args);
		}
		protected void Write(StringBuilder stringBuilder)
		{
			if (ReferenceEquals(stringBuilder, _stringBuilder)) return;
			if (_stringBuilder != null)
			{
				_stringBuilder.Append(stringBuilder);
				// Emptied so its text is not appended a second time if the same builder is passed
				// again.
				stringBuilder.Clear();
			}
			else
			{
				// With no buffer yet, the caller's builder itself becomes the buffer, so later
				// writes also land in it.
				_stringBuilder = stringBuilder;
			}
		}
		protected void Write(StringWriter stringWriter)
		{
			Write(stringWriter.GetStringBuilder());
		}
		protected void Write(HtmlTextWriter htmlTextWriter)
		{
			// Works only when the writer wraps a StringWriter; any other inner writer fails this
			// cast.
			Write((StringWriter)htmlTextWriter.InnerWriter);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public string ToHtmlString()
		{
			string value = _stringBuilder == null ? "" : _stringBuilder.ToString();
			// Resetting the buffer means a second call returns an empty string.
			_stringBuilder = null;
			return value;
		}

		public void Render()
		{
			_textWriter.Write(ToHtmlString());
		}
	}
}

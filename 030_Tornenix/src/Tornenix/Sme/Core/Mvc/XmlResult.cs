/*
 * Serializes an object to XML in the response with content type text/xml, using an XmlSerializer
 * built for the object's runtime type.
 */
using System.Web.Mvc;
using System.Xml.Serialization;

namespace Tornenix.Sme.Core.Mvc
{
    /// <summary>
    /// Returns xml as the content of the result
    /// </summary>
    public class XmlResult : ActionResult
    {

        public XmlResult(object objectToSerialize)
        {
            this.ObjectToSerialize = objectToSerialize;
        }

        public object ObjectToSerialize { get; private set; }

        public override void ExecuteResult(ControllerContext context)
        {
            // A null object writes nothing and leaves the response untouched; otherwise Clear
            // first discards any buffered output.
            if (this.ObjectToSerialize != null)
            {
                context.HttpContext.Response.Clear();
                var xs = new XmlSerializer(this.ObjectToSerialize.GetType());
                context.HttpContext.Response.ContentType = "text/xml";
                xs.Serialize(context.HttpContext.Response.Output, this.ObjectToSerialize);
            }
        }
    }
}

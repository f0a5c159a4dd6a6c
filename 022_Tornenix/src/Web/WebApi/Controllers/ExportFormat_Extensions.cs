/*
 * Maps an ExportFormat to the Content-Type header used for file downloads. The header values are
 * resolved once through MimeMapping by file extension and then reused. Any format without its own
 * case gets application/octet-stream.
 */
using Tornenix.Web.WebApi.Controllers;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;


namespace Tornenix.Web.WebApi.Controllers
{
    public static class ExportFormat_Extensions
    {
        /// <summary>
        /// These are built when the type is initialized, and the same instances are returned on
        /// every call, so callers share them and should not modify them.
        /// </summary>
        static readonly MediaTypeHeaderValue docContentType = new MediaTypeHeaderValue(MimeMapping.GetMimeMapping(".doc"));
        static readonly MediaTypeHeaderValue pdfContentType = new MediaTypeHeaderValue(MimeMapping.GetMimeMapping(".pdf"));
        static readonly MediaTypeHeaderValue xlsContentType = new MediaTypeHeaderValue(MimeMapping.GetMimeMapping(".xls"));
        static readonly MediaTypeHeaderValue xlsxContentType = new MediaTypeHeaderValue(MimeMapping.GetMimeMapping(".xlsx"));
        static readonly MediaTypeHeaderValue binContentType = new MediaTypeHeaderValue("application/octet-stream");


        public static MediaTypeHeaderValue ToMediaTypeHeaderValue(this ExportFormat format)
        {
            switch (format)
            {
                case ExportFormat.Docx: return docContentType;
                case ExportFormat.Pdf: return pdfContentType;
                case ExportFormat.Xlsx:
                case ExportFormat.Xls: return xlsContentType;
                default: return binContentType;
            }
        }
    }
}

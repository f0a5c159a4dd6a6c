/*
 * Renders a view like ViewResult but first sets the response content type to text/css.
 */
using System.Web.Mvc;

namespace PelsaVex.Common.Mvc.Results
{
    public class CssViewResult : ViewResult
    {
        public override void ExecuteResult(ControllerContext context)
        {
            context.HttpContext.Response.ContentType = "text/css";
            base.ExecuteResult(context);
        }
    }
}

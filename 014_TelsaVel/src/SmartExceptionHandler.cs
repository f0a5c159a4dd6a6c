/*
 * Keeps a request's first exception in HttpContext.Items for CoreModule to read back when building
 * failure responses; Web API reports through HandleAsync, the module's Error event calls
 * SetCurrentException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http.ExceptionHandling;

#nullable enable

namespace TelsaVel
{
    public class SmartExceptionHandler : IExceptionHandler
    {
        private const string KEY = "SmartExceptionHandlerPreservedException";

        public Task HandleAsync(ExceptionHandlerContext context, CancellationToken cancellationToken)
        {
            SetCurrentException(context.Exception);
            HttpContext.Current.Response.TrySkipIisCustomErrors = true;
            return Task.CompletedTask;
        }

        public static void SetCurrentException(Exception exception)
        {
            // Once one is stored, later exceptions are ignored, so the earliest cause wins.
            if (HttpContext.Current.Items[KEY] == null) HttpContext.Current.Items[KEY] = exception;
        }

        public static Exception? GetCurrentException()
        {
            return HttpContext.Current.Items[KEY] as Exception;
        }
    }
}

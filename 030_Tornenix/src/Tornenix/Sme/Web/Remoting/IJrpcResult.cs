/*
 * A remoting result that is acted on by calling its Process method.
 */
using Newtonsoft.Json;
using System.Web;

namespace Tornenix.Sme.Web.Remoting
{
    public interface IJrpcResult
    {
        void Process();
    }
}

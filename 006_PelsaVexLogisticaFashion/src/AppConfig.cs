/*
 * Creates one SharedSettings instance on the first read of Shared and returns that same instance
 * on every later read.
 */
using System.Web;
using System.Web.Mvc;

namespace PelsaVex.LogisticaFashion
{
    public class AppConfig
    {
        private static SharedSettings shared;


        public static SharedSettings Shared
        {
            get
            {
                return shared ?? (shared = new SharedSettings());
            }
        }
    }
}

/*
 * Abstract web application base that returns the current application typed as ErpAppBase and runs
 * ERP configuration setup when constructed, either with defaults or from a given solution folder.
 */
using Tornenix.ADB;
using Tornenix.Configuration;
using Tornenix.Extensions;
using Tornenix.Web;

namespace Tornenix.Web
{
    public abstract class ErpAppBase : BaseApp
    {
        new public static BaseApp Current => GetTypedApplication<ErpAppBase>(true);
        new public static BaseApp NullableCurrent => GetTypedApplication<ErpAppBase>(false);

        protected ErpAppBase()
            :base(false)
        {
            ConfigErp.Initialize();
        }

        protected ErpAppBase(string solutionFolder)
            : base(true)
        {
            ConfigErp.Initialize(solutionFolder);
        }
    }
}

/*
 * Adds nothing to LoadCtx, so any save context also works as a load context.
 */
namespace Tornenix.ERP.CDM.CAFormula
{
    using Tornenix.CDM;
    using Tornenix.ERP.DBM;
    using Tornenix.Remoting;
    using System.Data.Linq;
    using System.Runtime.CompilerServices;

    public class SaveCtx : LoadCtx
    {

    }
}

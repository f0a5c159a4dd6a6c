/*
 * Save context for the SL model; it is a LoadCtx with nothing added.
 */
namespace Tornenix.ERP.CDM.SL
{
    public class SaveCtx : LoadCtx
    {
        public SaveCtx() : base()
        {
        }
    }
}

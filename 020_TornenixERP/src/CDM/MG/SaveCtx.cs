/*
 * Save context that inherits LoadCtx, so it also carries LoadAsNew and can go wherever a LoadCtx
 * is expected.
 */
namespace Tornenix.ERP.CDM.MG
{
    public class SaveCtx : LoadCtx
    {
    }
}

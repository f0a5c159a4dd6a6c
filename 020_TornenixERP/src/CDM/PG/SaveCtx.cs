/*
 * SaveCtx adds nothing to LoadCtx, so it inherits the LoadAsNew flag.
 */
namespace Tornenix.ERP.CDM.PG
{
  public class SaveCtx : LoadCtx
  {
  }
}

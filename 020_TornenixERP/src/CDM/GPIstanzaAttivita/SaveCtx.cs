/*
 * Save options. It inherits LoadCtx, including LoadAsNew, and adds nothing.
 */
namespace Tornenix.ERP.CDM.GPIstanzaAttivita
{
  public class SaveCtx : LoadCtx
  {
    public SaveCtx()
    {
    }
  }
}

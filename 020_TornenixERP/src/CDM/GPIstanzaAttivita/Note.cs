/*
 * Concrete note entity. It adds nothing to NoteBase except a constructor.
 */
namespace Tornenix.ERP.CDM.GPIstanzaAttivita
{
  public class Note : NoteBase
  {
    public Note()
    {
    }
  }
}

/*
 * Subclass of NoteBase with only a parameterless constructor, which DOTes uses when building note
 * lists.
 */
namespace Tornenix.ERP.CDM.DOTes
{
    public class Note : NoteBase
    {
        public Note()
        {
        }
    }

}

/*
 * Parameterless note model that CF fills from XML rows and note types.
 */
namespace Tornenix.ERP.CDM.CF
{
    public class Note : NoteBase
    {
        public Note()
        {
        }
    }
}

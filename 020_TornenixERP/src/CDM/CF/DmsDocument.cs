/*
 * Has only a parameterless constructor; CF creates these and sets Cd_CF.
 */
namespace Tornenix.ERP.CDM.CF
{
    public class DmsDocument : DmsDocumentBase
    {
        public DmsDocument()
        {
        }
    }
}

/*
 * Concrete model for MG roots; all load and save logic lives in ModelBase.
 */
namespace Tornenix.ERP.CDM.MG
{
    public class Model : ModelBase
    {
        public Model() : base()
        {
        }
    }
}

/*
 * Concrete ARMarca model that adds only a public parameterless constructor over ModelBase.
 */
namespace Tornenix.ERP.CDM.ARMarca
{
    public class Model : ModelBase
    {
        public Model() { }
    }
}

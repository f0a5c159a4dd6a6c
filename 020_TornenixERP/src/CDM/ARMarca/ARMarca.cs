/*
 * Concrete ARMarca entity; both constructors pass straight to ARMarcaBase, the parameterless one
 * and the one taking an ERP.DBM.ARMarca instance.
 */
using System.Data.Linq;
using System.Dynamic;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.ARMarca
{
    public class ARMarca : ARMarcaBase
    {
        #region Constructors

        public ARMarca() : base() { }

        public ARMarca(ERP.DBM.ARMarca dbmEntity) : base(dbmEntity) { }

        #endregion Constructors
    }
}

using System.Data.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    // #TypingHelper
    // *************************************************************************
    //  Metodi per la tipizzazione.
    // *************************************************************************

    public partial class RBCausale
    {
        // #ToString
        /// <summary>
        /// Restituisce una stringa di descrizione delle chiavi primarie dell'entità.
        /// </summary>
        public override string ToString()
        {
            // Shows only the primary key, for example RBCausale(CD_RBCausale: 01).
            return $"RBCausale(CD_RBCausale: {this.CD_RBCausale})";
        }
    }
}

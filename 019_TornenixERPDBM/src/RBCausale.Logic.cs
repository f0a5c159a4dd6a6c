/*
 * Attaches an RBCausale to a DC context and, optionally, walks its existing children so the whole
 * graph can be saved together. A context with DeferredLoadingEnabled true is rejected before
 * anything is attached.
 */
using System;
using Tornenix.Extensions;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Data.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    // #AttachToContext
    // *********************************************************************************
    //  Attacca l'entità corrente al DataContext.
    // *********************************************************************************
    public partial class RBCausale
    {
        /// <summary>
        /// This entity is attached first, then each child recursively, always with attachChildren
        /// true. Children are skipped when this entity is marked for Insert.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled == true)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // 1) ATTACCO L'ENTITA' CORRENTE
            base.AttachToContext(dc);
            //                        
            // 2) ATTACCO I FIGLI PRESENTI FACENDO DEL CORRENTE IL LORO PADRE
            //    (IDEM A LIVELLI PIU' BASSI)
            //                        
            if (attachChildren == true && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var item in Set_RBCausaleConto)
                {
                    item.AttachToContext(dc, attachChildren: true);
                }
            }
            if (attachChildren == true && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var item in Set_RBRig)
                {
                    item.AttachToContext(dc, attachChildren: true);
                }
            }
        }
    }
}

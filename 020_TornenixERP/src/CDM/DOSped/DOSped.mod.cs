/*
 * Concrete model and entity classes that add no members of their own and only pass construction
 * through to their generated bases, optionally wrapping an existing database row.
 */
namespace Tornenix.ERP.CDM.DOSped
{
   using System.Linq.Expressions;
   using System.Data.Linq;
   using Tornenix.Extensions;
   using Tornenix.Remoting;
   using Tornenix.CDM;
   using Tornenix.ERP.DBM;
   using Tornenix.DBM;

   public class Model : ModelBase { }

   public class DOSped : DOSpedBase
   {
      public DOSped() { }

      public DOSped( Tornenix.ERP.DBM.DOSped dbmEntity ) : base( dbmEntity ) { }
   }
}

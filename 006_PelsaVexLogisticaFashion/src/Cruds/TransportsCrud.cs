/*
 * Declares plain cruds with string keys for transports, carriers, deliveries, delivery rules and
 * aspects. Each one only binds its model type to a source name passed to ModelCrud, and adds no
 * queries of its own. Every class is built from the database handle and inherits its reads and
 * writes.
 */
namespace PelsaVex.LogisticaFashion.Cruds
{
    using PelsaVex.LogisticaFashion.Model;
    using PelsaVex.Mvc.Crud;

    public class TransportsCrud : ModelCrud<Transport, string>
    {
        public TransportsCrud(DranotraAdbDB database)
            : base("Transports", database)
        {
        }
    }

    public class CarriersCrud : ModelCrud<Carrier, string>
    {
        public CarriersCrud(DranotraAdbDB database)
            : base("Carrier", database)
        {
        }
    }

    public class DeliveriesCrud : ModelCrud<Delivery, string>
    {
        public DeliveriesCrud(DranotraAdbDB database)
            : base("Delivery", database)
        {
        }
    }

    public class DeliveryRulesCrud : ModelCrud<DeliveryRule, string>
    {
        public DeliveryRulesCrud(DranotraAdbDB database)
            : base("DeliveryRule", database)
        {
        }
    }

    public class AspectsCrud : ModelCrud<Aspect, string>
    {
        public AspectsCrud(DranotraAdbDB database)
            : base("Aspect", database)
        {
        }
    }
}

/*
 * Holds Customer objects as a list that XmlSerializer writes and reads under a "Customers" root
 * element.
 */
using PelsaVex.Areas.WebServiceDemo.Models;

using System.Collections.Generic;
using System.Xml.Serialization;

namespace PelsaVex.Areas.WebServiceDemo.Crud
{
    [XmlRoot("Customers")]
    public class Customers : List<Customer>
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the list when
        /// deserializing.
        /// </summary>
        public Customers()
        {
        }

        public Customers(IEnumerable<Customer> customers)
        {
            this.AddRange(customers);
        }
    }
}

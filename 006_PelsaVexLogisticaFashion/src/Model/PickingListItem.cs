/*
 * Represents one picked row: article, location, lot, quantity and unit of measure.
 * PickingList.ToXml calls this ToXml once per row inside the dotes element.
 */
using System;
using PelsaVex.Mvc.Crud;
using System.Xml;

namespace PelsaVex.LogisticaFashion.Model
{
    /// <summary>
    /// Rappresenta una riga di un documento.
    /// </summary>
    [Serializable]
    public class PickingListItem
    {
        /// <summary>
        /// Nested objects start as empty instances so callers can set their fields without null
        /// checks. Stock starts at 0, and the unit of measure starts with factor 1.
        /// </summary>
        public PickingListItem()
        {
            Item = new Item();
            Location = new Location();
            Lotto = new Lotto();
            Stock = 0;
            InsertDateTime = DateTime.Now;
            UnitOfMeasure = new UnitOfMeasure();
            
        }

        public int Id { get; set; }

        public Item Item { get; set; }

        public Location Location { get; set; }

        public Lotto Lotto { get; set; }
   
        public decimal Stock { get; set; }

        public UnitOfMeasure UnitOfMeasure { get; set; }

        public DateTime InsertDateTime { get; set; }

        /// <summary>
        /// Writes an empty dorig element with no attributes or children.
        /// </summary>
        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("dorig");
            writer.WriteEndElement();
        }
    }
}

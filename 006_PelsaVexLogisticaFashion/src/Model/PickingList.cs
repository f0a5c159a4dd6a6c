/*
 * Holds a picking list in progress: partner, document type, warehouse, shipping details, the rows
 * picked so far and the rows still needed from source documents. Lookups by article code let
 * callers compare the quantities picked in Items with those needed in DocumentsRows. ToXml writes
 * a dotes element with header attributes, followed by the output of each item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PelsaVex.Mvc.Crud;
using System.Xml;

namespace PelsaVex.LogisticaFashion.Model
{
    /// <summary>
    /// Rappresenta un documento.
    /// </summary>
    [Serializable]
    public class PickingList
    {
        /// <summary>
        /// Collections start empty rather than null, Packages starts at 0, and the local time of
        /// creation becomes the datadoc later written by ToXml.
        /// </summary>
        public PickingList()
        {
            InsertDateTime = DateTime.Now;
            Items = new List<PickingListItem>();
            Documents = new List<DoTes>();
            DocumentsRows = new List<ItemNeeded>();
            Packages = 0;
        }
        public int Id { get; set; }

        public Partner Partner { get; set; }

        public string DestinationCode { get; set; }

        public Do Do { get; set; }

        public Warehouse WareHouse { get; set; }


        public List<PickingListItem> Items { get; set; }

        public List<DoTes> Documents { get; set; }

        public List<ItemNeeded> DocumentsRows { get; set; }
        
        public DateTime InsertDateTime { get; set; }

        public Transport Transport { get; set; }

        public Carrier Carrier { get; set; }

        public Delivery Delivery { get; set; }

        public DeliveryRule DeliveryRule { get; set; }
        public Aspect Aspect { get; set; }

        
        public int Packages { get; set; }

        /// <summary>
        /// Returns the first row whose article code matches itemCode ignoring case under the
        /// current culture, or null when none does. Every row needs an Item with a non-null Code.
        /// </summary>
        public PickingListItem GetItem(string itemCode)
        {
            return Items.FirstOrDefault(row => row.Item.Code.Equals(itemCode, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Returns the Stock of the first matching row only, not a sum over rows, and returns 0
        /// when no row matches.
        /// </summary>
        public decimal InsertedByItem(string itemCode)
        {
            var pickingListItem = this.GetItem(itemCode);

            if (pickingListItem == null)
            {
                return 0;
            }

            return pickingListItem.Stock;
        }

        /// <summary>
        /// Returns the needed quantity for an article, or 0 when DocumentsRows is null or holds no
        /// matching code.
        /// </summary>
        public decimal NeededByItem(string itemCode)
        {
            var documentRow = this.GetItemNeeded(itemCode);

            if (documentRow == null)
            {
                return 0;
            }

            return documentRow.Quantity;
        }


        public ItemNeeded GetItemNeeded(string itemCode)
        {
            if (this.DocumentsRows == null)
            {
                return null;
            }

            return DocumentsRows.FirstOrDefault(row => row.Code.Equals(itemCode, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Partner, Do, Carrier, Delivery, Transport, Aspect and DeliveryRule must all be set,
        /// because each one's Code is read directly.
        /// </summary>
        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("dotes");
            writer.WriteAttributeString("cd_do", this.Do.Code);
            writer.WriteAttributeString("cd_cf", this.Partner.Code);
            // Writes only the date part, as a four-digit year with a two-digit month and day.
            writer.WriteAttributeString("datadoc", InsertDateTime.ToString("yyyy-MM-dd"));
            writer.WriteAttributeString("cd_dovettore_1", this.Carrier.Code);
            writer.WriteAttributeString("cd_dosped", this.Delivery.Code);
            writer.WriteAttributeString("cd_dotrasporto", this.Transport.Code);
            writer.WriteAttributeString("cd_doaspbene", this.Aspect.Code);
            writer.WriteAttributeString("cd_doporto", this.DeliveryRule.Code);

            // Item rows are written as children of dotes, in list order, before the element is
            // closed.
            foreach (var pickingListItem in Items)
            {
                pickingListItem.ToXml(writer);
            }

            writer.WriteEndElement();
        }
    }
}

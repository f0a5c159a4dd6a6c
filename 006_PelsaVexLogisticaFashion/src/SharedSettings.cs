/*
 * Holds warehouse-module settings as public fields with built-in defaults. BaseSharedSettings
 * calls the OnDBCfgDataLoaded override with an XML element, and that element's attributes
 * overwrite the fields. SaveSettings hands the same fields back to the base class as attributes
 * under the same names. Each setting is named in both lists, so a new setting has to be added to
 * both methods or it will not round-trip.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Xml.Linq;
using Tornenix.Extensions;
using Vallarex.Calbenix;

namespace PelsaVex.LogisticaFashion
{
    [Serializable]
    public class SharedSettings : BaseSharedSettings
    {
        /// <summary>
        /// A new Guid is built from the same literal on every read, so the value handed to the base
        /// class never changes.
        /// </summary>
        protected override Guid cfgDataGUID { get { return new Guid("3E2A0078-A38A-4FED-9292-F7D2BA4D625D"); } }
        /// <summary>
        /// Derived from the type's full name, so renaming the class or moving it to another
        /// namespace changes this tag.
        /// </summary>
        protected override string cfgDataTAG { get { return typeof(SharedSettings).FullName; } }
        
        public string DoCode = String.Empty;
        public string PositiveInventoryDoCode = String.Empty;
        public string NegativeInventoryDoCode = String.Empty;
        public string InternalMovesDoCode = String.Empty;
        /// <summary>
        /// A comma between digits turns on group separators and ".##" keeps up to two optional
        /// decimals, so under the invariant culture 1234.5 formats as "1,234.5" and 3 as "3".
        /// </summary>
        public string QuantityFormat = "0,0.##";
        public string WarehouseCode = String.Empty;
        /// <summary>
        /// These feature flags start false and change only if the loaded XML sets them.
        /// </summary>
        public bool LocationsEnabled;
        public decimal DefaultQuantity = 1.0M;
        public bool LottoEnabled;
        public bool DeliveryDateEnabled;
        public bool EquipmentEnabled;
        public bool OrdersEnabled;
        public bool SerialNumberEnabled;
        public bool TransportEnabled;
        public bool CarrierEnabled;
        public bool DeliveryEnabled;
        public bool DeliveryRuleEnabled;
        public bool AspectEnabled;
        public bool PackagesEnabled;
        public bool DocumentDateEnabled;
        public bool TransportDateEnabled;
        /// <summary>
        /// Fixed at 2011 and absent from both the load and the save lists, so no configuration can
        /// change it.
        /// </summary>
        public int StockYear  {get { return 2011; }}

        protected override void OnDBCfgDataLoaded(XElement cfgData)
        {
            // Each field's current value is passed as the default argument, so the initializer
            // value, such as 1.0 for DefaultQuantity, is what the call falls back to when no
            // matching attribute exists.
            DoCode = cfgData.AttributeValueOrDefault("DoCode", DoCode);
            PositiveInventoryDoCode = cfgData.AttributeValueOrDefault("PositiveInventoryDoCode", PositiveInventoryDoCode);
            NegativeInventoryDoCode = cfgData.AttributeValueOrDefault("NegativeInventoryDoCode", NegativeInventoryDoCode);
            InternalMovesDoCode = cfgData.AttributeValueOrDefault("InternalMovesDoCode", InternalMovesDoCode);
            QuantityFormat = cfgData.AttributeValueOrDefault("QuantityFormat", QuantityFormat);
            WarehouseCode = cfgData.AttributeValueOrDefault("WarehouseCode", WarehouseCode);
            LocationsEnabled = cfgData.AttributeValueOrDefault("LocationsEnabled", LocationsEnabled);
            DefaultQuantity = cfgData.AttributeValueOrDefault("DefaultQuantity", DefaultQuantity);
            LottoEnabled = cfgData.AttributeValueOrDefault("LottoEnabled", LottoEnabled);
            DeliveryDateEnabled = cfgData.AttributeValueOrDefault("DeliveryDateEnabled", DeliveryDateEnabled);
            EquipmentEnabled = cfgData.AttributeValueOrDefault("EquipmentEnabled", EquipmentEnabled);
            OrdersEnabled = cfgData.AttributeValueOrDefault("OrdersEnabled", OrdersEnabled);
            SerialNumberEnabled = cfgData.AttributeValueOrDefault("SerialNumberEnabled", SerialNumberEnabled);
            TransportEnabled = cfgData.AttributeValueOrDefault("TransportEnabled", TransportEnabled);
            CarrierEnabled = cfgData.AttributeValueOrDefault("CarrierEnabled", CarrierEnabled);
            DeliveryEnabled = cfgData.AttributeValueOrDefault("DeliveryEnabled", DeliveryEnabled);
            DeliveryRuleEnabled = cfgData.AttributeValueOrDefault("DeliveryRuleEnabled", DeliveryRuleEnabled);
            AspectEnabled = cfgData.AttributeValueOrDefault("AspectEnabled", AspectEnabled);
            PackagesEnabled = cfgData.AttributeValueOrDefault("PackagesEnabled", PackagesEnabled);
            DocumentDateEnabled = cfgData.AttributeValueOrDefault("DocumentDateEnabled", DocumentDateEnabled);
            TransportDateEnabled = cfgData.AttributeValueOrDefault("TransportDateEnabled", TransportDateEnabled);
        }

        protected override void OnApCfgDataLoaded(NameValueCollection appData)
        {
        }

        /// <summary>
        /// Writes one attribute per loaded field, and StockYear is not among them. The attribute
        /// names must match those read in OnDBCfgDataLoaded exactly.
        /// </summary>
        public void SaveSettings()
        {
            // XAttribute writes bool as "true" or "false" and decimal in invariant form whatever
            // the current culture, so a DefaultQuantity of 1.5 is stored as "1.5".
            SaveDbCfgData(
                new XAttribute("DoCode", DoCode),
                new XAttribute("PositiveInventoryDoCode", PositiveInventoryDoCode),
                new XAttribute("NegativeInventoryDoCode", NegativeInventoryDoCode),
                new XAttribute("InternalMovesDoCode", InternalMovesDoCode),
                new XAttribute("QuantityFormat", QuantityFormat),
                new XAttribute("WarehouseCode", WarehouseCode),
                new XAttribute("LocationsEnabled", LocationsEnabled),
                new XAttribute("DefaultQuantity", DefaultQuantity),
                new XAttribute("LottoEnabled", LottoEnabled),
                new XAttribute("DeliveryDateEnabled", DeliveryDateEnabled),
                new XAttribute("EquipmentEnabled", EquipmentEnabled),
                new XAttribute("OrdersEnabled", OrdersEnabled),
                new XAttribute("SerialNumberEnabled", SerialNumberEnabled),
                new XAttribute("TransportEnabled", TransportEnabled),
                new XAttribute("CarrierEnabled", CarrierEnabled),
                new XAttribute("DeliveryEnabled", DeliveryEnabled),
                new XAttribute("DeliveryRuleEnabled", DeliveryRuleEnabled),
                new XAttribute("AspectEnabled", AspectEnabled),
                new XAttribute("PackagesEnabled", PackagesEnabled),
                new XAttribute("DocumentDateEnabled", DocumentDateEnabled),
                new XAttribute("TransportDateEnabled", TransportDateEnabled)
                );
        }
        
    }
}

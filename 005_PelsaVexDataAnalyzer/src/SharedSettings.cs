/*
 * Holds the analyzer's shared settings: temp mode, OWC flags and maximum image height. The
 * overrides take these values from app settings and from stored XML, and SaveSettings writes the
 * same three back as XML attributes.
 */
using System;
using System.Collections.Specialized;
using System.Xml.Linq;
using Tornenix.Extensions;
using Vallarex.Calbenix;
using Tornenix.Sme.Web.Apps.DataAnalyzer;

namespace PelsaVex.DataAnalyzer {
    public class SharedSettings : BaseSharedSettings {
        public const int OwcCacheTimeout = 30;

        public TempModeEnum TempMode = TempModes.Default;
        public OwcFlagsEnum OwcFlags;
        public int OwcMaxImageHeight = 16000;

        protected override Guid cfgDataGUID => new Guid("7FBC4731-0367-4149-A86B-B1A79E27EEF0");

        protected override string cfgDataTAG => typeof(SharedSettings).FullName;

        /// <summary>
        /// A missing key leaves the field unchanged, but an unparsable value makes TryParse store
        /// zero. The height is then raised to at least 10, so "abc" gives 0 and then 10.
        /// </summary>
        protected override void OnApCfgDataLoaded(NameValueCollection appSettings) {
            var value = appSettings["TempMode"];
            if (value != null)
                Enum.TryParse(value, out TempMode);

            value = appSettings["OwcFlags"];
            if (value != null)
                Enum.TryParse(value, out OwcFlags);

            value = appSettings["OwcMaxImageHeight"];
            if (value != null) {
                int.TryParse(value, out OwcMaxImageHeight);
                if (OwcMaxImageHeight < 10)
                    OwcMaxImageHeight = 10;
            }
        }

        /// <summary>
        /// Each attribute is read with the current value as fallback, so missing attributes keep
        /// earlier values; no minimum is applied here.
        /// </summary>
        protected override void OnDBCfgDataLoaded(XElement cfgData) {
            TempMode = (TempModeEnum)cfgData.AttributeValueOrDefault("TempMode", (int)TempMode);
            OwcFlags = (OwcFlagsEnum)cfgData.AttributeValueOrDefault("OwcFlags", (int)OwcFlags);
            OwcMaxImageHeight = cfgData.AttributeValueOrDefault("OwcMaxImageHeight", OwcMaxImageHeight);
        }

        /// <summary>
        /// Values are stored as integers under the same attribute names that OnDBCfgDataLoaded
        /// reads.
        /// </summary>
        public void SaveSettings() {
            SaveDbCfgData(new[] {
                new XAttribute("TempMode", (int)TempMode),
                new XAttribute("OwcFlags", (int)OwcFlags),
                new XAttribute("OwcMaxImageHeight", OwcMaxImageHeight)
            });
        }
    }
}

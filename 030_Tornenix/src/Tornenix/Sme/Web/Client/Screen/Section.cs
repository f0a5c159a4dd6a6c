using Tornenix.Sme.Core.DataModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Tornenix.Sme.Web.Client.Screen
{
    /// <summary>
    /// Section 
    /// </summary>
    public class Section : Page
    {
        #region fields

        public Section(ScreenControl screenItem)
            : base(screenItem)
        {
        }

        private Dictionary<String, Type> getPropList()
        {
            Dictionary<String, Type> _retVal = new Dictionary<String, Type>();

            if (this.Name != null) _retVal.Add("Name", typeof(String));
            if (this.Sequence != (byte)0) _retVal.Add("Sequence", typeof(byte));
            if (this.Tag != null) _retVal.Add("Tag", typeof(String));

            if (this.DataSource != null) _retVal.Add("DataSource", typeof(String));

            if (this.Caption != null) _retVal.Add("Caption", typeof(String));
            if (this.Visible != null && this.Visible != "true") _retVal.Add("Visible", typeof(Boolean));
            if (this.Enabled != null && this.Enabled != "true") _retVal.Add("Enabled", typeof(Boolean));
            if (this.ReadOnly != null && this.ReadOnly != "true") _retVal.Add("ReadOnly", typeof(Boolean));

            return _retVal;
        }

        public override Dictionary<String, Type> GetOptionList()
        {
            return getPropList();
        }

        private static readonly Dictionary<String, String> codeTSTypes = new Dictionary<string, string>
        {
        };

        public override Dictionary<String, String> GetCodeTSList()
        {
            return codeTSTypes;
        }

        private static readonly Dictionary<String, String> codeCSTypes = new Dictionary<string, string>
        {
        };

        public override Dictionary<String, String> GetCodeCSList()
        {
            return codeCSTypes;
        }


        #endregion
    }
}

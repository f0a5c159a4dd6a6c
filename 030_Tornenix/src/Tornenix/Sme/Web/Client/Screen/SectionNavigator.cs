using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Design;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core;

namespace Tornenix.Sme.Web.Client.Screen
{
    /// <summary>
    /// SectionNavigator 
    /// </summary>
    public class SectionNavigator : PageSet
    {
        #region fields

        public SectionNavigator(ScreenControl screenItem)
            : base(screenItem)
        {
        }

        private Dictionary<String, Type> getPropList()
        {
            Dictionary<String, Type> _retVal = new Dictionary<String, Type>();

            if (this.Name != null) _retVal.Add("Name", typeof(String));
            if (this.Sequence != (byte)0) _retVal.Add("Sequence", typeof(byte));
            if (this.Tag != null) _retVal.Add("Tag", typeof(String));
            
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

        #region gestione property/method

        #region dimensioni e posizione

        private String Visible
        {
            get { return this.ScreenControl.Visible; }
            set { this.ScreenControl.Visible = value == "true" ? null : value; }
        }
        private String Enabled
        {
            get { return this.ScreenControl.Enabled; }
            set { this.ScreenControl.Enabled = value == "true" ? null : value; }
        }
        private String ReadOnly
        {
            get { return this.ScreenControl.ReadOnly; }
            set { this.ScreenControl.ReadOnly = value == "true" ? null : value; }
        }

        private byte Top
        {
            get { return this.ScreenControl.Top; }
            set { this.ScreenControl.Top = value; }
        }

        private byte Left
        {
            get { return this.ScreenControl.Left; }
            set { this.ScreenControl.Left = value; }
        }

        private byte Width
        {
            get { return this.ScreenControl.Width; }
            set { this.ScreenControl.Width = value; }
        }

        private byte Height
        {
            get { return this.ScreenControl.Height; }
            set { this.ScreenControl.Height = value; }
        }

        #endregion


        #endregion
    }

}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.UI;
using System.Drawing.Design;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Web.Core;
using Tornenix.Sme.Core;

namespace Tornenix.Sme.Web.Client.Screen
{
    /// <summary>
    /// TextArea 
    /// </summary>
    public class TextArea : Control
    {
        #region gestione property/method

        public TextArea(ScreenControl screenItem)
            : base(screenItem)
        {
        }

        private Dictionary<String, Type> getPropList()
        {
            Dictionary<String, Type> _retVal = new Dictionary<String, Type>();

            if (this.Name != null) _retVal.Add("Name", typeof(String)); 
            if (this.Sequence != (byte)0) _retVal.Add("Sequence", typeof(byte));
            if (this.Tag != null) _retVal.Add("Tag", typeof(String));

            if (this.DataMember != null) _retVal.Add("DataMember", typeof(String));
            if (this.SearchName != null) _retVal.Add("SearchName", typeof(String));

            if (this.Caption != null) _retVal.Add("Caption", typeof(String));
            if (this.Visible != null && this.Visible != "true") _retVal.Add("Visible", typeof(Boolean));
            if (this.Enabled != null && this.Enabled != "true") _retVal.Add("Enabled", typeof(Boolean));
            if (this.ReadOnly != null && this.ReadOnly != "true") _retVal.Add("ReadOnly", typeof(Boolean));
            if (this.Top != (byte)0) _retVal.Add("Top", typeof(float));
            if (this.Left != (byte)0) _retVal.Add("Left", typeof(float));
            if (this.Width != (byte)0) _retVal.Add("Width", typeof(float));
            if (this.Height != (byte)0) _retVal.Add("Height", typeof(float));
            if (this.Anchor != (AnchorStyles)Enum.Parse(typeof(AnchorStyles), "None")) _retVal.Add("Anchor", typeof(AnchorStyles));
            if (this.Alignment != (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), "Left")) _retVal.Add("Alignment", typeof(HorizontalAlignment));
            
            if (this.CaptionSpan != null) _retVal.Add("CaptionSpan", typeof(Single));

            if (this.Value != null) _retVal.Add("Value", typeof(object));
            
            if (this.Required != null && this.Required != "false") _retVal.Add("Required", typeof(Boolean));

            return _retVal;
        }

        public override Dictionary<String, Type> GetOptionList()
        {
            return getPropList();
        }


        private static readonly Dictionary<String, String> codeTSTypes = new Dictionary<string, string>
        {
            { "OnFocusGot", 
@"public OnFocusGot(): void {
  // you Typescript code here
}" },            { "OnFocusLost", 
@"public OnFocusLost(): void {
  // you Typescript code here
}" },
            { "IsValid", 
@"public IsValid() : boolean {
  // you Typescript code here
  return true;
}" },
            { "OnValueChange", 
@"public OnValueChange(): void {
  // you Typescript code here
}" }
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


        [Category("		Internal"), ReadOnly(true)]
        public Guid Ud
        {
            get { return this.ScreenControl.Ud; }
            set { this.ScreenControl.Ud = value; }
        }

        [Category("		Internal"), ReadOnly(true)]
        public Guid? ParentUd
        {
            get { return this.ScreenControl.ParentUd; }
            set { this.ScreenControl.ParentUd = value; }
        }

        [Category("		Internal"), ReadOnly(true)]
        public byte Level
        {
            get { return this.ScreenControl.Level; }
            set { this.ScreenControl.Level = value; }
        }

        [Category("		Internal"), ReadOnly(true), DefaultValue(typeof(byte), "0")]
        public byte Sequence
        {
            get { return this.ScreenControl.Sequence; }
            set { this.ScreenControl.Sequence = value; }
        }

        #region [Data]

        #region v
        [Category("Data")]
        [TypeConverter(typeof(DataMemberTypeConverter))]
        public String DataMember
        {
            get { return this.ScreenControl.DataMember; }
            set { this.ScreenControl.DataMember = value; }
        }

        [Category("Data")]
        public String SearchName
        {
            get { return this.ScreenControl.SearchName; }
            set { this.ScreenControl.SearchName = value; }
        }
        
        #endregion

        #endregion

        #region identificativi

        [Category("	Identificativi")]
        public String Caption
        {
            get { return this.ScreenControl.Caption; }
            set { this.ScreenControl.Caption = value; }
        }

        #endregion

        #region comportamento

        [DefaultValue("true"), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        public String Visible
        {
            get { return this.ScreenControl.Visible; }
            set { this.ScreenControl.Visible = value == "true" ? null : value; }
        }
        [DefaultValue("true"), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        public String Enabled
        {
            get { return this.ScreenControl.Enabled; }
            set { this.ScreenControl.Enabled = value == "true" ? null : value; }
        }
        [DefaultValue("true"), Browsable(false), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        public String ReadOnly
        {
            get { return this.ScreenControl.ReadOnly; }
            set { this.ScreenControl.ReadOnly = value == "true" ? null : value; }
        }

        #endregion

        #region dimensioni e posizione

        [Category("Pos and Dim"), DisplayName("				Top"), DefaultValue(typeof(byte), "0")]
        public byte Top
        {
            get { return this.ScreenControl.Top; }
            set { this.ScreenControl.Top = value; }
        }

        [Category("Pos and Dim"), DisplayName("			Left"), DefaultValue(typeof(byte), "0")]
        public byte Left
        {
            get { return this.ScreenControl.Left; }
            set { this.ScreenControl.Left = value; }
        }

        [Category("Pos and Dim"), DisplayName("		Width"), DefaultValue(typeof(byte), "0")]
        public byte Width
        {
            get { return this.ScreenControl.Width; }
            set { this.ScreenControl.Width = value; }
        }

        [Category("Pos and Dim"), DisplayName("	Height"), DefaultValue(typeof(byte), "0")]
        public byte Height
        {
            get { return this.ScreenControl.Height; }
            set { this.ScreenControl.Height = value; }
        }

        [Category("Pos and Dim"), DisplayName("Anchor"), DefaultValue(typeof(AnchorStyles), "None")]
        public AnchorStyles Anchor
        {
            get { return this.ScreenControl.Anchor; }
            set { this.ScreenControl.Anchor = value; }
        }

        [DefaultValue(typeof(HorizontalAlignment), "Left")]
        public HorizontalAlignment Alignment
        {
            get { return this.ScreenControl.Alignment; }
            set { this.ScreenControl.Alignment = value; }
        }

        public byte? CaptionSpan
        {
            get { return this.ScreenControl.CaptionSpan; }
            set { this.ScreenControl.CaptionSpan = value; }
        }

        #endregion

        #region propieta' speciali e codice

        #region v
        [Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        public String Value
        {
            get { return this.ScreenControl.Value; }
            set { this.ScreenControl.Value = value; }
        }

        [DefaultValue("false")]
        public String Required
        {
            get { return this.ScreenControl.Required; }
            set { this.ScreenControl.Required = value == "false" ? null : value; }
        }

        #endregion

        [Category("Codice")]
        public String CodeTS
        {
            get { return this.ScreenControl.CodeTS; }
            set { this.ScreenControl.CodeTS = value; }
        }
        
        #endregion

        #endregion
    }
}

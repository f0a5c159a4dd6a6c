/*
 * Exposes a ScreenControl record as a check-box screen control for design-time editing. Every
 * public property reads and writes straight through to the ScreenControl held by the base class,
 * so the wrapper keeps no values of its own. The attributes tell a property grid how to group,
 * edit and default each property. GetOptionList reports only the properties whose stored values
 * differ from their defaults, while the two code-list methods hand out fixed, shared template
 * dictionaries.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Tornenix.Sme.Web.Core;

namespace Tornenix.Sme.Web.Client.Screen
{
    public class CheckBox : Control
    {
        public CheckBox(ScreenControl screenItem)
            : base(screenItem)
        {

        }
        /// <summary>
        /// Builds a new name-to-type map on each call and adds a property only when its value is
        /// not the default. For example, Caption "Ok" and Top 5, with Name, Tag and everything else
        /// unset, give two entries: Caption as string and Top as Single.
        /// </summary>
        private Dictionary<string, Type> getPropList()
        {
            Dictionary<string, Type> p = new Dictionary<string, Type>();
            if (this.Name != null)
                p.Add("Name", typeof(string));
            // Sequence and the position bytes use 0 as unset, so a real value of 0 is never
            // reported.
            if (this.Sequence != 0)
                p.Add("Sequence", typeof(System.Byte));
            if (this.Tag != null)
                p.Add("Tag", typeof(string));
            if (this.DataMember != null)
                p.Add("DataMember", typeof(string));
            if (this.Caption != null)
                p.Add("Caption", typeof(string));
            // The setters store "true" as null, so both null and "true" mean the default. Only
            // other text, such as "false" or an expression, is reported, and it is reported under
            // the type bool.
            if (this.Visible != null && this.Visible != "true")
                p.Add("Visible", typeof(bool));
            if (this.Enabled != null && this.Enabled != "true")
                p.Add("Enabled", typeof(bool));
            if (this.ReadOnly != null && this.ReadOnly != "true")
                p.Add("ReadOnly", typeof(bool));
            if (this.Top != 0)
                p.Add("Top", typeof(System.Single));
            if (this.Left != 0)
                p.Add("Left", typeof(System.Single));
            if (this.Width != 0)
                p.Add("Width", typeof(System.Single));
            if (this.Height != 0)
                p.Add("Height", typeof(System.Single));
            // Enum.Parse yields AnchorStyles.None and HorizontalAlignment.Left on every call,
            // which matches the DefaultValue attributes on Anchor and Alignment.
            if (this.Anchor != (AnchorStyles)Enum.Parse(typeof(AnchorStyles), "None"))
                p.Add("Anchor", typeof(AnchorStyles));
            if (this.Alignment != (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), "Left"))
                p.Add("Alignment", typeof(HorizontalAlignment));
            // CaptionSpan is nullable, so unlike the bytes above, a value of 0 counts as set.
            if (this.CaptionSpan != null)
                p.Add("CaptionSpan", typeof(System.Single));
            if (this.Value != null)
                p.Add("Value", typeof(object));
            return p;
        }
        public override Dictionary<string, Type> GetOptionList()
        {
            return this.getPropList();
        }
        /// <summary>
        /// Shared by every CheckBox, this holds the TypeScript stub for each focus handler, keyed
        /// by handler name.
        /// </summary>
        private static readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>()
        {
                {
                    "OnFocusGot",
                    "public OnFocusGot(): void {\n" +
                    "  // you Typescript code here\n" +
                    "}"
                },
                {
                    "OnFocusLost",
                    "public OnFocusLost(): void {\n" +
                    "  // you Typescript code here\n" +
                    "}"
                }
            };
        /// <summary>
        /// Returns the static dictionary itself, so a change made through the result is seen by
        /// every CheckBox.
        /// </summary>
        public override Dictionary<string, string> GetCodeTSList()
        {
            return codeTSTypes;
        }


        private static readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>()
        {};
        public override Dictionary<string, string> GetCodeCSList()
        {
            return codeCSTypes;
        }
        #region Proprietà gestite direttamente da Control

        /// <summary>
        /// The Internal identifiers are read-only in the property grid only; their setters still
        /// write through when called from code.
        /// </summary>
        [Category("		Internal"), ReadOnly(true)]
        public Guid Ud { get { return this.ScreenControl.Ud; } set { this.ScreenControl.Ud = value; } }
        [Category("		Internal"), ReadOnly(true)]
        public Guid? ParentUd { get { return this.ScreenControl.ParentUd; } set { this.ScreenControl.ParentUd = value; } }
        [Category("		Internal"), ReadOnly(true)]
        public byte Level { get { return this.ScreenControl.Level; } set { this.ScreenControl.Level = value; } }
        [Category("		Internal"), ReadOnly(true), DefaultValue(typeof(byte), "0")]
        public byte Sequence { get { return this.ScreenControl.Sequence; } set { this.ScreenControl.Sequence = value; } }
        #endregion
        #region Data

        /// <summary>
        /// Nome della tabella o della query a cui dà accesso il control
        /// </summary>
        [Category("Data"), TypeConverter(typeof(Core.DataMemberTypeConverter))]
        public string DataMember { get { return this.ScreenControl.DataMember; } set { this.ScreenControl.DataMember = value; } }
        [Category("	Identificativi")]
        public string Caption { get { return this.ScreenControl.Caption; } set { this.ScreenControl.Caption = value; } }
        /// <summary>
        /// Writing "true" stores null, so reading back gives null. The match is exact, so "True" is
        /// stored as written.
        /// </summary>
        [DefaultValue("true"), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Visible { get { return this.ScreenControl.Visible; } set { this.ScreenControl.Visible = value == "true" ? null : value; } }
        [DefaultValue("true"), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Enabled { get { return this.ScreenControl.Enabled; } set { this.ScreenControl.Enabled = value == "true" ? null : value; } }
        /// <summary>
        /// Browsable(false) hides ReadOnly from the grid, yet getPropList still reports it when the
        /// record holds a non-default value.
        /// </summary>
        [DefaultValue("true"), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Browsable(false)]
        public string ReadOnly { get { return this.ScreenControl.ReadOnly; } set { this.ScreenControl.ReadOnly = value == "true" ? null : value; } }
        [Category("Pos and Dim"), DisplayName("				Top"), DefaultValue(typeof(byte), "0")]
        public byte Top { get { return this.ScreenControl.Top; } set { this.ScreenControl.Top = value; } }
        [Category("Pos and Dim"), DisplayName("			Left"), DefaultValue(typeof(byte), "0")]
        public byte Left { get { return this.ScreenControl.Left; } set { this.ScreenControl.Left = value; } }
        [Category("Pos and Dim"), DisplayName("		Width"), DefaultValue(typeof(byte), "0")]
        public byte Width { get { return this.ScreenControl.Width; } set { this.ScreenControl.Width = value; } }
        [Category("Pos and Dim"), DisplayName("	Height"), DefaultValue(typeof(byte), "0")]
        public byte Height { get { return this.ScreenControl.Height; } set { this.ScreenControl.Height = value; } }
        [Category("Pos and Dim"), DisplayName("Anchor"), DefaultValue(typeof(AnchorStyles), "None")]
        public AnchorStyles Anchor { get { return this.ScreenControl.Anchor; } set { this.ScreenControl.Anchor = value; } }
        [DefaultValue(typeof(HorizontalAlignment), "Left")]
        public HorizontalAlignment Alignment { get { return this.ScreenControl.Alignment; } set { this.ScreenControl.Alignment = value; } }
        /// <summary>
        /// Null is the unset state. There is no DefaultValue attribute, so any number, 0 included,
        /// is kept.
        /// </summary>
        public byte? CaptionSpan { get { return this.ScreenControl.CaptionSpan; } set { this.ScreenControl.CaptionSpan = value; } }
        /// <summary>
        /// Value is stored exactly as given, with no null collapsing, and any non-null text is
        /// reported as object.
        /// </summary>
        [Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Value { get { return this.ScreenControl.Value; } set { this.ScreenControl.Value = value; } }
        #endregion
        #region Codice
        /// <summary>Codice di questa maschera Typescript</summary>
        [Category("Codice")]
        public string CodeTS { get { return this.ScreenControl.CodeTS; } set { this.ScreenControl.CodeTS = value; } }
        #endregion
    }
}

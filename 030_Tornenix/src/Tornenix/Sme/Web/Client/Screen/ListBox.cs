/*
 * Exposes a ScreenControl record as a list-box screen control for design-time editing. It has the
 * check box's pass-through properties, plus a required flag and three reference settings. Each
 * property reads and writes the ScreenControl from the base class, so the wrapper stores nothing
 * itself. GetOptionList builds, on every call, a map of the properties whose values differ from
 * their defaults. GetCodeTSList returns a shared set of four TypeScript handler stubs, one of
 * which is a validation hook that returns true.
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
    public class ListBox : Control
    {
        public ListBox(ScreenControl screenItem)
            : base(screenItem)
        {

        }
        /// <summary>
        /// Checks every option in turn and adds its name with a type when the value differs from
        /// its default. For example, Required "true" and RefTable "Customers", with all else at
        /// default, give Required as bool and RefTable as string.
        /// </summary>
        private Dictionary<string, Type> getPropList()
        {
            Dictionary<string, Type> p = new Dictionary<string, Type>();
            if (this.Name != null)
                p.Add("Name", typeof(string));
            // Zero doubles as the unset value for the byte Sequence, so a list box at sequence 0
            // is left out.
            if (this.Sequence != 0)
                p.Add("Sequence", typeof(System.Byte));
            if (this.Tag != null)
                p.Add("Tag", typeof(string));
            if (this.DataMember != null)
                p.Add("DataMember", typeof(string));
            if (this.Caption != null)
                p.Add("Caption", typeof(string));
            // The three flags share one rule: null or "true" is the default and is skipped, and
            // any other text is listed as bool.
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
            // The defaults None and Left are parsed from their names on each call and then
            // compared by value.
            if (this.Anchor != (AnchorStyles)Enum.Parse(typeof(AnchorStyles), "None"))
                p.Add("Anchor", typeof(AnchorStyles));
            if (this.Alignment != (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), "Left"))
                p.Add("Alignment", typeof(HorizontalAlignment));
            if (this.CaptionSpan != null)
                p.Add("CaptionSpan", typeof(System.Single));
            if (this.Value != null)
                p.Add("Value", typeof(object));
            // Required is the inverse of the flags above. Its setter collapses "false" to null, so
            // null and "false" are skipped and only other text, such as "true" or an expression,
            // is listed.
            if (this.Required != null && this.Required != "false")
                p.Add("Required", typeof(bool));
            // The three reference settings are listed whenever they are non-null, empty text
            // included.
            if (this.RefTable != null)
                p.Add("RefTable", typeof(string));
            if (this.RefColumn != null)
                p.Add("RefColumn", typeof(string));
            if (this.RefWhere != null)
                p.Add("RefWhere", typeof(string));
            return p;
        }
        /// <summary>
        /// Each call returns a new dictionary from getPropList, so a caller may change it without
        /// touching the control or its record.
        /// </summary>
        public override Dictionary<string, Type> GetOptionList()
        {
            return this.getPropList();
        }
        /// <summary>
        /// Static and shared by all ListBox instances. Keys are handler names and values are
        /// TypeScript method stubs. The IsValid stub returns true, so an untouched stub reports
        /// every value as valid.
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
                },
                {
                    "IsValid",
                    "public IsValid() : boolean {\n" +
                    "  // you Typescript code here\n" +
                    "  return true;\n" +
                    "}"
                },
                {
                    "OnValueChange",
                    "public OnValueChange(): void {\n" +
                    "  // you Typescript code here\n" +
                    "}"
                }
            };
        /// <summary>
        /// Unlike GetOptionList, this returns the same shared instance on every call, so edits to
        /// it reach every ListBox.
        /// </summary>
        public override Dictionary<string, string> GetCodeTSList()
        {
            return codeTSTypes;
        }

        /// <summary>
        /// Holds no entries, so GetCodeCSList offers no C# templates for this control.
        /// </summary>
        private static readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>()
        {};
        public override Dictionary<string, string> GetCodeCSList()
        {
            return codeCSTypes;
        }
        #region Proprietà gestite direttamente da Control

        /// <summary>
        /// Ud, ParentUd, Level and Sequence appear read-only under Internal in the grid, but code
        /// can still set them through to the record.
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
        /// Storing "true" as null keeps the default out of the record. The comparison is exact and
        /// case-sensitive, so "TRUE" is stored as text.
        /// </summary>
        [DefaultValue("true"), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Visible { get { return this.ScreenControl.Visible; } set { this.ScreenControl.Visible = value == "true" ? null : value; } }
        [DefaultValue("true"), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Enabled { get { return this.ScreenControl.Enabled; } set { this.ScreenControl.Enabled = value == "true" ? null : value; } }
        /// <summary>
        /// Hidden from the grid by Browsable(false), but still settable in code and still reported
        /// by getPropList.
        /// </summary>
        [DefaultValue("true"), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Browsable(false)]
        public string ReadOnly { get { return this.ScreenControl.ReadOnly; } set { this.ScreenControl.ReadOnly = value == "true" ? null : value; } }
        /// <summary>
        /// The byte type limits Top, Left, Width and Height to 0 through 255.
        /// </summary>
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
        public byte? CaptionSpan { get { return this.ScreenControl.CaptionSpan; } set { this.ScreenControl.CaptionSpan = value; } }
        [Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Value { get { return this.ScreenControl.Value; } set { this.ScreenControl.Value = value; } }
        /// <summary>
        /// The DefaultValue of "false" matches the setter, which stores "false" as null, so writing
        /// "false" and reading back gives null.
        /// </summary>
        [DefaultValue("false")]
        public string Required { get { return this.ScreenControl.Required; } set { this.ScreenControl.Required = value == "false" ? null : value; } }
        /// <summary>
        /// RefTable, RefColumn and RefWhere pass their text through unchanged; nothing here ties
        /// them to DataMember or to one another.
        /// </summary>
        public string RefTable { get { return this.ScreenControl.RefTable; } set { this.ScreenControl.RefTable = value; } }
        public string RefColumn { get { return this.ScreenControl.RefColumn; } set { this.ScreenControl.RefColumn = value; } }
        public string RefWhere { get { return this.ScreenControl.RefWhere; } set { this.ScreenControl.RefWhere = value; } }
        #endregion
        #region Codice
        /// <summary>Codice di questa maschera Typescript</summary>
        [Category("Codice")]
        public string CodeTS { get { return this.ScreenControl.CodeTS; } set { this.ScreenControl.CodeTS = value; } }
        #endregion
    }
}

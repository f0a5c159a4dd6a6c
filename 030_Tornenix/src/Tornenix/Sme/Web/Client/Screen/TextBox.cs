/*
 * Exposes a ScreenControl record as a text-box screen control for design-time editing. Each
 * property reads or writes the ScreenControl held by the base class, and the setters for Visible,
 * Enabled, ReadOnly and Required turn their defaults into null. Beyond the list box's options, it
 * adds SearchName under Data and a ValueMask. GetOptionList checks every option in turn and
 * returns a new map of just the non-default ones, each with a type. The TypeScript and C# template
 * lists are static dictionaries shared by every TextBox.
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
    public class TextBox : Control
    {
        public TextBox(ScreenControl screenItem)
            : base(screenItem)
        {

        }
        /// <summary>
        /// Starts from an empty map, so a text box whose values are all at their defaults, with
        /// Name and Tag null, yields an empty dictionary.
        /// </summary>
        private Dictionary<string, Type> getPropList()
        {
            Dictionary<string, Type> p = new Dictionary<string, Type>();
            // Name and Tag are defined on the base class; only null excludes them, so empty text
            // is still listed.
            if (this.Name != null)
                p.Add("Name", typeof(string));
            if (this.Sequence != 0)
                p.Add("Sequence", typeof(System.Byte));
            if (this.Tag != null)
 		p.Add("Tag", typeof(string));
            if (this.DataMember != null)
 		p.Add("DataMember", typeof(string));
            // SearchName is checked right after DataMember and is listed for any non-null text.
            if (this.SearchName != null)
 		p.Add("SearchName", typeof(string));
            if (this.Caption != null)
                p.Add("Caption", typeof(string));
            // Each of these three holds text but is listed as bool. "false" or an expression is
            // listed; null and "true" are not.
            if (this.Visible != null && this.Visible != "true")
                p.Add("Visible", typeof(bool));
            if (this.Enabled != null && this.Enabled != "true")
                p.Add("Enabled", typeof(bool));
            if (this.ReadOnly != null && this.ReadOnly != "true")
                p.Add("ReadOnly", typeof(bool));
            // For example, Top 12, Left 0, Width 80 and Height 0 give entries for Top and Width
            // only, both typed Single.
            if (this.Top != 0)
                p.Add("Top", typeof(System.Single));
            if (this.Left != 0)
                p.Add("Left", typeof(System.Single));
            if (this.Width != 0)
                p.Add("Width", typeof(System.Single));
            if (this.Height != 0)
                p.Add("Height", typeof(System.Single));
            // Anchor flags are compared as one whole value, so any combination other than None,
            // such as Top and Left together, is listed.
            if (this.Anchor != (AnchorStyles)Enum.Parse(typeof(AnchorStyles), "None"))
                p.Add("Anchor", typeof(AnchorStyles));
            if (this.Alignment != (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), "Left"))
                p.Add("Alignment", typeof(HorizontalAlignment));
            // CaptionSpan is listed whenever it has a value, even 0, because only null marks it
            // unset.
            if (this.CaptionSpan != null)
                p.Add("CaptionSpan", typeof(System.Single));
            if (this.Value != null)
                p.Add("Value", typeof(object));
            // ValueMask has no default of its own, so any non-null mask, even empty text, is
            // listed as string.
            if (this.ValueMask != null)
                p.Add("ValueMask", typeof(string));
            // Required treats "false" as its default, mirroring the "true" default of the three
            // flags above.
            if (this.Required != null && this.Required != "false")
                p.Add("Required", typeof(bool));
            // Each reference setting is listed on its own, so a RefColumn can appear without a
            // RefTable.
            if (this.RefTable != null)
                p.Add("RefTable", typeof(string));
            if (this.RefColumn != null)
                p.Add("RefColumn", typeof(string));
            if (this.RefWhere != null)
                p.Add("RefWhere", typeof(string));
            return p;
        }
        /// <summary>
        /// Rebuilt from the current record values on each call; the caller gets a fresh dictionary
        /// every time.
        /// </summary>
        public override Dictionary<string, Type> GetOptionList()
        {
            return this.getPropList();
        }
        /// <summary>
        /// Handler stubs keyed by name and shared statically. The IsValid stub returns true, and
        /// the other stubs have empty bodies apart from a comment line.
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
        /// Hands out the static dictionary, not a copy, so a caller that edits it changes the stubs
        /// for every TextBox.
        /// </summary>
        public override Dictionary<string, string> GetCodeTSList()
        {
            return codeTSTypes;
        }


        /// <summary>
        /// Holds no entries, so GetCodeCSList offers no C# templates.
        /// </summary>
        private static readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>()
        {};
        public override Dictionary<string, string> GetCodeCSList()
        {
            return codeCSTypes;
        }
        #region Proprietà gestite direttamente da Control

        /// <summary>
        /// These Internal values are read-only in the property grid, but their setters still write
        /// to the record from code.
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
        /// <summary>
        /// Nome del campo della tabella o della query a cui dà accesso il control
        /// </summary>
        [Category("Data")]
        public string SearchName { get { return this.ScreenControl.SearchName; } set { this.ScreenControl.SearchName = value; } }
        [Category("	Identificativi")]
        public string Caption { get { return this.ScreenControl.Caption; } set { this.ScreenControl.Caption = value; } }
        /// <summary>
        /// Writing "true" stores null, so the record only ever holds non-default text here. An
        /// exact match is needed, so "True" is kept as written.
        /// </summary>
        [DefaultValue("true"), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Visible { get { return this.ScreenControl.Visible; } set { this.ScreenControl.Visible = value == "true" ? null : value; } }
        [DefaultValue("true"), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Enabled { get { return this.ScreenControl.Enabled; } set { this.ScreenControl.Enabled = value == "true" ? null : value; } }
        /// <summary>
        /// Browsable(false) keeps ReadOnly out of the grid, but getPropList still lists it when it
        /// holds a non-default value.
        /// </summary>
        [DefaultValue("true"), Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Browsable(false)]
        public string ReadOnly { get { return this.ScreenControl.ReadOnly; } set { this.ScreenControl.ReadOnly = value == "true" ? null : value; } }
        /// <summary>
        /// The display names carry four, three, two, one and no leading tabs for Top, Left, Width,
        /// Height and Anchor, so each is distinct text that reads as the plain word.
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
        /// <summary>
        /// No DefaultValue is given; null is the unset state, and 0 is a real value.
        /// </summary>
        public byte? CaptionSpan { get { return this.ScreenControl.CaptionSpan; } set { this.ScreenControl.CaptionSpan = value; } }
        [Editor(typeof(JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Value { get { return this.ScreenControl.Value; } set { this.ScreenControl.Value = value; } }
        /// <summary>
        /// ValueMask stores its text as given, with no default and no null conversion.
        /// </summary>
        public string ValueMask { get { return this.ScreenControl.ValueMask; } set { this.ScreenControl.ValueMask = value; } }
        /// <summary>
        /// Writing "false" stores null, matching the DefaultValue; any other text, such as "true",
        /// is stored unchanged.
        /// </summary>
        [DefaultValue("false")]
        public string Required { get { return this.ScreenControl.Required; } set { this.ScreenControl.Required = value == "false" ? null : value; } }
        /// <summary>
        /// The reference settings store text unchanged and are not checked against DataMember or
        /// SearchName.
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

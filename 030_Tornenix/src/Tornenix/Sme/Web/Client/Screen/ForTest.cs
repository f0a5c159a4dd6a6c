/*
 * Wraps one ScreenControl record as an editable property set for a designer grid. Each property
 * reads and writes straight through to the record, and attributes set its category, display order,
 * default and editor. getPropList reports which properties hold non-default values, each paired
 * with a type, and GetOptionList exposes that list. The Visible, Enabled, ReadOnly and Required
 * setters store null when given their default, so a default is kept as an absent value. Static
 * tables supply TypeScript handler templates and an empty C# template list.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Windows.Forms;

namespace Tornenix.Sme.Web.Client.Screen
{
    /// <summary>
    /// The properties below all read and write the record passed to the base constructor, through
    /// ScreenControl.
    /// </summary>
    public class ForTest : Control
    {
        public ForTest(Sme.Core.DataModels.ScreenControl screenItem) : base(screenItem) { }

        /// <summary>
        /// Builds a fresh dictionary on each call and adds a property only when its value differs
        /// from its default. For a record with only Name and Caption set, the result has just those
        /// two entries.
        /// </summary>
        private Dictionary<string, Type> getPropList()
        {
            Dictionary<string, Type> propList = new Dictionary<string, Type>();

            if (this.Name != null)
                propList.Add("Name", typeof(string));
            // Zero counts as unset for these byte fields, so a Sequence of 0 is omitted even if
            // set on purpose.
            if (this.Sequence != 0)
                propList.Add("Sequence", typeof(byte));
            if (this.Tag != null)
                propList.Add("Tag", typeof(string));
            if (this.DataSource != null)
                propList.Add("DataSource", typeof(string));
            if (this.DataMember != null)
                propList.Add("DataMember", typeof(string));
            if (this.SearchName != null)
                propList.Add("SearchName", typeof(string));
            if (this.Caption != null)
                propList.Add("Caption", typeof(string));
            // A null Visible means "true", because the setter stores null for that value; a
            // literal "true" written directly to the record is also skipped. Any other text, such
            // as a JavaScript expression, is listed.
            if (this.Visible != null && this.Visible != "true")
                propList.Add("Visible", typeof(bool));
            if (this.Enabled != null && this.Enabled != "true")
                propList.Add("Enabled", typeof(bool));
            if (this.ReadOnly != null && this.ReadOnly != "true")
                propList.Add("ReadOnly", typeof(bool));
            // Position and size count as set only when nonzero.
            if (this.Top != 0)
                propList.Add("Top", typeof(float));
            if (this.Left != 0)
                propList.Add("Left", typeof(float));
            if (this.Width != 0)
                propList.Add("Width", typeof(float));
            if (this.Height != 0)
                propList.Add("Height", typeof(float));
            // Enum.Parse of "None" gives AnchorStyles.None, so Anchor is listed once any style
            // flag is on.
            if (this.Anchor != (AnchorStyles)Enum.Parse(typeof(AnchorStyles), "None"))
                propList.Add("Anchor", typeof(AnchorStyles));
            // Likewise, Alignment is listed for any value other than HorizontalAlignment.Left.
            if (this.Alignment != (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), "Left"))
                propList.Add("Alignment", typeof(HorizontalAlignment));
            // CaptionSpan is nullable, so a span of 0 still counts as set; only null is omitted.
            if (this.CaptionSpan.HasValue)
                propList.Add("CaptionSpan", typeof(float));
            if (this.Value != null)
                propList.Add("Value", typeof(object));
            if (this.ValueMask != null)
                propList.Add("ValueMask", typeof(string));
            // Required defaults the other way round: null or "false" is omitted and anything else
            // is listed.
            if (this.Required != null && this.Required != "false")
                propList.Add("Required", typeof(bool));
            if (this.RefTable != null)
                propList.Add("RefTable", typeof(string));
            if (this.RefColumn != null)
                propList.Add("RefColumn", typeof(string));
            if (this.RefWhere != null)
                propList.Add("RefWhere", typeof(string));

            return propList;
        }

        /// <summary>
        /// The option list comes from getPropList, and both code lists return the shared static
        /// tables themselves, so a caller that changes one changes it for every instance.
        /// </summary>
        public override Dictionary<string, Type> GetOptionList() { return getPropList(); }
        public override Dictionary<string, string> GetCodeTSList() { return codeTSTypes; }
        public override Dictionary<string, string> GetCodeCSList() { return codeCSTypes; }

        // proprietà specifiche del controllo

        [System.ComponentModel.Category("\t\tInternal")]
        [System.ComponentModel.ReadOnly(true)]
        public Guid Ud { get { return ScreenControl.Ud; } set { ScreenControl.Ud = value; } }

        /// <summary>
        /// Categories and display names start with tabs so they sort ahead of plain names in the
        /// grid's alphabetical order: "\t\tInternal" comes before "\tIdentificativi", which comes
        /// before the untabbed categories.
        /// </summary>
        [System.ComponentModel.Category("\t\tInternal")]
        [System.ComponentModel.ReadOnly(true)]
        public Guid? ParentUd { get { return ScreenControl.ParentUd; } set { ScreenControl.ParentUd = value; } }

        [System.ComponentModel.Category("\t\tInternal")]
        [System.ComponentModel.ReadOnly(true)]
        public byte Level { get { return ScreenControl.Level; } set { ScreenControl.Level = value; } }

        /// <summary>
        /// Like the other Internal fields, Sequence is shown but read-only in the grid; its
        /// DefaultValue of 0 matches the zero check in getPropList.
        /// </summary>
        [System.ComponentModel.Category("\t\tInternal")]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.DefaultValue((byte)0)]
        public byte Sequence { get { return ScreenControl.Sequence; } set { ScreenControl.Sequence = value; } }

        /// <summary>
        /// A TypeConverter is attached so the grid offers the value choices that
        /// Core.DataSourceTypeConverter provides; DataMember does the same through its own
        /// converter.
        /// </summary>
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.DisplayName("DataSource")]
        [System.ComponentModel.TypeConverter(typeof(Core.DataSourceTypeConverter))]
        public string DataSource { get { return ScreenControl.DataSource; } set { ScreenControl.DataSource = value; } }

        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.TypeConverter(typeof(Core.DataMemberTypeConverter))]
        public string DataMember { get { return ScreenControl.DataMember; } set { ScreenControl.DataMember = value; } }

        [System.ComponentModel.Category("Data")]
        public string SearchName { get { return ScreenControl.SearchName; } set { ScreenControl.SearchName = value; } }

        [System.ComponentModel.Category("\tIdentificativi")]
        public string Caption { get { return ScreenControl.Caption; } set { ScreenControl.Caption = value; } }

        /// <summary>
        /// Setting "true" stores null, so after such a set the getter returns null and not "true".
        /// Other text, such as a JavaScript expression from the editor, is stored as given.
        /// </summary>
        [System.ComponentModel.DefaultValue("true")]
        [System.ComponentModel.Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Visible { get { return ScreenControl.Visible; } set { ScreenControl.Visible = (value == "true" ? null : value); } }

        /// <summary>
        /// Enabled follows the same null-for-"true" rule as Visible.
        /// </summary>
        [System.ComponentModel.DefaultValue("true")]
        [System.ComponentModel.Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Enabled { get { return ScreenControl.Enabled; } set { ScreenControl.Enabled = (value == "true" ? null : value); } }

        /// <summary>
        /// ReadOnly follows the same rule but is hidden from the grid by Browsable(false), so it
        /// can only be set in code.
        /// </summary>
        [System.ComponentModel.DefaultValue("true")]
        [System.ComponentModel.Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(false)]
        public string ReadOnly { get { return ScreenControl.ReadOnly; } set { ScreenControl.ReadOnly = (value == "true" ? null : value); } }

        /// <summary>
        /// The tabs in the display names order this category as Top, Left, Width, Height; each
        /// value is a byte, so it ranges from 0 to 255.
        /// </summary>
        [System.ComponentModel.Category("Pos and Dim")] [System.ComponentModel.DisplayName("\t\t\t\tTop")]
        [System.ComponentModel.DefaultValue((byte)0)]
        public byte Top { get { return ScreenControl.Top; } set { ScreenControl.Top = value; } }

        [System.ComponentModel.Category("Pos and Dim")] [System.ComponentModel.DisplayName("\t\t\tLeft")]
        [System.ComponentModel.DefaultValue((byte)0)]
        public byte Left { get { return ScreenControl.Left; } set { ScreenControl.Left = value; } }

        [System.ComponentModel.Category("Pos and Dim")] [System.ComponentModel.DisplayName("\t\tWidth")]
        [System.ComponentModel.DefaultValue((byte)0)]
        public byte Width { get { return ScreenControl.Width; } set { ScreenControl.Width = value; } }

        [System.ComponentModel.Category("Pos and Dim")] [System.ComponentModel.DisplayName("\tHeight")]
        [System.ComponentModel.DefaultValue((byte)0)]
        public byte Height { get { return ScreenControl.Height; } set { ScreenControl.Height = value; } }

        [System.ComponentModel.Category("Pos and Dim")]
        [System.ComponentModel.DisplayName("Anchor")]
        [System.ComponentModel.DefaultValue(typeof(AnchorStyles), "None")]
        public AnchorStyles Anchor { get { return ScreenControl.Anchor; } set { ScreenControl.Anchor = value; } }

        /// <summary>
        /// With no Category attribute, Alignment goes to the grid's Misc group, as do CaptionSpan,
        /// Value, ValueMask, Required and the Ref properties.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(HorizontalAlignment), "Left")]
        public HorizontalAlignment Alignment { get { return ScreenControl.Alignment; } set { ScreenControl.Alignment = value; } }

        public byte? CaptionSpan { get { return ScreenControl.CaptionSpan; } set { ScreenControl.CaptionSpan = value; } }

        [System.ComponentModel.Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Value { get { return ScreenControl.Value; } set { ScreenControl.Value = value; } }

        public string ValueMask { get { return ScreenControl.ValueMask; } set { ScreenControl.ValueMask = value; } }

        /// <summary>
        /// Required inverts the pattern: setting "false" stores null, which matches the getPropList
        /// check that skips null and "false".
        /// </summary>
        [System.ComponentModel.DefaultValue("false")]
        public string Required { get { return ScreenControl.Required; } set { ScreenControl.Required = (value == "false" ? null : value); } }

        public string RefTable { get { return ScreenControl.RefTable; } set { ScreenControl.RefTable = value; } }

        public string RefColumn { get { return ScreenControl.RefColumn; } set { ScreenControl.RefColumn = value; } }

        public string RefWhere { get { return ScreenControl.RefWhere; } set { ScreenControl.RefWhere = value; } }

        /// <summary>
        /// Templates keyed by handler name; each value is the starting TypeScript body for that
        /// handler, and IsValid returns true by default. The table is shared by all instances.
        /// </summary>
        private static readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>
        {
            { "OnFocusGot", "public OnFocusGot(): void {\n  // you Typescript code here\n}" },
            { "OnFocusLost", "public OnFocusLost(): void {\n  // you Typescript code here\n}" },
            { "IsValid", "public IsValid() : boolean {\n  // you Typescript code here\n  return true;\n}" },
            { "OnValueChange", "public OnValueChange(): void {\n  // you Typescript code here\n}" }
        };

        /// <summary>
        /// Empty, so this control offers no C# handler templates.
        /// </summary>
        private static readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>();

        /// <summary>
        /// Holds the TypeScript code edited for this control, stored on the record.
        /// </summary>
        [System.ComponentModel.Category("Codice")]
        public string CodeTS { get { return ScreenControl.CodeTS; } set { ScreenControl.CodeTS = value; } }
    }
}

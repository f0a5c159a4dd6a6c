/*
 * Exposes the fields of a ScreenControl record as designer properties for a data-bound control
 * with a reference lookup. Every property forwards its get and set to the ScreenControl passed to
 * the constructor, so the record is the only state. Beyond the shared layout fields, it carries a
 * DataMember binding, a Value, a Required flag, a CaptionSpan and the RefTable, RefColumn and
 * RefWhere lookup fields. GetOptionList reports only the properties set away from their defaults.
 * The TypeScript template list adds validation and value-change stubs to the focus handlers.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Web.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.Serialization;

namespace Tornenix.Sme.Web.Client.Screen
{
    public class ComboBox : Control
    {
        /// <summary>
        /// The record is handed to the base Control, and every property below reaches it through
        /// ScreenControl.
        /// </summary>
        public ComboBox(ScreenControl screenItem)
            : base(screenItem)
        {
        }

        /// <summary>
        /// Rebuilt on every call. Each property is added only when its value differs from its
        /// default: null for strings and CaptionSpan, 0 for bytes, "true" for Visible, Enabled and
        /// ReadOnly, "false" for Required, None for Anchor and Left for Alignment. For example,
        /// DataMember "Customer", RefTable "Cities" and Required "true" give exactly those three
        /// entries. Ud, ParentUd, Level and CodeTS never appear.
        /// </summary>
        private Dictionary<string, Type> getPropList()
        {
            var d = new Dictionary<string, Type>();

            if (Name != null)
                d.Add("Name", typeof(string));
            if (Sequence != 0)
                d.Add("Sequence", typeof(byte));
            if (Tag != null)
                d.Add("Tag", typeof(string));
            if (DataMember != null)
                d.Add("DataMember", typeof(string));
            if (Caption != null)
                d.Add("Caption", typeof(string));
            // The setters store null for "true", so only a null or "true" value is treated as
            // default.
            if (Visible != null && Visible != "true" )
                d.Add("Visible", typeof(bool));
            if (Enabled != null && Enabled != "true")
                d.Add("Enabled", typeof(bool));
            if (ReadOnly != null && ReadOnly != "true")
                d.Add("ReadOnly", typeof(bool));
            if (Top != 0)
                d.Add("Top", typeof(float));
            if (Left != 0)
                d.Add("Left", typeof(float));
            if (Width != 0)
                d.Add("Width", typeof(float));
            if (Height != 0)
                d.Add("Height", typeof(float));
            // Enum.Parse of "None" gives AnchorStyles.None, so any anchored side makes Anchor
            // appear.
            if (Anchor != (AnchorStyles)Enum.Parse(typeof(AnchorStyles), "None"))
                d.Add("Anchor", typeof(AnchorStyles));
            if (Alignment != (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), "Left"))
                d.Add("Alignment", typeof(HorizontalAlignment));
            // CaptionSpan is nullable, so an explicit 0 is still listed; only null is left out.
            if (CaptionSpan != null)
                d.Add("CaptionSpan", typeof(float));
            // Any non-null Value is listed, including an empty string.
            if (Value != null)
                d.Add("Value", typeof(object));
            // Mirrors the Required setter, which turns "false" into null.
            if (Required != null && Required != "false")
                d.Add("Required", typeof(bool));
            if ( RefTable != null )
                d.Add("RefTable", typeof(string));
            if (RefColumn != null)
                d.Add("RefColumn", typeof(string));
            if (RefWhere != null)
                d.Add("RefWhere", typeof(string));
            return d;
        }
        /// <summary>
        /// Returns the fresh map from getPropList, so callers own what they receive.
        /// </summary>
        public override Dictionary<string, Type> GetOptionList()
        {
            return getPropList();
        }

        /// <summary>
        /// Static and shared by all instances, mapping handler name to stub text. The IsValid stub
        /// returns true until it is edited. GetCodeTSList hands out this very object, not a copy.
        /// </summary>
        static readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string> {
            { "OnFocusGot","public OnFocusGot(): void {\n  // you Typescript code here\n}"},
            { "OnFocusLost","public OnFocusLost(): void {\n  // you Typescript code here\n}"},
            { "IsValid", "public IsValid() : boolean {\n  // you Typescript code here\n  return true;\n}" },
            { "OnValueChange","public OnValueChange(): void {\n  // you Typescript code here\n}"},
        };
        /// <summary>
        /// Empty, so there are no C# handler templates for this type.
        /// </summary>
        static readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string> {
        };
        public override Dictionary<string, string> GetCodeTSList()
        {
            return codeTSTypes;
        }
        public override Dictionary<string, string> GetCodeCSList()
        {
            return codeCSTypes;
        }
        /// <summary>
        /// Tabs at the start of the category name are invisible but make it sort before named
        /// categories. ReadOnly(true) blocks editing in the grid only.
        /// </summary>
        [Category("\t\tInternal"),
        ReadOnly(true)]
        public Guid Ud
        {
            get
            {
                return ScreenControl.Ud;
            }
            set
            {
                ScreenControl.Ud = value;
            }
        }
        [Category("\t\tInternal"),
        ReadOnly(true)]
        public Guid? ParentUd
        {
            get
            {
                return ScreenControl.ParentUd;
            }
            set
            {
                ScreenControl.ParentUd = value;
            }
        }
        [Category("\t\tInternal"),
        ReadOnly(true)]
        public byte Level
        {
            get
            {
                return ScreenControl.Level;
            }
            set
            {
                ScreenControl.Level = value;
            }
        }
        /// <summary>
        /// This is the only Internal field that GetOptionList can report, and it does so when the
        /// value is nonzero.
        /// </summary>
        [Category("\t\tInternal"),
        ReadOnly(true),
        DefaultValue((byte)(0))]
        public byte Sequence
        {
            get
            {
                return ScreenControl.Sequence;
            }
            set
            {
                ScreenControl.Sequence = value;
            }
        }
        /// <summary>
        /// DataMemberTypeConverter governs how the grid converts and offers values for this string.
        /// It is listed by GetOptionList whenever it is not null.
        /// </summary>
        [TypeConverter( typeof(DataMemberTypeConverter)),
        Category("Data")]
        public string DataMember
        {
            get
            {
                return ScreenControl.DataMember;
            }
            set
            {
                ScreenControl.DataMember = value;
            }
        }
        [Category("\tIdentificativi")]
        public string Caption
        {
            get
            {
                return ScreenControl.Caption;
            }
            set
            {
                ScreenControl.Caption = value;
            }
        }
        /// <summary>
        /// A string, not a bool, so it can carry text beyond "true"/"false", entered through
        /// JavaScriptExpressionTypeEditor. Setting "true" stores null, and the getter then returns
        /// null.
        /// </summary>
        [DefaultValue("true"),
        Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        public string Visible
        {
            get
            {
                return ScreenControl.Visible;
            }
            set
            {
                ScreenControl.Visible = value == "true" ? null: value;
            }
        }

        /// <summary>
        /// Uses the same "true"-to-null storage as Visible.
        /// </summary>
        [Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor)),
        DefaultValue("true")]
        public string Enabled
        {
            get
            {
                return ScreenControl.Enabled;
            }
            set
            {
                ScreenControl.Enabled = value == "true" ? null : value;
            }
        }
        /// <summary>
        /// Uses the same "true"-to-null storage as Visible. Browsable(false) hides it from the
        /// grid, so it changes only through code.
        /// </summary>
        [DefaultValue("true"),
        Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor)),
        Browsable(false)]
        public string ReadOnly
        {
            get
            {
                return ScreenControl.ReadOnly;
            }
            set
            {
                ScreenControl.ReadOnly = value == "true" ? null : value;                
            }
        }
        /// <summary>
        /// Within Pos and Dim, more leading tabs sort earlier, giving the order Top (four), Left
        /// (three), Width (two), Height (one), then Anchor. Bytes limit each value to 0–255.
        /// </summary>
        [Category("Pos and Dim"),
        DisplayName("\t\t\t\tTop"),
        DefaultValue((byte)0)]
        public byte Top
        {
            get
            {
                return ScreenControl.Top;
            }
            set
            {
                ScreenControl.Top = value;
            }
        }
        [Category("Pos and Dim"),
        DefaultValue((byte)0),
        DisplayName("\t\t\tLeft")]
        public byte Left
        {
            get
            {
                return ScreenControl.Left;
            }
            set
            {
                ScreenControl.Left = value;
            }
        }
        [Category("Pos and Dim"),
        DefaultValue((byte)0),
        DisplayName("\t\tWidth")]
        public byte Width
        {
            get
            {
                return ScreenControl.Width;
            }
            set
            {
                ScreenControl.Width = value;
            }
        }
        [Category("Pos and Dim"),
        DefaultValue((byte)0),
        DisplayName("\tHeight")]
        public byte Height
        {
            get
            {
                return ScreenControl.Height;
            }
            set
            {
                ScreenControl.Height = value;
            }
        }
        [Category("Pos and Dim"),
        DefaultValue(typeof(AnchorStyles), "None"),
        DisplayName("Anchor")]
        public AnchorStyles Anchor
        {
            get
            {
                return ScreenControl.Anchor;
            }
            set
            {
                ScreenControl.Anchor = value;
            }
        }
        [DefaultValue(typeof(HorizontalAlignment), "Left")]
        public HorizontalAlignment Alignment
        {
            get
            {
                return ScreenControl.Alignment;
            }
            set
            {
                ScreenControl.Alignment = value;
            }
        }
        /// <summary>
        /// Nullable, so "not set" (null) is distinct from 0. GetOptionList reports it as float when
        /// present.
        /// </summary>
        public byte? CaptionSpan
        {
            get
            {
                return ScreenControl.CaptionSpan;
            }
            set
            {
                ScreenControl.CaptionSpan = value;
            }
        }

        /// <summary>
        /// Stored as text and edited with JavaScriptExpressionTypeEditor. GetOptionList gives it
        /// type object.
        /// </summary>
        [Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        public string Value
        {
            get
            {
                return ScreenControl.Value;
            }
            set
            {
                ScreenControl.Value = value;
            }
        }
        /// <summary>
        /// These three lookup fields have no attributes. Each is reported by GetOptionList whenever
        /// it is not null.
        /// </summary>
        public string RefTable
        {
            get
            {
                return ScreenControl.RefTable;
            }
            set
            {
                ScreenControl.RefTable = value;
            }
        }
        public string RefColumn
        {
            get
            {
                return ScreenControl.RefColumn;
            }
            set
            {
                ScreenControl.RefColumn = value;
            }
        }
        public string RefWhere
        {
            get
            {
                return ScreenControl.RefWhere;
            }
            set
            {
                ScreenControl.RefWhere = value;
            }
        }
        /// <summary>
        /// The opposite of Visible: here "false" is the default, and assigning "false" stores null.
        /// As a result, the record holds either null or a non-"false" string.
        /// </summary>
        [DefaultValue("false")]
        public string Required
        {
            get
            {
                return ScreenControl.Required;
            }
            set
            {
                ScreenControl.Required = value == "false" ? null : value;
            }
        }
        /// <summary>
        /// Free handler text. GetOptionList never includes it, and nothing here compares it with
        /// codeTSTypes.
        /// </summary>
        [Category( "Codice" )]
        public string CodeTS
        {
            get
            {
                return ScreenControl.CodeTS;
            }
            set
            {
                ScreenControl.CodeTS = value;
            }
        }

    }
}

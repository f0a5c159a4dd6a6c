/*
 * Exposes the fields of a ScreenControl record as designer properties, with a Value field beside
 * the common identity, visibility and layout fields. Each property passes its get and set straight
 * to the ScreenControl handed to the constructor, so that record holds all the state.
 * GetOptionList reports only the fields moved off their defaults. The code-list methods return
 * shared, fixed template maps: two TypeScript focus stubs and no C# entries.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Web.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Tornenix.Sme.Web.Client.Screen
{
    public class ComboItem : Control
    {
        /// <summary>
        /// The record goes to the base Control, and all properties below access it via
        /// ScreenControl.
        /// </summary>
        public ComboItem(ScreenControl screenItem)
            : base(screenItem)
        {
        }

        /// <summary>
        /// Creates a new map on each call and adds a name only for a non-default value. Nulls, zero
        /// bytes, "true" in Visible, Enabled or ReadOnly, Anchor None and Alignment Left are all
        /// skipped. For example, Caption "Yes" with Value "1" yields {Caption: string, Value:
        /// object}. Ud, ParentUd, Level and CodeTS are never included.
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
            if (Caption != null)
                d.Add("Caption", typeof(string));
            // The setter maps "true" to null, so null and "true" both mean default.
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
            // Any anchored side makes this differ from the parsed None and get listed.
            if (Anchor != (AnchorStyles)Enum.Parse(typeof(AnchorStyles), "None"))
                d.Add("Anchor", typeof(AnchorStyles));
            if ( Alignment != (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), "Left"))
                d.Add( "Alignment", typeof( HorizontalAlignment ) );
            // Listed whenever it is not null, even if empty.
            if ( Value != null )
                d.Add( "Value", typeof( object ) );
            return d;
        }
        /// <summary>
        /// Callers receive the freshly built map, so changing it has no effect on the record.
        /// </summary>
        public override Dictionary<string, Type> GetOptionList()
        {
            return getPropList();
        }

        /// <summary>
        /// One static map for all instances, keyed by handler name, with stub text as values.
        /// GetCodeTSList returns this instance itself, so changes made through it apply everywhere.
        /// </summary>
        static readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string> {
            { "OnFocusGot","public OnFocusGot(): void {\n  // you Typescript code here\n}"},
            { "OnFocusLost","public OnFocusLost(): void {\n  // you Typescript code here\n}"},
        };
        /// <summary>
        /// Left empty, so no C# templates are offered.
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
        /// The invisible leading tabs sort this category first in the grid. ReadOnly(true) makes it
        /// view-only there.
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
        /// Of the Internal fields, only Sequence can show up in GetOptionList, and only when it is
        /// nonzero.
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
        /// String-typed so it can hold text other than "true"/"false", entered through
        /// JavaScriptExpressionTypeEditor. Assigning "true" stores null, so the getter then returns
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
        /// Stores null for "true", just as Visible does.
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
        /// Stores null for "true", just as Visible does. Browsable(false) keeps it out of the grid.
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
        /// The decreasing tab counts in DisplayName put these four in the order Top, Left, Width,
        /// Height. Each is a byte, from 0 to 255.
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
        /// Plain text edited with JavaScriptExpressionTypeEditor. GetOptionList reports it as
        /// object.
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
        /// Free handler text that GetOptionList never reports and nothing here checks against
        /// codeTSTypes.
        /// </summary>
        [Category("Codice")]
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

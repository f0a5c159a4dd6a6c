/*
 * Exposes the fields of a ScreenControl record as designer properties. Every public property reads
 * and writes straight through to the ScreenControl given to the constructor, so edits change that
 * record in place and the class holds no state of its own. Attributes on each property set its
 * grid category, order, default and editor. GetOptionList reports only the properties whose values
 * differ from their defaults, each with a type. GetCodeTSList and GetCodeCSList hand out fixed
 * handler templates.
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
    public class Button : Control
    {
        /// <summary>
        /// The record goes to the base Control constructor, and every property below reaches it
        /// through ScreenControl.
        /// </summary>
        public Button(ScreenControl screenItem)
            : base(screenItem)
        {
        }

        /// <summary>
        /// Builds a new name-to-type map on each call, adding a name only when its value is not the
        /// default. Null strings, zero bytes, "true" for Visible, Enabled and ReadOnly, Anchor None
        /// and Alignment Left are all left out. For example, Caption "OK", Width 80 and everything
        /// else at its default yields {Caption: string, Width: float}. Ud, ParentUd, Level and
        /// CodeTS are never listed.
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
            // The Visible setter turns "true" into null, so both null and "true" count as the
            // default here.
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
            // Enum.Parse gives AnchorStyles.None, so Anchor is listed only when at least one side
            // is set.
            if (Anchor != (AnchorStyles)Enum.Parse(typeof(AnchorStyles), "None"))
                d.Add("Anchor", typeof(AnchorStyles));
            // Alignment is listed only when it is something other than Left, such as Center or
            // Right.
            if (Alignment != (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), "Left"))
                d.Add("Alignment", typeof(HorizontalAlignment));
            return d;
        }
        /// <summary>
        /// Each call gets a fresh dictionary from getPropList, so a caller may change it without
        /// affecting later calls.
        /// </summary>
        public override Dictionary<string, Type> GetOptionList()
        {
            return getPropList();
        }

        /// <summary>
        /// A single static map shared by every instance, from TypeScript handler name to a stub
        /// body. GetCodeTSList returns this same object, so a change made through it shows up for
        /// all instances.
        /// </summary>
        static readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string> {
            { "OnFocusGot","public OnFocusGot(): void {\n  // you Typescript code here\n}"},
            { "OnFocusLost","public OnFocusLost(): void {\n  // you Typescript code here\n}"},
        };
        /// <summary>
        /// Empty, so no C# handler templates are offered.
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
        /// Leading tabs are invisible in the grid but sort this category ahead of the named ones.
        /// ReadOnly(true) shows the value without allowing edits in the grid.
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
        /// Sequence is the one Internal property that GetOptionList reports, and only when it is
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
        /// This is a string rather than a bool, so it can hold text other than "true"/"false",
        /// entered through JavaScriptExpressionTypeEditor. Assigning "true" stores null, so the
        /// default is never written to the record, and the getter then returns null rather than
        /// "true".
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
        /// Follows the same "true"-to-null rule as Visible.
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
        /// Follows the same "true"-to-null rule as Visible. Browsable(false) hides it from the
        /// grid, so it can only be set from code.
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
        /// The tab counts in DisplayName order these four as Top, Left, Width, Height, because four
        /// tabs sort before three. The values are bytes, so each ranges from 0 to 255.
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
        /// <summary>
        /// This default matches the None check in getPropList, so the grid and GetOptionList agree
        /// on what counts as unset.
        /// </summary>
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
        /// <summary>
        /// With no Category attribute, this lands in the grid's general group.
        /// </summary>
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
        /// Handler code kept as plain text. Nothing here checks it against codeTSTypes, and
        /// GetOptionList never reports it.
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

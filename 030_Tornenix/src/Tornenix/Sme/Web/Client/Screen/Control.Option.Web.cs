/*
 * Presents one option control's stored model as editable properties and reports which of them
 * differ from their defaults. Each property forwards to the base class's ScreenControl. The
 * Visible, Enabled and ReadOnly string expressions turn "true" into null on write, so the model
 * holds only non-default text for them. GetOptionList builds a new map from current values on
 * every call. GetCodeTSList hands out a static map of TypeScript handler stubs keyed by handler
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Web.Core;

namespace Tornenix.Sme.Web.Client.Screen {
    public class Option : Control {
        public Option(Sme.Core.DataModels.ScreenControl screenItem) : base(screenItem) {
        }

        /// <summary>
        /// Builds a fresh map on each call that holds only non-default properties. Unlike the three
        /// flags, Value has no default text, so any non-null Value is listed with type object, even
        /// an empty string.
        /// </summary>
        private Dictionary<string, Type> getPropList() {
            var ret = new Dictionary<string, Type>();
            if (Name != null) ret.Add("Name", typeof(string));
            if (Sequence != 0) ret.Add("Sequence", typeof(byte));
            if (Tag != null) ret.Add("Tag", typeof(string));
            if (Caption != null) ret.Add("Caption", typeof(string));
            // Visible, Enabled and ReadOnly each add an entry only when the stored text is neither
            // null nor "true". For example, Enabled = "false" adds the Enabled entry.
            if (Visible != null && Visible != "true") ret.Add("Visible", typeof(bool));
            if (Enabled != null && Enabled != "true") ret.Add("Enabled", typeof(bool));
            if (ReadOnly != null && ReadOnly != "true") ret.Add("ReadOnly", typeof(bool));
            if (Top != 0) ret.Add("Top", typeof(float));
            if (Left != 0) ret.Add("Left", typeof(float));
            if (Width != 0) ret.Add("Width", typeof(float));
            if (Height != 0) ret.Add("Height", typeof(float));
            // Parsing "None" gives AnchorStyles.None, matching the DefaultValue below, so only a
            // set anchor such as Bottom|Right is listed.
            if (Anchor!= (AnchorStyles) Enum.Parse(typeof(AnchorStyles), "None")) ret.Add("Anchor", typeof(AnchorStyles));
            if (Alignment != (HorizontalAlignment) Enum.Parse(typeof(HorizontalAlignment), "Left")) ret.Add("Alignment", typeof(HorizontalAlignment));
            if (Value != null) ret.Add("Value", typeof(object));
            return ret;
        }

        public override Dictionary<string, Type> GetOptionList() {
            return getPropList();
        }

        /// <summary>
        /// Returns the static map itself, which every Option shares, so changes made through the
        /// result affect all instances.
        /// </summary>
        public override Dictionary<string, string> GetCodeTSList()
        {
            return codeTSTypes;
        }

        public override Dictionary<string, string> GetCodeCSList() {
            return codeCSTypes;
        }

        #region properties

		/// <summary>
		/// ReadOnly(true) only marks these internal properties as read-only for a property editor.
		/// Their setters still write to the model.
		/// </summary>
		[Category("\t\tInternal")]
		[ReadOnly(true)]
		public System.Guid Ud {
			get { return ScreenControl.Ud; }
			set { ScreenControl.Ud = value; }
		}

		[Category("\t\tInternal")]
		[ReadOnly(true)]
		public System.Nullable<System.Guid> ParentUd {
			get { return ScreenControl.ParentUd; }
			set { ScreenControl.ParentUd = value; }
		}

		[Category("\t\tInternal")]
		[ReadOnly(true)]
		public byte Level {
			get { return ScreenControl.Level; }
			set { ScreenControl.Level = value; }
		}

		[Category("\t\tInternal")]
		[ReadOnly(true)]
		[DefaultValue((byte)(0))]
		public byte Sequence {
			get { return ScreenControl.Sequence; }
			set { ScreenControl.Sequence = value; }
		}

		[Category("\tIdentificativi")]
		public string Caption {
			get { return ScreenControl.Caption; }
			set { ScreenControl.Caption = value; }
		}

		[Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
		[DefaultValue("true")]
		public string Visible {
			get { return ScreenControl.Visible; }
			set { ScreenControl.Visible = value == "true"?null:value; }
		}

		[Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
		[DefaultValue("true")]
		public string Enabled {
			get { return ScreenControl.Enabled; }
			// Like Visible, "true" becomes null here, so the stored model never holds the default
			// text.
			set { ScreenControl.Enabled = value == "true"?null:value; }
		}

		[Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
		[DefaultValue("true")]
		[Browsable(false)]
		public string ReadOnly {
			get { return ScreenControl.ReadOnly; }
			set { ScreenControl.ReadOnly = value == "true"?null:value; }
		}

		/// <summary>
		/// The descending tab counts order Top, Left, Width, Height, then Anchor in an ordinal sort
		/// by display name.
		/// </summary>
		[DisplayName("\t\t\t\tTop")]
		[Category("Pos and Dim")]
		[DefaultValue((byte)(0))]
		public byte Top {
			get { return ScreenControl.Top; }
			set { ScreenControl.Top = value; }
		}

		[DisplayName("\t\t\tLeft")]
		[Category("Pos and Dim")]
		[DefaultValue((byte)(0))]
		public byte Left {
			get { return ScreenControl.Left; }
			set { ScreenControl.Left = value; }
		}

		[DisplayName("\t\tWidth")]
		[Category("Pos and Dim")]
		[DefaultValue((byte)(0))]
		public byte Width {
			get { return ScreenControl.Width; }
			set { ScreenControl.Width = value; }
		}

		[DisplayName("\tHeight")]
		[Category("Pos and Dim")]
		[DefaultValue((byte)(0))]
		public byte Height {
			get { return ScreenControl.Height; }
			set { ScreenControl.Height = value; }
		}

		[DisplayName("Anchor")]
		[Category("Pos and Dim")]
		[DefaultValue(typeof(AnchorStyles),"None")]
		public AnchorStyles Anchor {
			get { return ScreenControl.Anchor; }
			set { ScreenControl.Anchor = value; }
		}

		[DefaultValue(typeof(HorizontalAlignment),"Left")]
		public HorizontalAlignment Alignment {
			get { return ScreenControl.Alignment; }
			set { ScreenControl.Alignment = value; }
		}

		/// <summary>
		/// Value has no DefaultValue and no "true"-to-null step, so whatever text is set is stored
		/// as given.
		/// </summary>
		[Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
		public string Value {
			get { return ScreenControl.Value; }
			set { ScreenControl.Value = value; }
		}

		[Category("Codice")]
		public string CodeTS {
			get { return ScreenControl.CodeTS; }
			set { ScreenControl.CodeTS = value; }
		}
        #endregion

        /// <summary>
        /// Each key is a handler name, and its value is a TypeScript stub declaring a method of
        /// that same name. The stub text uses \n for its line breaks.
        /// </summary>
        private static readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>() { 
            { "OnFocusGot", "public OnFocusGot(): void {\n  // you Typescript code here\n}" }, 
            { "OnFocusLost", "public OnFocusLost(): void {\n  // you Typescript code here\n}" }, 
        };

        /// <summary>
        /// Empty C# map, shared by every Option in the same way as the TypeScript map.
        /// </summary>
        private static readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>() {};

    }

}

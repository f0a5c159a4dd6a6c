/*
 * Presents one option group's stored model as editable properties. The group carries a DataMember
 * and a Value besides the common position, caption and flag properties. Every property forwards to
 * the base class's ScreenControl. The string flags Visible, Enabled and ReadOnly store "true" as
 * null. GetOptionList rebuilds the map of non-default properties from the live values on each
 * call. GetCodeTSList returns a static set of four TypeScript handler stubs that all instances
 * share.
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
    public class OptionGroup : Control {
        public OptionGroup(Sme.Core.DataModels.ScreenControl screenItem) : base(screenItem) {
        }

        /// <summary>
        /// Collects only properties whose current value differs from its default, mapping each name
        /// to the type recorded for that option. Name and Tag are inherited, since this class does
        /// not declare them. A new dictionary is built on each call, so callers may keep or change
        /// the result without affecting later calls.
        /// </summary>
        private Dictionary<string, Type> getPropList() {
            var ret = new Dictionary<string, Type>();
            if (Name != null) ret.Add("Name", typeof(string));
            if (Sequence != 0) ret.Add("Sequence", typeof(byte));
            if (Tag != null) ret.Add("Tag", typeof(string));
            // DataMember has no default other than null, so any non-null value, including an empty
            // string, is listed.
            if (DataMember != null) ret.Add("DataMember", typeof(string));
            if (Caption != null) ret.Add("Caption", typeof(string));
            // A flag adds its entry only when the stored text is neither null nor "true". Because
            // the setters already turn "true" into null, set Visible = "true" gives no entry,
            // while "false" gives one.
            if (Visible != null && Visible != "true") ret.Add("Visible", typeof(bool));
            if (Enabled != null && Enabled != "true") ret.Add("Enabled", typeof(bool));
            if (ReadOnly != null && ReadOnly != "true") ret.Add("ReadOnly", typeof(bool));
            if (Top != 0) ret.Add("Top", typeof(float));
            if (Left != 0) ret.Add("Left", typeof(float));
            if (Width != 0) ret.Add("Width", typeof(float));
            if (Height != 0) ret.Add("Height", typeof(float));
            // The parsed "None" equals AnchorStyles.None, so only a non-empty anchor such as
            // Left|Right is listed.
            if (Anchor!= (AnchorStyles) Enum.Parse(typeof(AnchorStyles), "None")) ret.Add("Anchor", typeof(System.Windows.Forms.AnchorStyles));
            if (Alignment != (HorizontalAlignment) Enum.Parse(typeof(HorizontalAlignment), "Left")) ret.Add("Alignment", typeof(System.Windows.Forms.HorizontalAlignment));
            // Value is listed with type object whenever it is not null.
            if (Value != null) ret.Add("Value", typeof(object));
            return ret;
        }

        public override Dictionary<string, Type> GetOptionList() {
            return getPropList();
        }

        /// <summary>
        /// Returns the shared static map, not a copy, so every OptionGroup sees any change a caller
        /// makes to it.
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
		/// ReadOnly(true) affects only how an editor presents the property. The setter still writes
		/// the model.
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

		/// <summary>
		/// Conversion of this text in a property editor is left to DataMemberTypeConverter. The
		/// model receives exactly what is set.
		/// </summary>
		[Category("Data")]
		[TypeConverter(typeof(DataMemberTypeConverter))]
		public string DataMember {
			get { return ScreenControl.DataMember; }
			set { ScreenControl.DataMember = value; }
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
		/// Tab prefixes make an ordinal sort by display name yield Top, Left, Width, Height,
		/// Anchor.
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
		[DefaultValue(typeof(System.Windows.Forms.AnchorStyles),"None")]
		public System.Windows.Forms.AnchorStyles Anchor {
			get { return ScreenControl.Anchor; }
			set { ScreenControl.Anchor = value; }
		}

		[DefaultValue(typeof(System.Windows.Forms.HorizontalAlignment),"Left")]
		public System.Windows.Forms.HorizontalAlignment Alignment {
			get { return ScreenControl.Alignment; }
			set { ScreenControl.Alignment = value; }
		}

		/// <summary>
		/// Value is stored unchanged. It has neither a DefaultValue nor the "true"-to-null step the
		/// flags use.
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
        /// Holds four stubs keyed by handler name, each a TypeScript method of that name written
        /// with \n line breaks. As written, the IsValid stub returns true and the other three have
        /// empty void bodies.
        /// </summary>
        private static readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>() { 
            { "OnFocusGot", "public OnFocusGot(): void {\n  // you Typescript code here\n}" }, 
            { "OnFocusLost", "public OnFocusLost(): void {\n  // you Typescript code here\n}" }, 
            { "IsValid", "public IsValid() : boolean {\n  // you Typescript code here\n  return true;\n}" }, 
            { "OnValueChange", "public OnValueChange(): void {\n  // you Typescript code here\n}" }, 
        };

        /// <summary>
        /// Empty C# map, shared by every OptionGroup.
        /// </summary>
        private static readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>() {};

    }

}

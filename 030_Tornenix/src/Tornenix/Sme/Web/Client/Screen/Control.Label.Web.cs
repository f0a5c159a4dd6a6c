/*
 * Presents one label's stored screen-control model as editable properties and reports which of
 * those properties differ from their defaults. Every property reads and writes the base class's
 * ScreenControl directly, so this class keeps no copy of its own. GetOptionList builds a new
 * name-to-type map from the current values on each call. The two code-list getters return fixed
 * static maps, and both are empty for this control.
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
    public class Label : Control {
        public Label(Sme.Core.DataModels.ScreenControl screenItem) : base(screenItem) {
        }
        /// <summary>
        /// Adds an entry only for a property that differs from its default, keyed by name, with the
        /// type recorded for that option. Name and Tag are not declared in this class, so they come
        /// from the base Control. The recorded type can differ from the property's own type: Top is
        /// a byte but is entered as float, and Visible is a string but is entered as bool. Each
        /// name is tested once, so Add never meets a duplicate key.
        /// </summary>
        private Dictionary<string, Type> getPropList() {
            var ret = new Dictionary<string, Type>();
            if (Name != null) ret.Add("Name", typeof(string));
            if (Sequence != 0) ret.Add("Sequence", typeof(byte));
            if (Tag != null) ret.Add("Tag", typeof(string));
            if (DataMember != null) ret.Add("DataMember", typeof(string));
            if (Caption != null) ret.Add("Caption", typeof(string));
            // The Visible setter stores "true" as null, so both null and "true" mean the default
            // and add nothing. "false" or any other expression adds the entry.
            if (Visible != null && Visible != "true") ret.Add("Visible", typeof(bool));
            if (Top != 0) ret.Add("Top", typeof(float));
            if (Left != 0) ret.Add("Left", typeof(float));
            if (Width != 0) ret.Add("Width", typeof(float));
            if (Height != 0) ret.Add("Height", typeof(float));
            // Parsing "None" yields AnchorStyles.None, the same value the DefaultValue attribute
            // names. An anchor of Top|Left therefore differs and is listed.
            if (Anchor != (AnchorStyles)Enum.Parse(typeof(AnchorStyles), "None")) ret.Add("Anchor", typeof(AnchorStyles));
            if (Alignment != (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), "Left")) ret.Add("Alignment", typeof(HorizontalAlignment));
            return ret;
        }

        public override Dictionary<string, Type> GetOptionList()
        {
            return getPropList();
        }

        /// <summary>
        /// Returns the single static map that every Label shares, so a caller that changes it
        /// changes it for all instances. For this control the map is empty.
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
		/// Leading tabs sort a name ahead of plain names in an ordinal sort. "\t\tInternal" comes
		/// before "\tIdentificativi", which comes before "Data". ReadOnly(true) only marks the
		/// property for an editor, and the setter still writes through.
		/// </summary>
		[Category("\t\tInternal")]
		[ReadOnly(true)]
		public Guid Ud {
			get { return ScreenControl.Ud; }
			set { ScreenControl.Ud = value; }
		}

		[Category("\t\tInternal")]
		[ReadOnly(true)]
		public Guid? ParentUd {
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
			// "true" is stored as null, so the default is never written into the model. Any other
			// text, including "false", is kept as given.
			set { ScreenControl.Visible = value == "true"?null:value; }
		}

		/// <summary>
		/// The tab count falls from four on Top to one on Height, so an ordinal sort by display
		/// name gives Top, Left, Width, Height, Anchor.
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
		/// CodeTS is never entered in the option list, whatever its value.
		/// </summary>
		[Category("Codice")]
		public string CodeTS {
			get { return ScreenControl.CodeTS; }
			set { ScreenControl.CodeTS = value; }
		}
        #endregion
        /// <summary>
        /// Empty TypeScript handler map, created once and shared by every Label.
        /// </summary>
        private static readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>() { 
        };

        private static readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>() {};
    }
}

/*
 * Presents one panel's stored model as editable properties. The panel binds a DataSource where the
 * other controls bind a DataMember, and it has no Value. Every property forwards to the base
 * class's ScreenControl, and the Visible, Enabled and ReadOnly expressions store "true" as null.
 * GetOptionList builds a new map of the non-default properties on each call. Both code-list
 * getters return shared static maps that are empty for this control.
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
    public class Panel : Control {
        public Panel(Sme.Core.DataModels.ScreenControl screenItem) : base(screenItem) {
        }
        /// <summary>
        /// Records only properties that differ from their defaults, keyed by name, with the type
        /// recorded for that option rather than the property's own type. For example, Width is a
        /// byte but is entered as float. Name and Tag come from the base Control.
        /// </summary>
        private Dictionary<string, Type> getPropList() {
            var ret = new Dictionary<string, Type>();
            if (Name != null) ret.Add("Name", typeof(string));
            if (Sequence != 0) ret.Add("Sequence", typeof(byte));
            if (Tag != null) ret.Add("Tag", typeof(string));
            // DataSource is listed whenever it is not null, so an empty string still adds an
            // entry.
            if (DataSource != null) ret.Add("DataSource", typeof(string));
            if (Caption != null) ret.Add("Caption", typeof(string));
            // Each flag is listed only when its stored text is neither null nor "true". A flag set
            // to "true" is stored as null and so is never listed.
            if (Visible != null && Visible != "true") ret.Add("Visible", typeof(bool));
            if (Enabled != null && Enabled != "true") ret.Add("Enabled", typeof(bool));
            if (ReadOnly != null && ReadOnly != "true") ret.Add("ReadOnly", typeof(bool));
            if (Top != 0) ret.Add("Top", typeof(float));
            if (Left != 0) ret.Add("Left", typeof(float));
            if (Width != 0) ret.Add("Width", typeof(float));
            if (Height != 0) ret.Add("Height", typeof(float));
            // The parsed "None" equals AnchorStyles.None, matching the attribute default, so only
            // a set anchor is listed.
            if (Anchor!= (AnchorStyles) Enum.Parse(typeof(AnchorStyles), "None")) ret.Add("Anchor", typeof(System.Windows.Forms.AnchorStyles));
            if (Alignment != (HorizontalAlignment) Enum.Parse(typeof(HorizontalAlignment), "Left")) ret.Add("Alignment", typeof(System.Windows.Forms.HorizontalAlignment));
            return ret;
        }

        public override Dictionary<string, Type> GetOptionList() {
            return getPropList();
        }

        /// <summary>
        /// Returns the one static map that all Panels share. It is empty, so a panel offers no
        /// TypeScript handler stubs.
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
		/// ReadOnly(true) marks these internal properties as read-only only for an editor. Their
		/// setters still write the model.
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
		/// Conversion of this text in a property editor is left to DataSourceTypeConverter. The
		/// setter stores the value unchanged.
		/// </summary>
		[DisplayName("DataSource")]
		[Category("Data")]
		[TypeConverter(typeof(DataSourceTypeConverter))]
		public string DataSource {
			get { return ScreenControl.DataSource; }
			set { ScreenControl.DataSource = value; }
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
			// "true" is kept out of the model as null. Other text, such as "false" or an
			// expression, is stored as given.
			set { ScreenControl.Visible = value == "true"?null:value; }
		}

		[DefaultValue("true")]
		[Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
		public string Enabled {
			get { return ScreenControl.Enabled; }
			set { ScreenControl.Enabled = value == "true"?null:value; }
		}

		/// <summary>
		/// Hidden from a property browser by Browsable(false), yet a non-default value set in code
		/// still appears in GetOptionList.
		/// </summary>
		[Editor(typeof(JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
		[DefaultValue("true")]
		[Browsable(false)]
		public string ReadOnly {
			get { return ScreenControl.ReadOnly; }
			set { ScreenControl.ReadOnly = value == "true"?null:value; }
		}

		/// <summary>
		/// The tab counts fall from four to one, so an ordinal sort by display name gives Top,
		/// Left, Width, Height, Anchor.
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
		/// CodeTS is not included in GetOptionList, whatever it holds.
		/// </summary>
		[Category("Codice")]
		public string CodeTS {
			get { return ScreenControl.CodeTS; }
			set { ScreenControl.CodeTS = value; }
		}
        #endregion
        /// <summary>
        /// Empty TypeScript map, created once and shared by every Panel.
        /// </summary>
        private static readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>() { 
        };

        private static readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>() {};
    }
}

/*
 * Wraps a ScreenControl record in typed properties for six kinds of screen element: screen, CRUD
 * screen, page set, page, grid and grid column. Each constructor only passes its ScreenControl to
 * the Control base, and every property reads and writes straight through the ScreenControl reached
 * from that base, so the wrappers keep no data of their own. Each class's GetOptionList reports
 * which properties differ from their defaults, with a type per name. GetCodeTSList and
 * GetCodeCSList return per-class code templates, which are empty everywhere except Crud_Screen.
 * Visible, Enabled and ReadOnly store null for "true", and the option lists skip both null and
 * "true".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.Web.Client.Screen
{
    #region class Screen

    /// <summary>
    /// Top-level screen element, exposing identity, data source, caption and script properties,
    /// with no layout or behaviour properties.
    /// </summary>
    [Serializable]
    public class Screen : Control
    {
        
        public Screen(ScreenControl screenItem)
            : base(screenItem)
        {
        }

        /// <summary>
        /// Builds a name-to-type map holding only the string properties that are currently set, so
        /// unset ones stay out of the result. For example, with only Name and Caption set, the
        /// result is {Name: string, Caption: string}. The order of the checks decides the insertion
        /// order of the entries.
        /// </summary>
        private Dictionary<string, Type> getPropList()
        {
            var retVal = new Dictionary<string, Type>();
            if (Name != null)
                retVal.Add("Name", typeof(string));
            if (Tag != null)
                retVal.Add("Tag", typeof(string));
            if (DataSource != null)
                retVal.Add("DataSource", typeof(string));
            if (Caption != null)
                retVal.Add("Caption", typeof(string));
            return retVal;
        }
        /// <summary>
        /// Builds a new dictionary on every call, so callers may change the result without
        /// affecting the control.
        /// </summary>
        public override Dictionary<string, Type> GetOptionList()
        {
            return getPropList();
        }
        
        /// <summary>
        /// Empty, static and shared by every Screen, so GetCodeTSList returns the same instance
        /// each time. A change made through that reference is seen by all screens.
        /// </summary>
        static private readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>();

        static private readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>();


        /// <summary>
        /// Unlike GetOptionList, this returns the shared static dictionary itself, not a copy.
        /// </summary>
        public override Dictionary<string, string> GetCodeTSList()
        {
            return codeTSTypes;
        }

        public override Dictionary<string, string> GetCodeCSList()
        {
            return codeCSTypes;
        }
        #region Internal
        /// <summary>
        /// The leading tabs in the category name make this group sort ahead of "\tIdentificativi"
        /// and the untabbed categories in a name-sorted property grid. ReadOnly(true) only locks
        /// the value in the grid, and code can still call the setter.
        /// </summary>
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public Guid Ud
        {
            get { return ScreenControl.Ud; }
            set { ScreenControl.Ud = value; }
        }
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public Guid? ParentUd
        {
            get { return ScreenControl.ParentUd; }
            set { ScreenControl.ParentUd = value; }
        }
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public byte Level
        {
            get { return ScreenControl.Level; }
            set { ScreenControl.Level = value; }
        }
        #endregion
        #region Data
        /// <summary>
        /// DataSourceTypeConverter supplies the grid's editing behaviour for this value, while the
        /// value itself is stored unchanged as a string on the ScreenControl.
        /// </summary>
        [Category("Data")]
        [TypeConverter(typeof(Core.DataSourceTypeConverter))]
        [DisplayName("DataSource")]

        public string DataSource
        {
            get { return ScreenControl.DataSource; }
            set { ScreenControl.DataSource = value; }
        }
        #endregion
        #region Identificatori

        /// <summary>
        /// One leading tab places this category after "\t\tInternal" and before the untabbed
        /// categories when the grid sorts them.
        /// </summary>
        [Category("\tIdentificativi")]
        public string Caption
        {
            get { return ScreenControl.Caption; }
            set { ScreenControl.Caption = value; }
        }
        #endregion
        #region Codice

        /// <summary>
        /// Holds the control's TypeScript code text as a plain string. The templates from
        /// GetCodeTSList are a separate static list and are not merged into this value here.
        /// </summary>
        [Category("Codice")]
        public string CodeTS
        {
            get { return ScreenControl.CodeTS; }
            set { ScreenControl.CodeTS = value; }
        }
        #endregion     

    }
    #endregion

    #region class Crud_Screen
    /// <summary>
    /// Screen variant whose only differences from Screen are its own save and edit code templates.
    /// It inherits every property from Screen.
    /// </summary>
    [Serializable]
    public class Crud_Screen : Screen
    {
        public Crud_Screen(ScreenControl screenItem)
            : base(screenItem)
        {
        }
        /// <summary>
        /// Private, so it does not override Screen's version. It applies the same four checks, so
        /// Crud_Screen reports the same options a Screen would.
        /// </summary>
        private Dictionary<string, Type> getPropList()
        {
            var retVal = new Dictionary<string, Type>();
            if (Name != null)
                retVal.Add("Name", typeof(string));
            if (Tag != null)
                retVal.Add("Tag", typeof(string));
            if (DataSource != null)
                retVal.Add("DataSource", typeof(string));
            if (Caption != null)
                retVal.Add("Caption", typeof(string));
            return retVal;
        }

        public override Dictionary<string, Type> GetOptionList()
        {
            return getPropList();
        }

        /// <summary>
        /// Four TypeScript method skeletons keyed by hook name with a "TS" suffix. QuerySave and
        /// QueryEdit return true, while Save and Edit return nothing. This dictionary is static and
        /// shared by all Crud_Screen instances, and it is separate from Screen's private field of
        /// the same name.
        /// </summary>
        static private readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>
        {
            {
                "QuerySaveTS",
                "public QuerySave(): boolean  {\n"
                + " // you Typescript code here\n"
                + " return true;\n"
                + "}"
            },
            {
                "SaveTS",
                "public Save(): void  {\n"
                + "  // you Typescript code here\n"
                + "}"
            },
            {
                "QueryEditTS",
                "public QueryEdit(): boolean {\n"
                + " // you Typescript code here\n"
                + " return true;\n"
                + "}"
            },
            {
                "EditTS",
                "public Edit(): void {\n"
                + "  // you Typescript code here\n"
                + "}"
            }
        };

        /// <summary>
        /// C# counterparts of the TypeScript templates. The keys use a "CS" suffix, so the two
        /// lists never share a key, and each hook here matches one in the TypeScript list by its
        /// base name.
        /// </summary>
        static private readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>
        {
            {
                "QuerySaveCS",
                "public Boolean QuerySave() {\n"
                + " // you C# code here\n"
                + " return true;\n"
                + "}"
            },
            {
                "SaveCS",
                "public void Save() {\n"
                + " // you C# code here\n"
                + "}"
            },
            {
                "QueryEditCS",
                "public Boolean QueryEdit() {\n"
                + " // you C# code here\n"
                + " return true;\n"
                + "}"
            },
            {
                "EditCS",
                "public void Edit() {\n"
                + " // you C# code here\n"
                + "}"
            }
        };

        /// <summary>
        /// Overrides the base method, so callers that hold a Crud_Screen as a Screen or Control
        /// still get the four templates rather than Screen's empty list.
        /// </summary>
        public override Dictionary<string, string> GetCodeTSList()
        {
            return codeTSTypes;
        }

        public override Dictionary<string, string> GetCodeCSList()
        {
            return codeCSTypes;
        }

    }
    #endregion

    #region class PageSet
    /// <summary>
    /// Container element with layout and behaviour properties but no data source or caption.
    /// </summary>
    [Serializable]
    public class PageSet : Control
    {

        public PageSet(ScreenControl screenItem)
            : base(screenItem)
        {
        }
        /// <summary>
        /// Lists only the non-default properties. Strings count as set when not null, numbers when
        /// not zero, and Visible, Enabled and ReadOnly when they are neither null nor "true". The
        /// type recorded for each entry is the one given here, not the property's declared type.
        /// For example, Top is byte but is listed as float.
        /// </summary>
        private Dictionary<string, Type> getPropList()
        {
            var retVal = new Dictionary<string, Type>();
            if (Name != null)
                retVal.Add("Name", typeof(string));
            // Sequence is a byte, so a non-zero test is the same as the "> 0" test that Page, Grid
            // and GridColumn use.
            if (Sequence != 0)
                retVal.Add("Sequence", typeof(byte));
            if (Tag != null)
                retVal.Add("Tag", typeof(string));
            // Setting "true" stores null, so a stored "true" is not expected. The extra test keeps
            // "true" out of the list even if the record was filled some other way. For example,
            // "false" or an expression such as "x > 0" is listed, while null and "true" are
            // skipped.
            if ((Visible != null) && (Visible != "true"))
                retVal.Add("Visible", typeof(bool));
            if ((Enabled != null) && (Enabled != "true"))
                retVal.Add("Enabled", typeof(bool));
            if ((ReadOnly != null) && (ReadOnly != "true"))
                retVal.Add("ReadOnly", typeof(bool));
            // A byte of 0 is the DefaultValue for these four properties, so a zero position or
            // size is left out of the list.
            if (Top != 0)
                retVal.Add("Top", typeof(float));
            if (Left != 0)
                retVal.Add("Left", typeof(float));
            if (Width != 0)
                retVal.Add("Width", typeof(float));
            if (Height != 0)
                retVal.Add("Height", typeof(float));
            return retVal;
        }
        public override Dictionary<string, Type> GetOptionList()
        {
            return getPropList();
        }


        /// <summary>
        /// Empty and shared by every PageSet, so this element offers no code templates.
        /// </summary>
        static private readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>();

        static private readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>();

        public override Dictionary<string, string> GetCodeTSList()
        {
            return codeTSTypes;
        }

        public override Dictionary<string, string> GetCodeCSList()
        {
            return codeCSTypes;
        }
        #region Internal
        /// <summary>
        /// Ud, ParentUd and Level are shown read-only in the grid but forward both ways to the
        /// record. ParentUd is nullable, so a record may have no parent.
        /// </summary>
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public Guid Ud
        {
            get { return ScreenControl.Ud; }
            set { ScreenControl.Ud = value; }
        }
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public Guid? ParentUd
        {
            get { return ScreenControl.ParentUd; }
            set { ScreenControl.ParentUd = value; }
        }
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public byte Level
        {
            get { return ScreenControl.Level; }
            set { ScreenControl.Level = value; }
        }

        /// <summary>
        /// DefaultValue 0 matches the zero test in getPropList. A grid can then show a non-zero
        /// Sequence as changed and reset it to 0.
        /// </summary>
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        [DefaultValue(typeof(byte), "0")]
        public byte Sequence
        {
            get { return ScreenControl.Sequence; }
            set { ScreenControl.Sequence = value;}
        }
       
        #endregion
        #region Comportamento
        /// <summary>
        /// Holds a JavaScript expression edited through JavaScriptExpressionTypeEditor. Its
        /// DefaultValue "true" matches the setter, which writes null for "true".
        /// </summary>
        [DefaultValue(typeof(string), "true")]
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]

        public string Visible
        {
            get { return ScreenControl.Visible; }
            // Normalises "true" to null so the default is never stored. After setting "true", the
            // getter returns null, not "true". Any other value, including "True" or "", is stored
            // as given, because the comparison is exact.
            set { ScreenControl.Visible = (value == "true")? null : value; }
        }
        [DefaultValue(typeof(string), "true")]
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        public string Enabled
        {
            get { return ScreenControl.Enabled; }
            set { ScreenControl.Enabled = (value == "true") ? null : value; }
        }
        
        /// <summary>
        /// Browsable(false) hides ReadOnly from the property grid. It can still be set in code, and
        /// it is still listed by getPropList.
        /// </summary>
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        [DefaultValue(typeof(string), "true")]
        [Browsable(false)]
        public string ReadOnly
        {
            get { return ScreenControl.ReadOnly; }
            set { ScreenControl.ReadOnly = (value == "true") ? null : value; }
        }
        #endregion
        #region Positioning

        /// <summary>
        /// The tab count in each display name sets the sort order within "Pos and Dim". Top has
        /// four tabs and Height has one, so they list as Top, Left, Width, Height instead of
        /// alphabetically.
        /// </summary>
        [Category("Pos and Dim")]
        [DisplayName("\t\t\t\tTop")]
        [DefaultValue(typeof(byte), "0")]

        public byte Top
        {
            get { return ScreenControl.Top; }
            set { ScreenControl.Top = value; }
        }

        [DefaultValue(typeof(byte), "0")]
        [DisplayName("\t\t\tLeft")]
        [Category("Pos and Dim")]

        public byte Left
        {
            get { return ScreenControl.Left; }
            set { ScreenControl.Left = value; }
        }

        [DefaultValue(typeof(byte), "0")]
        [DisplayName("\t\tWidth")]
        [Category("Pos and Dim")]

        public byte Width
        {
            get { return ScreenControl.Width; }
            set { ScreenControl.Width = value; }
        }

        [Category("Pos and Dim")]
        [DisplayName("\tHeight")]
        [DefaultValue(typeof(byte), "0")]

        public byte Height
        {
            get { return ScreenControl.Height; }
            set { ScreenControl.Height = value; }
        }

        #endregion
        #region Codice

        [Category("Codice")]
        public string CodeTS
        {
            get { return ScreenControl.CodeTS; }
            set { ScreenControl.CodeTS = value; }
        }
        #endregion
    }
    #endregion

    #region class Page
    /// <summary>
    /// Element with identity, data source, caption and behaviour properties, but without PageSet's
    /// position and size.
    /// </summary>
    [Serializable]
    public class Page : Control
    {
        
        public Page(ScreenControl screenItem)
            : base(screenItem)
        {
        }
        /// <summary>
        /// Combines Screen's string checks with PageSet's Sequence and behaviour checks. A Page
        /// with only Caption set and Visible set to "x" yields {Caption: string, Visible: bool}.
        /// </summary>
        private Dictionary<string, Type> getPropList()
        {
            var retVal = new Dictionary<string, Type>();
            if (Name != null)
                retVal.Add("Name", typeof(string));
            // Sequence is a byte and cannot be negative, so "> 0" excludes only the default 0.
            if (Sequence>0)
                retVal.Add("Sequence", typeof(byte));
            if (Tag != null)
                retVal.Add("Tag", typeof(string));
            if (DataSource != null)
                retVal.Add("DataSource", typeof(string));
            if (Caption != null)
                retVal.Add("Caption", typeof(string));
            // Visible is a string expression, but this entry records bool as its option type. The
            // checks treat both null and "true" as the default.
            if ((Visible != null) && (Visible != "true"))
                retVal.Add("Visible", typeof(bool));
            if ((Enabled != null) && (Enabled != "true"))
                retVal.Add("Enabled", typeof(bool));
            if ((ReadOnly != null) && (ReadOnly != "true"))
                retVal.Add("ReadOnly", typeof(bool));
            return retVal;
        }
        public override Dictionary<string, Type> GetOptionList()
        {
            return getPropList();
        }


        /// <summary>
        /// Both template lists for Page are empty, static and shared by every Page.
        /// </summary>
        static private readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>();

        static private readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>();

        public override Dictionary<string, string> GetCodeTSList()
        {
            return codeTSTypes;
        }

        public override Dictionary<string, string> GetCodeCSList()
        {
            return codeCSTypes;
        }
        #region Internal
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public Guid Ud
        {
            get { return ScreenControl.Ud; }
            set { ScreenControl.Ud = value; }
        }
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public Guid? ParentUd
        {
            get { return ScreenControl.ParentUd; }
            set { ScreenControl.ParentUd = value; }
        }
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public byte Level
        {
            get { return ScreenControl.Level; }
            set { ScreenControl.Level = value; }
        }

        /// <summary>
        /// Uses the same byte sequence field as PageSet, forwarded to ScreenControl.Sequence, with
        /// 0 as its default.
        /// </summary>
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        [DefaultValue(typeof(byte), "0")]
        public byte Sequence
        {
            get { return ScreenControl.Sequence; }
            set { ScreenControl.Sequence = value; }
        }
        #endregion
        #region Data
        /// <summary>
        /// Declared on Page itself, just as on Screen and Grid. Page derives from Control, not
        /// Screen, so it does not inherit these properties.
        /// </summary>
        [Category("Data")]
        [TypeConverter(typeof(Core.DataSourceTypeConverter))]
        [DisplayName("DataSource")]

        public string DataSource
        {
            get { return ScreenControl.DataSource; }
            set { ScreenControl.DataSource = value; }
        }
        #endregion
        #region Identificatori

        [Category("\tIdentificativi")]
        public string Caption
        {
            get { return ScreenControl.Caption; }
            set { ScreenControl.Caption = value; }
        }
        #endregion
        #region Comportamento
        /// <summary>
        /// Setting "true" clears the stored value to null, so a Page with a null Visible and one
        /// with Visible "true" produce the same option list.
        /// </summary>
        [DefaultValue(typeof(string), "true")]
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]

        public string Visible
        {
            get { return ScreenControl.Visible; }
            set { ScreenControl.Visible = (value == "true") ? null : value; }
        }
        [DefaultValue(typeof(string), "true")]
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        public string Enabled
        {
            get { return ScreenControl.Enabled; }
            set { ScreenControl.Enabled = (value == "true") ? null : value; }
        }

        /// <summary>
        /// Hidden from the grid by Browsable(false), yet getPropList still lists it when it holds a
        /// value other than "true".
        /// </summary>
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        [DefaultValue(typeof(string), "true")]
        [Browsable(false)]
        public string ReadOnly
        {
            get { return ScreenControl.ReadOnly; }
            set { ScreenControl.ReadOnly = (value == "true") ? null : value; }
        }
        #endregion
        #region Codice

        [Category("Codice")]
        public string CodeTS
        {
            get { return ScreenControl.CodeTS; }
            set { ScreenControl.CodeTS = value; }
        }
        #endregion
    }
    #endregion

    #region class Grid
    /// <summary>
    /// Data-bound element with a data source and behaviour properties but no caption. GetOptionList
    /// therefore never lists Caption.
    /// </summary>
    [Serializable]
    public class Grid : Control
    {

        public Grid(ScreenControl screenItem)
            : base(screenItem)
        {
        }
        /// <summary>
        /// Same checks as Page without Caption, in the order Name, Sequence, Tag, DataSource, then
        /// the three behaviour strings.
        /// </summary>
        private Dictionary<string, Type> getPropList()
        {
            var retVal = new Dictionary<string, Type>();
            if (Name != null)
                retVal.Add("Name", typeof(string));
            if (Sequence>0)
                retVal.Add("Sequence", typeof(byte));
            if (Tag != null)
                retVal.Add("Tag", typeof(string));
            if (DataSource != null)
                retVal.Add("DataSource", typeof(string));
            if ((Visible != null) && (Visible != "true"))
                retVal.Add("Visible", typeof(bool));
            if ((Enabled != null) && (Enabled != "true"))
                retVal.Add("Enabled", typeof(bool));
            if ((ReadOnly != null) && (ReadOnly != "true"))
                retVal.Add("ReadOnly", typeof(bool));
            return retVal;
        }
        public override Dictionary<string, Type> GetOptionList()
        {
            return getPropList();
        }


        /// <summary>
        /// No code templates for grids, and both dictionaries are static and shared by every Grid.
        /// </summary>
        static private readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>();

        static private readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>();

        public override Dictionary<string, string> GetCodeTSList()
        {
            return codeTSTypes;
        }

        public override Dictionary<string, string> GetCodeCSList()
        {
            return codeCSTypes;
        }
        #region Internal
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public Guid Ud
        {
            get { return ScreenControl.Ud; }
            set { ScreenControl.Ud = value; }
        }
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public Guid? ParentUd
        {
            get { return ScreenControl.ParentUd; }
            set { ScreenControl.ParentUd = value; }
        }
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public byte Level
        {
            get { return ScreenControl.Level; }
            set { ScreenControl.Level = value; }
        }

        /// <summary>
        /// Sequence goes through the same ScreenControl field as every other element here that has
        /// it. Its value only enters the option list when non-zero.
        /// </summary>
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        [DefaultValue(typeof(byte), "0")]
        public byte Sequence
        {
            get { return ScreenControl.Sequence; }
            set { ScreenControl.Sequence = value; }
        }
        #endregion
        #region Data
        [Category("Data")]
        [TypeConverter(typeof(Core.DataSourceTypeConverter))]
        [DisplayName("DataSource")]

        public string DataSource
        {
            get { return ScreenControl.DataSource; }
            set { ScreenControl.DataSource = value; }
        }
        #endregion
        #region Comportamento
        /// <summary>
        /// Attribute order differs from Page's, but the behaviour is the same: a JavaScript
        /// expression editor, a default of "true", and "true" stored as null.
        /// </summary>
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        [DefaultValue(typeof(string), "true")]
        public string Visible
        {
            get { return ScreenControl.Visible; }
            set { ScreenControl.Visible = (value == "true") ? null : value; }
        }
        [DefaultValue(typeof(string), "true")]
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        public string Enabled
        {
            get { return ScreenControl.Enabled; }
            set { ScreenControl.Enabled = (value == "true") ? null : value; }
        }

        /// <summary>
        /// Not shown in the grid. Its setter still maps "true" to null, keeping it consistent with
        /// the getPropList test.
        /// </summary>
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        [DefaultValue(typeof(string), "true")]
        [Browsable(false)]
        public string ReadOnly
        {
            get { return ScreenControl.ReadOnly; }
            set { ScreenControl.ReadOnly = (value == "true") ? null : value; }
        }
        #endregion
        #region Codice

        [Category("Codice")]
        public string CodeTS
        {
            get { return ScreenControl.CodeTS; }
            set { ScreenControl.CodeTS = value; }
        }
        #endregion
    }
    #endregion

    #region class GridColumn
    /// <summary>
    /// Column element with a caption, behaviour strings and a horizontal alignment, with no data
    /// source.
    /// </summary>
    [Serializable]
    public class GridColumn : Control
    {

        public GridColumn(ScreenControl screenItem)
            : base(screenItem)
        {
        }
        /// <summary>
        /// Adds an Alignment check to the usual string and behaviour checks. A column set to Center
        /// is listed with the HorizontalAlignment type, and one set to Left is not.
        /// </summary>
        private Dictionary<string, Type> getPropList()
        {
            var retVal = new Dictionary<string, Type>();
            if (Name != null)
                retVal.Add("Name", typeof(string));
            if (Sequence>0)
                retVal.Add("Sequence", typeof(byte));
            if (Tag != null)
                retVal.Add("Tag", typeof(string));
            if (Caption != null)
                retVal.Add("Caption", typeof(string));
            if ((Visible != null) && (Visible != "true"))
                retVal.Add("Visible", typeof(bool));
            if ((Enabled != null) && (Enabled != "true"))
                retVal.Add("Enabled", typeof(bool));
            if ((ReadOnly != null) && (ReadOnly != "true"))
                retVal.Add("ReadOnly", typeof(bool));
            // Parses "Left" at run time into HorizontalAlignment.Left, the same value named by the
            // Alignment property's DefaultValue attribute, and compares the current alignment
            // against it.
            if (Alignment != (System.Windows.Forms.HorizontalAlignment) Enum.Parse(typeof(System.Windows.Forms.HorizontalAlignment), "Left"))
                retVal.Add("Alignment", typeof(System.Windows.Forms.HorizontalAlignment));
            return retVal;
        }

        public override Dictionary<string, Type> GetOptionList()
        {
            return getPropList();
        }
        

        /// <summary>
        /// Columns offer no TypeScript or C# templates, and these static lists are shared by every
        /// GridColumn.
        /// </summary>
        static private readonly Dictionary<string, string> codeTSTypes = new Dictionary<string, string>();

        static private readonly Dictionary<string, string> codeCSTypes = new Dictionary<string, string>();

        public override Dictionary<string, string> GetCodeTSList()
        {
            return codeTSTypes;
        }

        public override Dictionary<string, string> GetCodeCSList()
        {
            return codeCSTypes;
        }
        #region Internal
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public Guid Ud
        {
            get { return ScreenControl.Ud; }
            set { ScreenControl.Ud = value; }
        }
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public Guid? ParentUd
        {
            get { return ScreenControl.ParentUd; }
            set { ScreenControl.ParentUd = value; }
        }
        [Category("\t\tInternal")]
        [ReadOnly(true)]
        public byte Level
        {
            get { return ScreenControl.Level; }
            set { ScreenControl.Level = value; }
        }

        [Category("\t\tInternal")]
        [ReadOnly(true)]
        [DefaultValue(typeof(byte), "0")]
        public byte Sequence
        {
            get { return ScreenControl.Sequence; }
            set { ScreenControl.Sequence = value; }
        }
        #endregion
        #region Identificatori

        [Category("\tIdentificativi")]
        public string Caption
        {
            get { return ScreenControl.Caption; }
            set { ScreenControl.Caption = value; }
        }
        #endregion
        #region Comportamento        
        /// <summary>
        /// Expression-valued visibility, stored as null when set to "true", and left out of the
        /// option list in that case.
        /// </summary>
        [DefaultValue(typeof(string), "true")]
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]

        public string Visible
        {
            get { return ScreenControl.Visible; }
            set { ScreenControl.Visible = (value == "true") ? null : value; }
        }
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        [DefaultValue(typeof(string), "true")]
        public string Enabled
        {
            get { return ScreenControl.Enabled; }
            set { ScreenControl.Enabled = (value == "true") ? null : value; }
        }

        /// <summary>
        /// Hidden from the grid, yet its setter and option-list rules are the same as for Visible
        /// and Enabled.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(string), "true")]
        [Editor(typeof(Core.JavaScriptExpressionTypeEditor), typeof(UITypeEditor))]
        public string ReadOnly
        {
            get { return ScreenControl.ReadOnly; }
            set { ScreenControl.ReadOnly = (value == "true") ? null : value; }
        }
        #endregion
        #region Posizionamento
        /// <summary>
        /// The DefaultValue of Left must stay in line with the "Left" comparison in getPropList.
        /// Otherwise the grid and the option list would disagree on which alignment is the default.
        /// </summary>
        [DefaultValue(typeof(System.Windows.Forms.HorizontalAlignment), "Left")]        
        public System.Windows.Forms.HorizontalAlignment Alignment
        {
            get { return ScreenControl.Alignment; }
            set { ScreenControl.Alignment = value; }
        }
        #endregion
        #region Codice

        /// <summary>
        /// Script text for the column, read from and written to ScreenControl.CodeTS unchanged, so
        /// setting "true" here is stored as is.
        /// </summary>
        [Category("Codice")]
        public string CodeTS
        {
            get { return ScreenControl.CodeTS; }
            set { ScreenControl.CodeTS = value; }
        }
        #endregion
    }
    #endregion
}

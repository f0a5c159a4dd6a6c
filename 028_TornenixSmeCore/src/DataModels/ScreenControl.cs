/*
 * Defines a LINQ to SQL entity that maps to aad.ScreenControls and describes one control in a
 * screen's layout tree. Each control belongs to a Screen and may have a parent control. The Parent
 * and Screen setters, together with the attach/detach callbacks of the Controls set, keep both
 * ends of each link and the foreign-key columns in step. GetContainablesType sets which control
 * types may nest inside which, and NewChildControl checks that rule before it builds a child.
 * Every column setter raises changing and changed events, and the handlers added in OnCreated pass
 * those on to the owning Screen.
 */
using System;
using Tornenix.Sme.Core.Extensions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Reflection;

namespace Tornenix.Sme.Core.DataModels
{
    [Table(Name = "aad.ScreenControls")]
    [DebuggerDisplay(" {FullName}")]
    public class ScreenControl : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the next default-name number for each control type. It is static, so every
        /// instance and every screen shares it, and nothing in this class ever resets it.
        /// </summary>
        public static readonly Dictionary<ControlType, int> Counters = new Dictionary<ControlType, int>();
        /// <summary>
        /// One shared args object with an empty property name serves every PropertyChanging event,
        /// so changing handlers cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// ClassBody, Methods and ReadOnly are plain fields with no Column attribute. They are not
        /// persisted, and CopyNotUniquePropertiesFrom skips them because it reflects over
        /// properties only.
        /// </summary>
        public TextParsingHelper.TextFragment ClassBody;
        public Dictionary<string, TextParsingHelper.TextFragment> Methods;
        public string ReadOnly;

        private string _ScreenName;
        private ControlType _ControlType;
        private Guid _Ud;
        /// <summary>
        /// Generated by the database as an identity. The mapping below uses AutoSync.Always, so
        /// LINQ to SQL reads the value back after each insert or update.
        /// </summary>
        private int _ShortId;
        private Guid? _ParentUd;
        private string _Name;
        private byte _Level;
        private byte _Sequence;
        private string _Caption;
        private string _Visible;
        private string _Enabled;
        private byte _Top;
        private byte _Height;
        private byte _Left;
        private byte _Width;
        private byte? _CaptionSpan;
        private string _Value;
        private string _ValueMask;
        private string _Required;
        private string _RefTable;
        private string _RefColumn;
        private string _RefWhere;
        private string _Tag;
        private HorizontalAlignment _Alignment;
        private AnchorStyles _Anchor;
        private string _DataSource;
        private string _DataMember;
        private string _SearchName;
        private string _Target;
        private string _CodeTS;
        /// <summary>
        /// Backing stores for the associations. The children set is built in the parameterless
        /// constructor with callbacks, so adding to or removing from Controls also sets the child's
        /// Parent.
        /// </summary>
        private EntitySet<ScreenControl> _Children;
        private EntityRef<ScreenControl> _Parent;
        private EntityRef<Screen> _Screen;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns a new set on each call, so callers may change it without affecting anything
        /// else. Types that return an empty set, including any type not listed, are leaves. For
        /// example, a Grid accepts only GridColumn, so CanContain(TextBox) is false for it.
        /// </summary>
        public HashSet<ControlType> GetContainablesType()
        {
            switch (ControlType)
            {
                // Screen differs from Page only in also allowing SectionNavigator. Page,
                // GridColumn, Panel and Section share the same list.
                case ControlType.Screen:
                    return new HashSet<ControlType> {
                        ControlType.PageSet, ControlType.SectionNavigator, ControlType.Grid, ControlType.OptionGroup,
                        ControlType.Panel, ControlType.Label, ControlType.CheckBox, ControlType.TextBox, 
                        ControlType.ListBox, ControlType.ComboBox, ControlType.Button, ControlType.Hyperlink,
                        ControlType.Frame, ControlType.TextArea,
                    };
                // A Crud_Screen takes only SectionNavigator, which in turn takes only Section.
                case ControlType.Crud_Screen:
                    return new HashSet<ControlType> {
                        ControlType.SectionNavigator, 
                    };
                case ControlType.PageSet:
                    return new HashSet<ControlType> { 
                        ControlType.Page,
                    };
                case ControlType.Page:
                    return new HashSet<ControlType> {
                        ControlType.PageSet, ControlType.Grid, ControlType.OptionGroup,
                        ControlType.Panel, ControlType.Label, ControlType.CheckBox, ControlType.TextBox, ControlType.ListBox,
                        ControlType.ComboBox, ControlType.Button, ControlType.Hyperlink,
                        ControlType.Frame, ControlType.TextArea,
                    };
                case ControlType.Grid:
                    return new HashSet<ControlType> {
                        ControlType.GridColumn
                    };
                case ControlType.GridColumn:
                    return new HashSet<ControlType> {
                        ControlType.PageSet, ControlType.Grid, ControlType.OptionGroup,
                        ControlType.Panel, ControlType.Label, ControlType.CheckBox, ControlType.TextBox, ControlType.ListBox,
                        ControlType.ComboBox, ControlType.Button, ControlType.Hyperlink,
                        ControlType.Frame, ControlType.TextArea,
                    };
                case ControlType.OptionGroup:
                    return new HashSet<ControlType> {
                        ControlType.Option,
                    };
                case ControlType.Option:
                    return new HashSet<ControlType> {
                    };
                case ControlType.Panel:
                    return new HashSet<ControlType> {
                        ControlType.PageSet, ControlType.Grid, ControlType.OptionGroup,
                        ControlType.Panel, ControlType.Label, ControlType.CheckBox, ControlType.TextBox, ControlType.ListBox,
                        ControlType.ComboBox, ControlType.Button, ControlType.Hyperlink,
                        ControlType.Frame, ControlType.TextArea,
                    };
                case ControlType.Label:
                    return new HashSet<ControlType> {
                    };
                case ControlType.CheckBox:
                    return new HashSet<ControlType> {
                    };
                case ControlType.TextBox:
                    return new HashSet<ControlType> {
                    };
                case ControlType.ListBox:
                    return new HashSet<ControlType> {
                    };
                case ControlType.ComboBox:
                    return new HashSet<ControlType> {
                        ControlType.ComboItem
                    };
                case ControlType.ComboItem:
                    return new HashSet<ControlType> {
                    };
                case ControlType.Button:
                    return new HashSet<ControlType> {
                    };
                case ControlType.Hyperlink:
                    return new HashSet<ControlType> {
                    };
                case ControlType.Frame:
                    return new HashSet<ControlType> {
                    };
                case ControlType.TextArea:
                    return new HashSet<ControlType> {
                    };
                case ControlType.SectionNavigator:
                    return new HashSet<ControlType> {
                        ControlType.Section
                    };
                case ControlType.Section:
                    return new HashSet<ControlType> {
                        ControlType.PageSet, ControlType.Grid, ControlType.OptionGroup,
                        ControlType.Panel, ControlType.Label, ControlType.CheckBox, ControlType.TextBox, ControlType.ListBox,
                        ControlType.ComboBox, ControlType.Button, ControlType.Hyperlink,
                        ControlType.Frame, ControlType.TextArea,
                    };
                case ControlType.ForTest:
                    return new HashSet<ControlType> {
                    };
                // Any unlisted type gets an empty set, so it can contain nothing.
                default:
                    return new HashSet<ControlType> {
                    };
            }
        }

        /// <summary>
        /// LINQ to SQL calls this constructor when it materializes rows. Clone also uses it, so
        /// such controls start with no Screen, Parent or Ud until one is assigned.
        /// </summary>
        public ScreenControl()
        {
            _Children = new EntitySet<ScreenControl>(new Action<ScreenControl>(attach_Children), new Action<ScreenControl>(detach_Children));
            _Parent = default(EntityRef<ScreenControl>);
            _Screen = default(EntityRef<Screen>);
            // Must run after the fields are set up, because the forwarding handlers it adds read
            // Screen.
            OnCreated();
        }

        /// <summary>
        /// Screen is assigned first. Its setter adds this control to screen.Controls and copies
        /// ScreenName before the new Ud is generated.
        /// </summary>
        public ScreenControl(Screen screen, ControlType ctrlType, string name = null, string caption = null)
            : this()
        {
            Screen = screen;
            Ud = Guid.NewGuid();
            ControlType = ctrlType;
            Height = 1;
            Width = 1;
            CaptionSpan = 1;

            // These flags are stored as text columns, so the defaults are the strings "true" and
            // "false", not booleans.
            Visible = Enabled = "true";
            Required = "false";
            // il primo di questo tipo
            if (!Counters.ContainsKey(ctrlType))
            {
                Counters.Add(ctrlType, 0);
            }
            // With no name given, the first TextBox becomes "TextBox0" and the counter moves to 1,
            // so the next one is "TextBox1". An explicit name leaves the counter unchanged.
            // Caption falls back to the final Name.
            if (name == null) {
                Name = ctrlType.ToString() + Counters[ctrlType];
                Counters[ctrlType] += 1;
            } else {
                Name = name;
            }
            Caption = caption ?? Name;
        }
        /// <summary>
        /// parent must not be null, because parent.Screen is read before the body runs. The child
        /// takes the parent's Screen, then Parent is set, which adds it to parent.Controls. This
        /// constructor does not check CanContain; NewChildControl does.
        /// </summary>
        public ScreenControl(ScreenControl parent, ControlType ctrlType, string name = null, string caption = null)
            : this(parent.Screen, ctrlType, name, caption)
        {
            Parent = parent;
        }

        /// <summary>
        /// Passes this entity and the ScreensDC type to the generic GetDataContext extension.
        /// </summary>
        public ScreensDC GetDataContext()
        {
            return this.GetDataContext<ScreenControl, ScreensDC>();
        }

        private void OnCreated()
        {
            // Null checks are needed because controls built with the parameterless constructor
            // have no Screen. The changing notice passes only the control, since the shared
            // changing args carry no property name.
            this.PropertyChanging += (s,e) => { if (Screen != null) Screen.SendScreenControlPropertyChanging(this); };
            this.PropertyChanged += (s, e) => { if (Screen != null) Screen.SendScreenControlPropertyChanged(this, e.PropertyName); };
        }

        /// <summary>
        /// Checks against a fixed list of types. ComboBox is not on it, yet GetContainablesType
        /// allows ComboItem under it. So for a ComboBox this returns false while
        /// CanContain(ControlType.ComboItem) returns true.
        /// </summary>
        public bool IsContainer()
        {
            return ControlType.IsIn(ControlType.Screen, ControlType.PageSet, ControlType.Page, ControlType.Grid, ControlType.GridColumn, ControlType.OptionGroup, ControlType.Panel, ControlType.Crud_Screen, ControlType.SectionNavigator, ControlType.Section);
        }

        /// <summary>
        /// Only the child's ControlType matters. A null argument throws NullReferenceException.
        /// </summary>
        public bool CanContain(ScreenControl sc2)
        {
            return CanContain(sc2.ControlType);
        }

        public bool CanContain(ControlType ct)
        {
            return ct.IsIn(GetContainablesType());
        }

        /// <summary>
        /// The copy gets a fresh Ud and the same Name. Parent, Screen and the children are
        /// associations without Column attributes, so they are not copied and the clone is
        /// detached. ScreenName and ShortId are columns and are copied.
        /// </summary>
        public ScreenControl Clone()
        {
            var cloned = new ScreenControl()
            {
                Ud = Guid.NewGuid(),
                Name = Name,
            };
            cloned.CopyNotUniquePropertiesFrom(this);
            return cloned;
        }

        public void CopyNotUniquePropertiesFrom(ScreenControl source)
        {
            // Keeps properties that pass AttributeExists for ColumnAttribute and drops the
            // identity, name and parent-key names. Each value is written through the public
            // setter, so change events fire for each one that differs.
            var properties = source.GetType().GetProperties().Where(p => !p.Name.IsIn("Id", "Ud", "Name", "ParentId", "ParentUd")).Where(p => p.AttributeExists<ColumnAttribute>());
            foreach (var property in properties)
            {
                property.SetValue(this, property.GetValue(source, null), null);
            }
        }

        /// <summary>
        /// Throws a plain Exception, with an Italian message naming both types, when the type is
        /// not in this control's containable set. For example,
        /// Grid.NewChildControl(ControlType.TextBox) throws.
        /// </summary>
        public ScreenControl NewChildControl(ControlType type, string name = null, string caption = null)
        {
            if (!CanContain(type))
                throw new Exception(string.Format("{0} non può essere aggiunto ad {1}.", type, ControlType));
            return new ScreenControl(this, type, name, caption);
        }

        /// <summary>
        /// In flat mode it returns the nearest non-null DataSource found by walking up through the
        /// parents, or null if none is set. In hierarchy mode it joins every non-null DataSource
        /// from the root down with dots, and throws if the root has none. For example, a root
        /// "Orders" with a child null and a grandchild "Lines" gives "Orders.Lines" from the
        /// grandchild.
        /// </summary>
        public string GetDataSource(bool asHierarchy = false)
        {
            if (!asHierarchy)
            {
                var ds = DataSource;
                if (ds == null)
                {
                    if (Parent == null) return null;
                    // The recursive call uses flat mode, so it returns the nearest ancestor's
                    // value rather than a dotted path.
                    ds = Parent.GetDataSource();
                }
                return ds;
            }
            else
            {
                if (Parent == null)
                {
                    if (DataSource == null) 
                        throw new Exception("Screen con DataSource vuoto.");
                    return DataSource;
                }
                if (DataSource != null)
                    return Parent.GetDataSource(true) + '.' + DataSource;
                else
                    return Parent.GetDataSource(true);
            }
        }

        /// <summary>
        /// Climbs Parent links to the topmost control and returns it, or this control if it has no
        /// parent. It never returns the Screen entity.
        /// </summary>
        public ScreenControl GetScreenControl()
        {
            var parent = this;
            while (parent.Parent != null)
            {
                parent = parent.Parent;
            }
            return parent;
        }

        /// <summary>
        /// Builds a depth-first, parent-before-children list that leaves out this control.
        /// Recursion goes as deep as the tree does, and a leaf returns an empty list.
        /// </summary>
        public List<ScreenControl> GetAllDescendant() {
            var list = new List<ScreenControl>();

            foreach (var item in Controls) {
                list.Add(item);
                list.AddRange(item.GetAllDescendant());
            }
            return list;
        }

        /// <summary>
        /// Builds a backslash-separated path of names from the root down, such as
        /// Screen0\Panel0\TextBox1, then adds the suffix that Merge builds from the type and Ud. It
        /// walks the whole parent chain on each call.
        /// </summary>
        public override string ToString()
        {
            var fullname = Name;
            for (var pt = Parent; pt != null; pt = pt.Parent)
            {
                fullname = pt.Name + "\\" + fullname;
            }
            return fullname + "({0} - {1})".Merge(ControlType.ToString(), Ud);
        }
        /// <summary>
        /// DebuggerDisplay shows this value, so each debugger view also walks the parent chain.
        /// </summary>
        public string FullName
        {
            get { return ToString(); }
        }

        /// <summary>
        /// Once the Screen association is loaded or assigned, changing ScreenName directly throws
        /// ForeignKeyReferenceAlreadyHasValueException. The Screen setter writes the backing field
        /// itself and so avoids this check.
        /// </summary>
        [Column(Storage = "_ScreenName", DbType = "VarChar(40) NOT NULL", CanBeNull = false)]
        public string ScreenName
        {
            get { return _ScreenName; }
            set
            {
                if (_ScreenName != value)
                {
                    if (_Screen.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _ScreenName = value;
                    SendPropertyChanged("ScreenName");
                }
            }
        }

        /// <summary>
        /// The enum is stored as VarChar text. Changing it does not recheck existing children
        /// against the new type's containable set.
        /// </summary>
        [Column(Storage = "_ControlType", DbType = "VarChar(40) NOT NULL", CanBeNull = false)]
        public ControlType ControlType
        {
            get { return _ControlType; }
            set
            {
                if (_ControlType != value)
                {
                    SendPropertyChanging();
                    _ControlType = value;
                    SendPropertyChanged("ControlType");
                }
            }
        }

        /// <summary>
        /// Primary key, and the key that children's ParentUd refers to. The Parent setter copies
        /// the parent's Ud at the moment of assignment, so a later change to a parent's Ud is not
        /// pushed to children already linked.
        /// </summary>
        [Column(Storage = "_Ud", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid Ud
        {
            get { return _Ud; }
            set
            {
                if (_Ud != value)
                {
                    SendPropertyChanging();
                    _Ud = value;
                    SendPropertyChanged("Ud");
                }
            }
        }

        [Column(Storage = "_ShortId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int ShortId
        {
            get { return _ShortId; }
            set
            {
                if (_ShortId != value)
                {
                    SendPropertyChanging();
                    _ShortId = value;
                    SendPropertyChanged("ShortId");
                }
            }
        }

        /// <summary>
        /// Like ScreenName, this foreign key cannot be set directly once the Parent reference is
        /// loaded or assigned. Set Parent instead, which updates this field too.
        /// </summary>
        [Column(Storage = "_ParentUd", DbType = "UniqueIdentifier")]
        public Guid? ParentUd
        {
            get { return _ParentUd; }
            set
            {
                if (_ParentUd != value)
                {
                    if (_Parent.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _ParentUd = value;
                    SendPropertyChanged("ParentUd");
                }
            }
        }

        [Column(Storage = "_Name", DbType = "VarChar(40) NOT NULL", CanBeNull = false)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name != value)
                {
                    SendPropertyChanging();
                    _Name = value;
                    SendPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// The column name is written in brackets, so the generated SQL quotes it as [Level].
        /// </summary>
        [Column(Name = "[Level]", Storage = "_Level", DbType = "TinyInt NOT NULL")]
        public byte Level
        {
            get { return _Level; }
            set
            {
                if (_Level != value)
                {
                    SendPropertyChanging();
                    _Level = value;
                    SendPropertyChanged("Level");
                }
            }
        }

        /// <summary>
        /// TinyInt column held in a byte, so values are limited to 0–255.
        /// </summary>
        [Column(Storage = "_Sequence", DbType = "TinyInt NOT NULL")]
        public byte Sequence
        {
            get { return _Sequence; }
            set
            {
                if (_Sequence != value)
                {
                    SendPropertyChanging();
                    _Sequence = value;
                    SendPropertyChanged("Sequence");
                }
            }
        }

        [Column(Storage = "_Caption", DbType = "NVarChar(MAX) NOT NULL")]
        public string Caption
        {
            get { return _Caption; }
            set
            {
                if (_Caption != value)
                {
                    SendPropertyChanging();
                    _Caption = value;
                    SendPropertyChanged("Caption");
                }
            }
        }

        [Column(Storage = "_Visible", DbType = "VarChar(MAX)")]
        public string Visible
        {
            get { return _Visible; }
            set
            {
                if (_Visible != value)
                {
                    SendPropertyChanging();
                    _Visible = value;
                    SendPropertyChanged("Visible");
                }
            }
        }

        [Column(Storage = "_Enabled", DbType = "VarChar(MAX)")]
        public string Enabled
        {
            get { return _Enabled; }
            set
            {
                if (_Enabled != value)
                {
                    SendPropertyChanging();
                    _Enabled = value;
                    SendPropertyChanged("Enabled");
                }
            }
        }

        /// <summary>
        /// Top, Height, Left and Width are all bytes (0–255). The screen constructor sets Height
        /// and Width to 1 and leaves Top and Left at 0.
        /// </summary>
        [Column(Storage = "_Top", DbType = "TinyInt NOT NULL")]
        public byte Top
        {
            get { return _Top; }
            set
            {
                if (_Top != value)
                {
                    SendPropertyChanging();
                    _Top = value;
                    SendPropertyChanged("Top");
                }
            }
        }

        [Column(Storage = "_Height", DbType = "TinyInt NOT NULL")]
        public byte Height
        {
            get { return _Height; }
            set
            {
                if (_Height != value)
                {
                    SendPropertyChanging();
                    _Height = value;
                    SendPropertyChanged("Height");
                }
            }
        }

        [Column(Storage = "_Left", DbType = "TinyInt NOT NULL")]
        public byte Left
        {
            get { return _Left; }
            set
            {
                if (_Left != value)
                {
                    SendPropertyChanging();
                    _Left = value;
                    SendPropertyChanged("Left");
                }
            }
        }

        [Column(Storage = "_Width", DbType = "TinyInt NOT NULL")]
        public byte Width
        {
            get { return _Width; }
            set
            {
                if (_Width != value)
                {
                    SendPropertyChanging();
                    _Width = value;
                    SendPropertyChanged("Width");
                }
            }
        }

        /// <summary>
        /// The only nullable layout value. The screen constructor sets it to 1.
        /// </summary>
        [Column(Storage = "_CaptionSpan", DbType = "TinyInt NULL")]
        public byte? CaptionSpan
        {
            get { return _CaptionSpan; }
            set
            {
                if (_CaptionSpan != value)
                {
                    SendPropertyChanging();
                    _CaptionSpan = value;
                    SendPropertyChanged("CaptionSpan");
                }
            }
        }

        [Column(Storage = "_Value", DbType = "VarChar(MAX)")]
        public string Value
        {
            get { return _Value; }
            set
            {
                if (_Value != value)
                {
                    SendPropertyChanging();
                    _Value = value;
                    SendPropertyChanged("Value");
                }
            }
        }

        [Column(Storage = "_ValueMask", DbType = "VarChar(MAX)")]
        public string ValueMask
        {
            get { return _ValueMask; }
            set
            {
                if (_ValueMask != value)
                {
                    SendPropertyChanging();
                    _ValueMask = value;
                    SendPropertyChanged("ValueMask");
                }
            }
        }

        [Column(Storage = "_Required", DbType = "VarChar(MAX)")]
        public string Required
        {
            get { return _Required; }
            set
            {
                if (_Required != value)
                {
                    SendPropertyChanging();
                    _Required = value;
                    SendPropertyChanged("Required");
                }
            }
        }

        [Column(Storage = "_RefTable", DbType = "VarChar(MAX)")]
        public string RefTable
        {
            get { return _RefTable; }
            set
            {
                if (_RefTable != value)
                {
                    SendPropertyChanging();
                    _RefTable = value;
                    SendPropertyChanged("RefTable");
                }
            }
        }

        [Column(Storage = "_RefColumn", DbType = "VarChar(MAX)")]
        public string RefColumn
        {
            get { return _RefColumn; }
            set
            {
                if (_RefColumn != value)
                {
                    SendPropertyChanging();
                    _RefColumn = value;
                    SendPropertyChanged("RefColumn");
                }
            }
        }

        [Column(Storage = "_RefWhere", DbType = "VarChar(MAX)")]
        public string RefWhere
        {
            get { return _RefWhere; }
            set
            {
                if (_RefWhere != value)
                {
                    SendPropertyChanging();
                    _RefWhere = value;
                    SendPropertyChanged("RefWhere");
                }
            }
        }

        [Column(Storage = "_Tag", DbType = "NVarChar(MAX)")]
        public string Tag
        {
            get { return _Tag; }
            set
            {
                if (_Tag != value)
                {
                    SendPropertyChanging();
                    _Tag = value;
                    SendPropertyChanged("Tag");
                }
            }
        }

        /// <summary>
        /// Alignment and Anchor are WinForms enums stored as ints. Anchor is a flags enum, so a
        /// combination such as Top and Left is stored as one combined value.
        /// </summary>
        [Column(Storage = "_Alignment", DbType = "Int NOT NULL", CanBeNull = false)]
        public HorizontalAlignment Alignment
        {
            get { return _Alignment; }
            set
            {
                if (_Alignment != value)
                {
                    SendPropertyChanging();
                    _Alignment = value;
                    SendPropertyChanged("Alignment");
                }
            }
        }

        [Column(Storage = "_Anchor", DbType = "Int NOT NULL", CanBeNull = false)]
        public AnchorStyles Anchor
        {
            get { return _Anchor; }
            set
            {
                if (_Anchor != value)
                {
                    SendPropertyChanging();
                    _Anchor = value;
                    SendPropertyChanged("Anchor");
                }
            }
        }

        [Column(Storage = "_DataSource", DbType = "VarChar(MAX)")]
        public string DataSource
        {
            get { return _DataSource; }
            set
            {
                if (_DataSource != value)
                {
                    SendPropertyChanging();
                    _DataSource = value;
                    SendPropertyChanged("DataSource");
                }
            }
        }

        [Column(Storage = "_DataMember", DbType = "VarChar(MAX)")]
        public string DataMember
        {
            get { return _DataMember; }
            set
            {
                if (_DataMember != value)
                {
                    SendPropertyChanging();
                    _DataMember = value;
                    SendPropertyChanged("DataMember");
                }
            }
        }

        [Column(Storage = "_SearchName", DbType = "VarChar(MAX)")]
        public string SearchName
        {
            get { return _SearchName; }
            set
            {
                if (_SearchName != value)
                {
                    SendPropertyChanging();
                    _SearchName = value;
                    SendPropertyChanged("SearchName");
                }
            }
        }

        [Column(Storage = "_Target", DbType = "NVarChar(MAX)")]
        public string Target
        {
            get { return _Target; }
            set
            {
                if (_Target != value)
                {
                    SendPropertyChanging();
                    _Target = value;
                    SendPropertyChanged("Target");
                }
            }
        }

        [Column(Storage = "_CodeTS", DbType = "NVarChar(MAX)")]
        public string CodeTS
        {
            get { return _CodeTS; }
            set
            {
                if (_CodeTS != value)
                {
                    SendPropertyChanging();
                    _CodeTS = value;
                    SendPropertyChanged("CodeTS");
                }
            }
        }

        /// <summary>
        /// Both sides of the self-association share the same name. The setter uses Assign, which
        /// replaces the contents, so the attach/detach callbacks run for the items added and
        /// removed.
        /// </summary>
        [Association(Name = "ScreenControl_ScreenControl", Storage = "_Children", ThisKey = "Ud", OtherKey = "ParentUd")]
        public EntitySet<ScreenControl> Controls
        {
            get { return _Children; }
            set { _Children.Assign(value); }
        }

        /// <summary>
        /// Links this control to its parent and keeps the parent's Controls and the ParentUd column
        /// in step.
        /// </summary>
        [Association(Name = "ScreenControl_ScreenControl", Storage = "_Parent", ThisKey = "ParentUd", OtherKey = "Ud", IsForeignKey = true)]
        public ScreenControl Parent
        {
            get { return _Parent.Entity; }
            set
            {
                ScreenControl previousValue = _Parent.Entity;
                // Also runs when the reference has never been loaded or assigned, so the first
                // assignment of null still marks the reference as assigned.
                if (previousValue != value || !_Parent.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // Clearing the reference before Remove matters because Remove calls
                        // detach_Children, which sets Parent to null again. That nested call then
                        // sees null equal to null on an assigned reference and does nothing
                        // instead of recursing.
                        _Parent.Entity = null;
                        previousValue.Controls.Remove(this);
                    }
                    // Assigning before Add matters for the same reason: attach_Children sets
                    // Parent to value again, and that nested call finds it already equal and
                    // returns.
                    _Parent.Entity = value;
                    if (value != null)
                    {
                        value.Controls.Add(this);
                        // Writes the backing field directly, which skips the guard in the ParentUd
                        // setter that would throw now that the reference is assigned.
                        _ParentUd = value.Ud;
                    }
                    else
                    {
                        _ParentUd = default(Guid?);
                    }
                    SendPropertyChanged("Parent");
                }
            }
        }

        /// <summary>
        /// Same sync pattern as Parent, using Screen.Controls and ScreenName. Under DeleteOnNull,
        /// setting Screen to null marks this control for deletion when changes are submitted.
        /// </summary>
        [Association(Name = "Screen_ScreenControl", Storage = "_Screen", ThisKey = "ScreenName", OtherKey = "ScreenName", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public Screen Screen
        {
            get { return _Screen.Entity; }
            set
            {
                Screen previousValue = _Screen.Entity;
                if (previousValue != value || !_Screen.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        _Screen.Entity = null;
                        previousValue.Controls.Remove(this);
                    }
                    _Screen.Entity = value;
                    if (value != null)
                    {
                        value.Controls.Add(this);
                        _ScreenName = value.ScreenName;
                    }
                    else
                    {
                        _ScreenName = null;
                    }
                    SendPropertyChanged("Screen");
                }
            }
        }

        /// <summary>
        /// Uses the shared empty-name args, so handlers learn only that something is about to
        /// change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new args on each call so the property name reaches the handlers.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called when a control is added to this control's Controls. It raises changing on the
        /// parent, then goes through the child's Parent setter so that its back reference and
        /// ParentUd are set.
        /// </summary>
        private void attach_Children(ScreenControl entity)
        {
            SendPropertyChanging();
            entity.Parent = this;
        }

        /// <summary>
        /// Called on removal. Setting the child's Parent to null clears its ParentUd as well.
        /// </summary>
        private void detach_Children(ScreenControl entity)
        {
            SendPropertyChanging();
            entity.Parent = null;
        }
    }
}

/*
 * Reads a control-library definition workbook over ODBC and turns it into ControlDef objects.
 * LoadCtrlDefs loads and normalizes the Properties sheet first. It then builds one ControlDef per
 * named row of the Controls sheet, giving each the properties whose cells in that row are filled.
 * After that it fills CanContain from the ContainmentRules sheet and finally links each control to
 * its ParentCtrl by BaseClass. InheritedProps walks those links on demand, so read it only after
 * loading finishes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Odbc;
using System.Diagnostics;
using System.Linq;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Core.DevSupport
{
    // Excel spreadsheet driving the control library development and generation
    public class ExcelDDControls
    {
        /// <summary>
        /// Normalized rows of the Properties sheet from the latest LoadCtrlDefs call; null before
        /// the first call.
        /// </summary>
        public List<PropDef> CtrlProps { get; private set; }
        public List<ControlDef> CtrlDefs { get; private set; }

        /// <summary>
        /// Each call rebuilds both lists from scratch; sheets are queried by name, so the workbook
        /// needs Properties, Controls and ContainmentRules sheets.
        /// </summary>
        public List<ControlDef> LoadCtrlDefs(string xlsFile)
        {
            // Doubled braces are format escapes that yield single braces around the driver name.
            var connectionString = string.Format(@"Driver={{Microsoft Excel Driver (*.xls, *.xlsx, *.xlsm, *.xlsb)}};Dbq={0};ReadOnly=1;", xlsFile);

            CtrlDefs = new List<ControlDef>();

            using (var conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                using (var context = new DataContext(conn))
                {
                    // LINQ to SQL maps result columns onto PropDef fields by name, so the
                    // Properties sheet headers must match those field names.
                    CtrlProps = context.ExecuteQuery<PropDef>(string.Format("SELECT * FROM [{0}]", "Properties")).ToList();
                }

                CtrlProps.ForEach(p => p.Normalize()); // normalize strings, make whitespece to null, trim

                // Set before controls are built; every ControlDef shares this list until the next
                // load replaces it.
                ControlDef.AllControlProperties = CtrlProps;

                var dataTable = conn.ExecuteDatatable(string.Format("SELECT * FROM [{0}]", "Controls"));

                foreach (var row in dataTable.Rows.Cast<DataRow>())
                {
                    var className = row.Field<string>("Class");
                    if (!string.IsNullOrWhiteSpace(className))
                    {
                        // EnumId is read as a double and the cast truncates, e.g. 4.0 gives 4; an
                        // empty EnumId cell makes Field<double> throw.
                        var c = new ControlDef
                        {
                            Class = className,
                            BaseClass = row.Field<string>("BaseClass"),
                            EnumId = (int)row.Field<double>("EnumId")
                        };
                        c.NullifyOrTrim();

                        // A property belongs to this control when its Controls row has a non-blank
                        // cell in the column named after it, e.g. a filled Width cell adds the
                        // Width PropDef. Every property name other than EnumId must be a column
                        // there, or the lookup throws.
                        c.Properties.AddRange(CtrlProps.Where
                        (
                            p => p.Name != "EnumId"
                        ).Where
                        (
                            p =>
                            {
                                var s = row.Field<string>(p.Name);
                                return s != null && s.Trim().Length > 0;
                            }
                        ));

                        CtrlDefs.Add(c);
                    }
                }

                var dataTableHierarchy = conn.ExecuteDatatable(string.Format("SELECT * FROM [{0}]", "ContainmentRules"));

                // The first column holds the control name and is skipped; every other header names
                // a control that may be contained.
                var allHierarchyColNames = dataTableHierarchy.Columns.Cast<DataColumn>().Where((c, i) => i > 0).Select(c => c.ColumnName).ToList();

                foreach (var row in dataTableHierarchy.Rows.Cast<DataRow>())
                {
                    var controlName = row.Field<string>("Control");
                    if (!string.IsNullOrWhiteSpace(controlName))
                    {
                        // Rows naming a control absent from the Controls sheet are ignored.
                        var ctrl = CtrlDefs.FirstOrDefault(c => c.Class == controlName);
                        if (ctrl == null)
                        {
                            continue;
                        }

                        // A non-blank cell where a row meets a column means the row's control can
                        // contain the column's control; headers are trimmed before matching Class.
                        foreach (var colName in allHierarchyColNames.Where(colName => !string.IsNullOrWhiteSpace(row.Field<string>(colName))))
                        {
                            var child = CtrlDefs.FirstOrDefault(c => c.Class == colName.Trim());
                            ctrl.CanContain.Add(child);
                        }
                    }
                }
            }

            // Runs after all controls exist so base classes listed later in the sheet still
            // resolve; a BaseClass matching no Class leaves ParentCtrl null and ends the chain.
            CtrlDefs.ForEach(c => c.ParentCtrl = CtrlDefs.FirstOrDefault(c1 => c1.Class == c.BaseClass));

            return CtrlDefs;
        }

        /// <summary>
        /// Also replaces ControlDef.AllControlProperties as a side effect of loading.
        /// </summary>
        public static List<ControlDef> GetCtrlDefs(string excelFileFullName)
        {
            var excel = new ExcelDDControls();
            excel.LoadCtrlDefs(excelFileFullName);
            return excel.CtrlDefs;
        }

        [DebuggerDisplay("{Name}")]
        public class PropDef
        {
            public string Name;
            public string PEM;
            public string StoreOn;
            public string StoreType;
            public string TSType;
            public string CPX;
            public string CSType;
            public string Browsable;
            public string ReadOnly;
            public string Category;
            public string DisplayName;
            public string DefaultValue;
            public string TypeConverter;
            public string Editor;

            /// <summary>
            /// PEM is compared exactly after trimming, so only an uppercase P counts.
            /// </summary>
            public bool IsProperty()
            {
                return PEM == "P";
            }

            public bool IsCode()
            {
                return PEM.IsIn("CSCode", "TSCode");
            }

            /// <summary>
            /// Empty or whitespace-only fields become null and the rest are trimmed, e.g. "  int "
            /// becomes "int".
            /// </summary>
            private void NullifyOrTrim()
            {
                Name = Name == null || Name.Trim().Length == 0 ? null : Name.Trim();
                PEM = PEM == null || PEM.Trim().Length == 0 ? null : PEM.Trim();
                StoreOn = StoreOn == null || StoreOn.Trim().Length == 0 ? null : StoreOn.Trim();
                StoreType = StoreType == null || StoreType.Trim().Length == 0 ? null : StoreType.Trim();
                TSType = TSType == null || TSType.Trim().Length == 0 ? null : TSType.Trim();
                CPX = CPX == null || CPX.Trim().Length == 0 ? null : CPX.Trim();
                CSType = CSType == null || CSType.Trim().Length == 0 ? null : CSType.Trim();
                Browsable = Browsable == null || Browsable.Trim().Length == 0 ? null : Browsable.Trim();
                ReadOnly = ReadOnly == null || ReadOnly.Trim().Length == 0 ? null : ReadOnly.Trim();
                Category = Category == null || Category.Trim().Length == 0 ? null : Category.Trim();
                DisplayName = DisplayName == null || DisplayName.Trim().Length == 0 ? null : DisplayName.Trim();
                DefaultValue = DefaultValue == null || DefaultValue.Trim().Length == 0 ? null : DefaultValue.Trim();
                TypeConverter = TypeConverter == null || TypeConverter.Trim().Length == 0 ? null : TypeConverter.Trim();
                Editor = Editor == null || Editor.Trim().Length == 0 ? null : Editor.Trim();
            }

            /// <summary>
            /// Trimming runs first so the fallbacks below see null instead of blanks.
            /// </summary>
            public void Normalize()
            {
                NullifyOrTrim();
                // Without a StoreOn value, the property is stored under its own Name.
                StoreOn = StoreOn ?? Name;
                // The marker (same) copies StoreType, e.g. StoreType int with CSType (same) gives
                // CSType int.
                CSType = CSType == "(same)" ? StoreType : CSType;

                if (DefaultValue.IsNullOrWhiteSpace())
                {
                    DefaultValue = null; // empty string defaults get squashed by C# generator
                }
                else if (IsCode())
                {
                    // Code defaults are escaped to sit inside a quoted string literal: a newline
                    // becomes backslash plus n, and each quote mark gets a backslash before it.
                    DefaultValue = DefaultValue
                        .Replace("\n", @"\n").Replace("\r", @"\r").Replace("\t", @"\t")
                        .Replace(@"""", @"\""");
                }
            }

        }

        [DebuggerDisplay("{Class} : {BaseClass}")]
        public class ControlDef
        {
            /// <summary>
            /// Static, so it is shared by every ControlDef and replaced by each LoadCtrlDefs call.
            /// </summary>
            public static List<PropDef> AllControlProperties;

            public string Class;
            public string BaseClass;

            public int EnumId;
            public ControlDef ParentCtrl;

            /// <summary>
            /// Only the properties marked in this control's own row; ancestors' properties come
            /// from InheritedProps.
            /// </summary>
            public List<PropDef> Properties = new List<PropDef>();
            public List<ControlDef> CanContain = new List<ControlDef>();

            public void NullifyOrTrim()
            {
                Class = Class == null || Class.Trim().Length == 0 ? null : Class.Trim();
                BaseClass = BaseClass == null || BaseClass.Trim().Length == 0 ? null : BaseClass.Trim();
            }

            /// <summary>
            /// Once built the cache is never rebuilt, so later changes to ParentCtrl or ancestor
            /// Properties are not reflected.
            /// </summary>
            private List<PropDef> inheritedProps;

            public List<PropDef> InheritedProps
            {
                get
                {
                    if (inheritedProps == null)
                    {
                        // build inherited properties: iterate through all base classes and concat their .Properties
                        inheritedProps = new List<PropDef>();
                        // Goes from the direct parent up to the root, so nearer ancestors come
                        // first, e.g. for C : B : A the list holds B's then A's properties.
                        // BaseClass links must not form a cycle, or this loop never ends.
                        for (var p = this; p.ParentCtrl != null; p = p.ParentCtrl)
                        {
                            inheritedProps.AddRange(p.ParentCtrl.Properties);
                        }
                    }
                    return inheritedProps;
                }
            }
        }
    }
}

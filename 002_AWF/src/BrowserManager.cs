/*
 * Maps the browser tables aad.Browser and aad.BrowserItem to LINQ to SQL entities, and hands out
 * one data context per request for each database and entity type. The context type is found at
 * runtime from the entity name. Browser columns can be copied field by field and compared by their
 * composite key, and an extended column type adds tree-position data.
 */
using System;
using System.Web;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using AWF.DataModel;
using PelsaVex;
using Vallarex.Calbenix;

namespace AWF
{
    namespace DataModel
    {
        /// <summary>
        /// One browser definition, keyed by its name alone.
        /// </summary>
        [Table(Name = "aad.Browser")]
        public class BrowserEntity
        {
            [Column(Name = "BrwName", IsPrimaryKey = true)]
            public string BrwName { get; set; }

            [Column(Name = "Custom")]
            public bool Custom { get; set; }

            [Column(Name = "License")]
            public string License { get; set; }

            [Column(Name = "Caption")]
            public string Caption { get; set; }

            [Column(Name = "FixedWhere")]
            public string FixedWhere { get; set; }

            [Column(Name = "OrderBy")]
            public string OrderBy { get; set; }
        }

        /// <summary>
        /// Process-wide singleton, since the constructor is protected and the only instance is
        /// created statically. It keeps no per-request state itself; contexts live in HttpContext
        /// items.
        /// </summary>
        public class DataContextManager
        {
            private static log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(DataContextManager));

            private static DataContextManager _instance = new DataContextManager();

            protected DataContextManager() { }

            public static DataContextManager Instance
            {
                get
                {
                    return _instance;
                }
            }

            /// <summary>
            /// Resolves the context type, then reuses a context already stored for this request
            /// under the same database name and type, or builds a new one. Requires a live
            /// HttpContext.Current.
            /// </summary>
            public DataContext GetContext(string entity, DranotraAdbDB db)
            {
                var entityType = GetDataContextType(entity);
                // An unknown entity stops here, before any cache lookup or instantiation.
                if (entityType == null)
                {
                    throw new Exception(string.Format("Impossibile identificare il tipo per l'entità '{0}'", entity ?? string.Empty));
                }

                // For example, db.Name "Main" and type full name "A.B" give the key
                // "DataContext\Main\A.B". Two entities resolving to the same type on the same
                // database therefore share one context.
                var cacheKey = "DataContext\\" + db.Name + "\\" + entityType.FullName;
                // The context is kept only for the current request, so each request gets its own.
                var context = (DataContext)HttpContext.Current.Items[cacheKey];    
                // Activator passes db as the sole constructor argument, so the resolved type must
                // have a constructor accepting it.
                if (context == null)
                {
                    // creazione manuale del dbcontext senza trasformare il metodo in generico
                    //  a valle devo fare un cast esplicito
                    context = (DataContext)Activator.CreateInstance(entityType, db);

                    // The entry lives in the request's item store and is dropped when the request ends.
                    HttpContext.Current.Items[cacheKey] = context;

                    _logger.Info(string.Format("DataContext created for entity '{0}' and stored to cache", cacheKey));
                }

                return context;
            }

            /// <summary>
            /// Builds an assembly-qualified name by calling Merge with the entity on a fixed
            /// string. Type.GetType returns null when no such type is found, and GetContext turns
            /// that null into an exception.
            /// </summary>
            public static Type GetDataContextType(string entity)
            {
                return Type.GetType("Vallarex.Calbenix.Dranotra.QDM.ADB, Suite".Merge(entity));
            }
        }

        /// <summary>
        /// One column of a browser, keyed by the pair BrwName and DataField.
        /// </summary>
        [Table(Name = "aad.BrowserItem")]
        [System.Diagnostics.DebuggerDisplay("{BrwName}.{dataField}")]
        public class BrowserColumn
        {
            private string _formatMask;

            /// <summary>
            /// Defaults for a new column: width 80, filterMode -1, left at textAlign 0, with
            /// selectable and selected both true.
            /// </summary>
            public BrowserColumn()
            {
                formatMask = string.Empty;
                textAlign = 0;
                filterMode = -1;
                monospace = false;
                custom = false;
                selectable = true;
                selected = true;
                width = 80;
            }

            [Column(Name = "BrwName", IsPrimaryKey = true)]
            public string BrwName { get; set; }

            [Column(Name = "DataField", IsPrimaryKey = true)]
            public string dataField { get; set; }

            [Column(Name = "Caption", CanBeNull= false)]
            public string name { get; set; }

            [Column(Name = "Width", CanBeNull = false)]
            public short width { get; set; }

            [Column(Name = "Sortable", CanBeNull = false)]
            public bool sortable { get; set; }

            [Column(Name = "FilterMode", CanBeNull = false)]
            public short filterMode { get; set; }

            [Column(Name = "ColOrder", CanBeNull = false)]
            public short ColOrder { get; set; }

            /// <summary>
            /// The getter never yields null: a stored null or empty mask reads back as
            /// string.Empty.
            /// </summary>
            [Column(Name = "FormatMask", CanBeNull = false)]
            public string formatMask
            {
                get
                {
                    if (!string.IsNullOrEmpty(_formatMask))
                    {
                        return _formatMask;
                    }

                    return string.Empty;
                }

                set
                {
                    _formatMask = value;
                }
            }

            [Column(Name = "TextAlign", CanBeNull = false)]
            public byte textAlign { get; set; }

            [Column(Name = "Monospace")]
            public bool monospace { get; set; }

            [Column(Name = "Custom")]
            public bool custom { get; set; }

            /// <summary>
            /// Marked as generated by the database, and settable only inside this class, which Copy
            /// relies on.
            /// </summary>
            [Column(Name = "Selectable", IsDbGenerated = true)]
            public bool selectable { get; private set; }

            [Column(Name = "Selected")]
            public bool selected { get; set; }

            // metodi
            public void Copy(BrowserColumn modified)
            {
                this.dataField = modified.dataField;
                this.name = modified.name;
                this.width = modified.width;
                this.sortable = modified.sortable;
                this.filterMode = modified.filterMode;
                this.ColOrder = modified.ColOrder;
                this.formatMask = modified.formatMask;
                this.textAlign = modified.textAlign;
                this.monospace = modified.monospace;
                this.custom = modified.custom;
                this.selectable = modified.selectable;
                this.selected = modified.selected;
            }
        }

        // comparer
        public class BrowserColumnSameKeyComparer : IEqualityComparer<BrowserColumn>
        {
            /// <summary>
            /// Two columns are equal only when both BrwName and dataField match. A null argument
            /// throws rather than returning false.
            /// </summary>
            public bool Equals(BrowserColumn x, BrowserColumn y)
            {
                if (x == null || y == null)
                {
                    throw new NullReferenceException();
                }

                if (!x.BrwName.Equals(y.BrwName))
                {
                    return false;
                }
                else
                {
                    return x.dataField.Equals(y.dataField);
                }
            }

            public int GetHashCode(BrowserColumn obj)
            {
                // Adds the two key hashes, so columns that are equal under Equals always hash
                // alike. A null BrwName or dataField throws here.
                return obj.BrwName.GetHashCode() + obj.dataField.GetHashCode();
            }
        }
        
        // estensione di BrowserColumn utilizzata come
        // classe di ritorno della chiamata al web service
        public class BrowserColumnEx : BrowserColumn
        {
            public string parentField { get; set; }

            public string path { get; set; }

            public int depth { get; set; }

            public string fieldType { get; set; }
        }
    }
}

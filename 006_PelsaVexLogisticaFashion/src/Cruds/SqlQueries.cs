using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace PelsaVex.LogisticaFashion.Cruds
{
    // Rendi la classe SqlQueries visibile internamente
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class SqlQueries
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal SqlQueries()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    var manager = new ResourceManager("PelsaVex.Areas.LogisticaFashion.Cruds.SqlQueries", typeof(SqlQueries).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string ItemsStock
        {
            get
            {
                return ResourceManager.GetString("ItemsStock", resourceCulture);
            }
        }
    }
}

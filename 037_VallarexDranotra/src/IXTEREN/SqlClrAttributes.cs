using System;
using Microsoft.SqlServer.Server;

namespace Vallarex.Dranotra.IXTEREN
{
    // The attributes that SQL CLR libraries carry for the SqlClrDeployer, which matches them by full name.

    /// <summary>Dichiara se l'assembly può essere registrato con PERMISSION_SET = SAFE.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class AssemblySqlClrSafeAttribute : Attribute
    {
        public bool Safe { get; set; }
    }

    /// <summary>Database (uno o più) in cui creare la procedura, la funzione o l'aggregato; senza attributo è Adb.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class TargetDBAttribute : Attribute
    {
        public TargetDB Target { get; set; }
    }

    /// <summary>SqlFunction con la colonna dell'Order della table valued function.</summary>
    public class DranotraSqlFunctionAttribute : SqlFunctionAttribute
    {
        public string OrderedBy { get; set; }
    }

    /// <summary>SqlFacet con il default del parametro (testo T-SQL) e il tipo sysname per le stringhe.</summary>
    public class DranotraSqlFacetAttribute : SqlFacetAttribute
    {
        public string DefaultValue { get; set; }
        public bool UseSysname { get; set; }
    }
}

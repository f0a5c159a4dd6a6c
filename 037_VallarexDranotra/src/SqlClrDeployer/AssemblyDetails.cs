/*
 * Loads a DLL, reads its identity, SHA-512 hash, signing and SqlClrSafe attribute, and the SQL CLR
 * objects found in it, then checks the target database for an assembly with the same name and
 * version. The per-database state (HasSqlClrObjs, PresentOnDb, SameVersion) is set in
 * InitializeForDb, so the same instance can be pointed at another TargetDB and connection by
 * calling it again. generateObjsCreationCode then builds the T-SQL for the objects matching a
 * target.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

using Vallarex.Dranotra.IXTEREN;
using Vallarex.Dranotra.IXTEREN.Shared.Extensions;

namespace Vallarex.Dranotra.SqlClrDeployer
{
    /// <summary>Assembly "*.dll" proposto come "SqlClrSafe" e relative informazioni.</summary>
    internal class AssemblyDetails
    {
        public string                  DllFullPath;
        public Assembly                Assembly;
        public AssemblyName            AssemblyName;
        public string                  Name;
        public string                  FullName;
        public Version                 Version;
        public string                  Hash512;
        public Boolean                 PresentOnDb;
        public Boolean                 SameVersion;
        public Boolean                 HasSqlClrObjs;
        public Boolean                 IsSafe = true;
        public Boolean                 IsSigned;
        public SqlClrObject[]          SqlClrObjects;
        public AssemblyDetails[]       DependsOn = Array.Empty<AssemblyDetails>();
        public Int32?                  Level = null;
        public AssemblyDetails(String dllFullPath, TargetDB dbKind, String connStr)
        {
            byte[]       computeSha512(Byte[] bytes)
            {
                using (var sha512 = new SHA512Managed())
                    return sha512.ComputeHash(bytes);
            }

            byte[]          dllBytes = File.ReadAllBytes(dllFullPath);
            this.DllFullPath  = dllFullPath;
            // Loads the DLL into this process for reflection; the hash below comes from the bytes
            // read just before, not from the loaded image.
            this.Assembly     = Assembly.LoadFrom(dllFullPath);
            this.AssemblyName = this.Assembly.GetName();
            this.Name         = this.AssemblyName.Name;
            this.FullName     = this.AssemblyName.FullName;
            this.Version      = this.AssemblyName.Version;
            this.SqlClrObjects   = new SqlClrObjectAnalyzer()
                .ExtractInfo(this.Assembly);
            // BitConverter gives "AB-CD-...", so removing the dashes leaves 128 upper-case hex
            // digits for SHA-512's 64 bytes, written as "0xABCD...".
            this.Hash512      = $"0x{BitConverter.ToString(computeSha512(dllBytes)).Replace("-", "")}";

            // Matches by full type name rather than type identity, so the attribute is recognised
            // even when its type comes from another loaded copy of its assembly; Safe is then read
            // by reflection.
            object sqlClrSafeAttribute = this.Assembly.GetCustomAttributes(false)
                .FirstOrDefault(a => a.GetType().FullName == typeof(AssemblySqlClrSafeAttribute).FullName);
            // With no attribute the assembly counts as safe.
            this.IsSafe = sqlClrSafeAttribute == null
                || (Boolean)sqlClrSafeAttribute.GetType().GetProperty("Safe")?.GetValue(sqlClrSafeAttribute, null);
            this.IsSigned = this.AssemblyName.GetPublicKey().Length > 0;

            this.InitializeForDb( dbKind, connStr );
        }

        public  void InitializeForDb(TargetDB dbKind, String connStr)
        {
            this.HasSqlClrObjs   = this.SqlClrObjects.Any(e => e.Target.HasFlag(dbKind));

            using (var conn = new SqlConnection(connStr))
            {
                conn.Open();
                this.PresentOnDb = conn.ExecScalar<Boolean>("Select Convert(Bit, IIF(Exists(Select 0 From sys.assemblies Where Name = @name), 1, 0))", new SqlParameter("@name", this.Name));
                var  dbVer       = this.PresentOnDb ? conn.ExecScalar<string>("Select clr_name From sys.assemblies Where Name = @name", new SqlParameter("@name", this.Name)) : "";
                // clr_name must begin with FullName, which includes the version, so a new version
                // makes SameVersion false; an absent assembly gives false.
                this.SameVersion = this.PresentOnDb && dbVer.StartsWithIcIc(this.FullName);
            }
        }

        /// <summary>Generate Sql code to create the SqlClrObjects found in the *.dll, keeping only the objects whose target matches dbKind</summary>
        public  String   generateObjsCreationCode(TargetDB dbKind)
        {
            if (!this.HasSqlClrObjs)
                return null;

            var     sb = new StringBuilder();

            // The sort key is the enum name joined to the object name, so "SPLoad" comes before
            // "SVFCalc" and "TVFList". Each object yields drop-if-exists, CreatePrn and Create,
            // each followed by a Go separator.
            foreach (var obj in (from obj in this.SqlClrObjects orderby $"{obj.SFType}{obj.Name}" select obj).Where(obj => obj.Target.HasFlag(dbKind)))
                sb.AppendFormat("{0}\nGo\n{1}\nGo\n{2}\nGo\n\n", obj.TSql4DeleteIfExists, obj.TSql4CreatePrn, obj.TSql4Create);
            return sb.ToString();
        }
    } // end class
}

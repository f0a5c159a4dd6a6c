/*
 * Scans a folder of DLLs and writes SQL Server deployment files for each one. For every DLL it
 * uses GetDeployInfo.ExtractInfo to get the version and the SQL CLR objects. The arguments set the
 * DLL folder (by default the tool's own folder), the output folder (by default the DLL folder) and
 * the SQL 2005 switch. That switch must be set on the GetDeployInfo instance before any extraction
 * runs. Three embedded T-SQL resources are read first: the create and drop assembly scripts are
 * copied once to the output folder, and the header template starts each per-database script. For
 * each DLL, old outputs are deleted, a .ver file is written, and objects are split by target flag
 * into .Adb.sql, .Adw.sql and .Sys.sql scripts plus a .Register.cmd batch that runs them through
 * SqlCmd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.Server;
using System.IO;
using System.Reflection;

namespace GetDeployInfo {
    class MainClass {

        /// <summary>
        /// Exit codes: 0 on success, 1 when the output folder is missing, 2 when the DLL folder is
        /// missing, 3 for an unknown switch or when no DLL is found.
        /// </summary>
        static int Main(string[] args)
        {
            List<String> dllToProcess = new List<string>();
            bool forSql2005 = false;

            string outputDir = null;
            // The default DLL folder is the folder that holds the running executable.
            string dllDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            foreach (string arg in args)
            {
                // The prefix match ignores case, and Substring(8) drops the eight characters of
                // "/outdir=", so "/OUTDIR=C:\out" gives "C:\out".
                if (arg.StartsWith("/outdir=", StringComparison.InvariantCultureIgnoreCase))
                {
                    outputDir = arg.Substring(8);
                    if (!Directory.Exists(outputDir))
                    {
                        Console.Error.WriteLine(String.Format("Output directory <{0}> not found.", outputDir));
                        return 1;
                    }

                }
                else if (arg.StartsWith("/dlldir=", StringComparison.InvariantCultureIgnoreCase))
                {
                    dllDir = arg.Substring(8);
                    // One trailing backslash is removed, so "C:\dlls\" becomes "C:\dlls"; this
                    // value is also used as the default output folder.
                    if (dllDir.EndsWith("\\"))
                    {
                        dllDir = dllDir.Substring(0, dllDir.Length - 1);
                    }
                    if (!Directory.Exists(dllDir))
                    {
                        Console.Error.WriteLine(String.Format("dllDir directory <{0}> not found.", dllDir));
                        return 2;
                    }

                }
                else if (String.Compare(arg, "/sql2005", true) == 0)
                {
                    forSql2005 = true;

                }
                else if (arg.StartsWith("/", StringComparison.InvariantCultureIgnoreCase))
                {
                    Console.Error.WriteLine(String.Format("Invalid argument: <{0}>.", arg));
                    return 3;	// invalid argument
                }
            }

            // The default is applied after every argument is read, so "/outdir" and "/dlldir" can
            // appear in either order.
            if (outputDir == null) outputDir = dllDir;

            // Esamino tutti i file .DLL nella cartella
            DirectoryInfo di = new DirectoryInfo(dllDir);

            // Only the top level of the folder is searched; subfolders are not scanned.
            foreach (FileInfo fi in di.GetFiles("*.dll"))
            {
                Console.WriteLine("Dll to process: {0}", fi.FullName);
                dllToProcess.Add(fi.FullName);
            }

            // An empty folder gives the same exit code, 3, as an invalid switch, and the usage
            // text is printed as well.
            if (dllToProcess.Count == 0)
            {
                Console.Error.WriteLine("GetDeployInfo: nessuna dll presente nella cartella\n [{0}]\n", dllDir);
                printUsage();
                return 3;
            }

            Console.WriteLine("Output directory: {0}", outputDir);
            Console.WriteLine();

            GetDeployInfo g = new GetDeployInfo();
            g.ForSql2005 = forSql2005;


            // Resource names are given relative to the assembly; getStringResource adds the
            // assembly short name in front.
            string sqlHdrTemplate = getStringResource("TSql.tsqlHdr.sql");
            string sqlCreateAssembly = getStringResource("TSql.CreateAssembly.sql");
            string sqlDropAssembly = getStringResource("TSql.DropAssembly.sql");

            // These two files are written once per run and shared by every DLL; each .Register.cmd
            // finds them through %~dp0, its own folder, so they must stay beside it.
            File.WriteAllText(Path.Combine(outputDir, "CreateAssembly.sql"), sqlCreateAssembly);
            File.WriteAllText(Path.Combine(outputDir, "DropAssembly.sql"), sqlDropAssembly);

            foreach (string dllFullName in dllToProcess)
            {
                string dllName = Path.GetFileNameWithoutExtension(dllFullName);
                string basicFileName = Path.Combine(outputDir, dllName);
                // Every per-DLL output file is named after the DLL without its extension, inside
                // the output folder; for example Foo.dll gives Foo.ver, Foo.Adb.sql and
                // Foo.Register.cmd. They are deleted first so that a script which is no longer
                // produced does not remain from an earlier run.
                string verFileName = basicFileName + ".ver";
                if (File.Exists(verFileName))
                    File.Delete(verFileName);

                string sqlSysFileName = basicFileName + ".Sys.sql";
                if (File.Exists(sqlSysFileName))
                    File.Delete(sqlSysFileName);
                string sqlAdbFileName = basicFileName + ".Adb.sql";
                if (File.Exists(sqlAdbFileName))
                    File.Delete(sqlAdbFileName);
                string sqlAdwFileName = basicFileName + ".Adw.sql";
                if (File.Exists(sqlAdwFileName))
                    File.Delete(sqlAdwFileName);
                string sqlRegisterFileName = basicFileName + ".Register.cmd";
                if (File.Exists(sqlRegisterFileName))
                    File.Delete(sqlRegisterFileName);



                string version;
                // When the file cannot be loaded, ExtractInfo returns an empty list and leaves
                // version null.
                List<GetDeployInfo.ClrObjectDef> clrObjectInDll = g.ExtractInfo(dllFullName, out version);

                // A null version means the load failed, so the DLL ends up with no output files,
                // because they were deleted above.
                if (version == null) continue;

                // Versione in file negli output files, per ogni dll managed (vedi printUsage)
                File.WriteAllText(verFileName, version);

                // A managed DLL without SQL objects gets only its .ver file.
                if (clrObjectInDll.Count > 0)
                {
                    // calcolo deploy scripts

                    // 3 StringBuilders - TSQL to exec on three different types of DB
                    StringBuilder deployScriptSys = new StringBuilder();
                    StringBuilder deployScriptAdb = new StringBuilder();
                    StringBuilder deployScriptAdw = new StringBuilder();

                    // Ordinati perchè se generati per classe, dato che il stored proc può chiamare una funzione e viceversa
                    // lo script generato non funziona
                    foreach (GetDeployInfo.ClrObjectDef o in clrObjectInDll.OrderBy(obj => obj.SFType.ToString() + obj.Name))
                    {
                        // Each flag is tested on its own, so an object marked Adb|Sys is written
                        // to both the Adb and the Sys script.
                        if ((o.Target & TargetDBSorrogate.Sys) != 0)
                        {   
                            // Each block holds the existence check with its drop, the print, and
                            // the create, each ended by a Go batch separator; TSql4Create has its
                            // own internal Go before the extended-property call.
                            deployScriptSys.AppendFormat("{0}\nGo\n{1}\nGo\n{2}\nGo\n\n", o.TSql4DeleteIfExists, o.TSql4CreatePrn, o.TSql4Create);
                        }
                        if ((o.Target & TargetDBSorrogate.Adb) != 0)
                        {
                            deployScriptAdb.AppendFormat("{0}\nGo\n{1}\nGo\n{2}\nGo\n\n", o.TSql4DeleteIfExists, o.TSql4CreatePrn, o.TSql4Create);
                        }
                        if ((o.Target & TargetDBSorrogate.Adw) != 0)
                        {
                            deployScriptAdw.AppendFormat("{0}\nGo\n{1}\nGo\n{2}\nGo\n\n", o.TSql4DeleteIfExists, o.TSql4CreatePrn, o.TSql4Create);
                        }
                    }

                    // Script di deploy in file negli output files
                    if (deployScriptAdb.Length > 0)
                    {
                        // The header template gets the DLL name, its full path, a fixed database
                        // name and the output folder as format arguments 0 to 3.
                        File.WriteAllText(sqlAdbFileName
                            , String.Format(sqlHdrTemplate, dllName, dllFullName, "ADB_Demo", outputDir)
                                + deployScriptAdb.ToString());
                        Console.WriteLine(sqlAdbFileName);
                    }
                    if (deployScriptAdw.Length > 0)
                    {
                        File.WriteAllText(sqlAdwFileName
                            , String.Format(sqlHdrTemplate, dllName, dllFullName, "ADW_Demo", outputDir)
                            + deployScriptAdw.ToString());
                        Console.WriteLine(sqlAdwFileName);
                    }
                    if (deployScriptSys.Length > 0)
                    {
                        File.WriteAllText(sqlSysFileName
                            , String.Format(sqlHdrTemplate, dllName, dllFullName, "ADB_System", outputDir)
                            + deployScriptSys.ToString());
                        Console.WriteLine(sqlSysFileName);
                    }

                    // The batch sets variables first; %~dp0 is the batch file's own folder, so
                    // AssemblyFullPath expects the DLL to sit next to the .cmd file and the
                    // scripts.
                    File.WriteAllText(sqlRegisterFileName, "rem @cd %~dp0\n@set Ditta=Demo\n@set Server=(local)\n@set AssemblyName=" + dllName + "\n@set AssemblyFullPath=%~dp0%AssemblyName%.dll\n\n");

                    if (deployScriptAdb.Length > 0)
                    {
                        // For each target database the batch drops the assembly, creates it again,
                        // and then runs that target's object script. SqlCmd uses Windows
                        // authentication (-E), and -b makes it end with an error status when a
                        // script fails.
                        File.AppendAllText(sqlRegisterFileName, "SqlCmd.exe -E -S%Server% -dAdb_%Ditta% -b -i%~dp0DropAssembly.sql       -vAssemblyName=%AssemblyName%\nSqlCmd.exe -E -S%Server% -dAdb_%Ditta% -b -i%~dp0CreateAssembly.sql     -vAssemblyName=%AssemblyName% -vAssemblyDll=\"%AssemblyFullPath%\"\nSqlCmd.exe -E -S%Server% -dAdb_%Ditta% -b -i%~dp0%AssemblyName%.Adb.sql -vAssemblyName=%AssemblyName% -vAssemblyDll=\"%AssemblyFullPath%\"\n\n");
                    }
                    if (deployScriptAdw.Length > 0)
                    {
                        File.AppendAllText(sqlRegisterFileName, "SqlCmd.exe -E -S%Server% -dAdw_%Ditta% -b -i%~dp0DropAssembly.sql       -vAssemblyName=%AssemblyName%\nSqlCmd.exe -E -S%Server% -dAdw_%Ditta% -b -i%~dp0CreateAssembly.sql     -vAssemblyName=%AssemblyName% -vAssemblyDll=\"%AssemblyFullPath%\"\nSqlCmd.exe -E -S%Server% -dAdw_%Ditta% -b -i%~dp0%AssemblyName%.Adw.sql -vAssemblyName=%AssemblyName% -vAssemblyDll=\"%AssemblyFullPath%\"\n\n");
                    }
                    if (deployScriptSys.Length > 0)
                    {
                        // The Sys target always uses the fixed database Adb_System; the other two
                        // build the database name from %Ditta%.
                        File.AppendAllText(sqlRegisterFileName, "SqlCmd.exe -E -S%Server% -dAdb_System -b -i%~dp0DropAssembly.sql        -vAssemblyName=%AssemblyName%\nSqlCmd.exe -E -S%Server% -dAdb_System -b -i%~dp0CreateAssembly.sql      -vAssemblyName=%AssemblyName% -vAssemblyDll=\"%AssemblyFullPath%\"\nSqlCmd.exe -E -S%Server% -dAdb_System -b -i%~dp0%AssemblyName%.Sys.sql  -vAssemblyName=%AssemblyName% -vAssemblyDll=\"%AssemblyFullPath%\"\n\n");
                    }
                }
            }
            return 0;

        }
        /// <summary>
        /// Prints the switches and lists the output files that are created and deleted.
        /// </summary>
        private static void printUsage()
        {
            Console.WriteLine("Usage: GetDeployInfo [/outdir=dirname] [/dlldir=dirname] [/sql2005]");
            Console.WriteLine("Verranno creati in oudir i vari file:");
            Console.WriteLine("   fileName.ver\t\tcon il numero di versione dell'assembly");
            Console.WriteLine("   fileName.Adb.sql con il codice da eseguire su ADB");
            Console.WriteLine("   fileName.Adw.sql con il codice da eseguire su ADW");
            Console.WriteLine("   fileName.Sys.sql con il codice da eseguire su ADB_System");
            Console.WriteLine("\nAttenzione:");
            Console.WriteLine("   a) Il file fileName.ver sarà sempre presente a meno che la dll non sia managed o ci sia un exception.");
            Console.WriteLine("   b) Gli altri file .sql saranno generati solo se c'è del codice tsql pertinente.");
            Console.WriteLine("   c) I file .sql se presenti saranno cancellati.");
        }

        /// <summary>
        /// Returns an embedded resource as text by reading its whole stream in one Read call and
        /// decoding it as ASCII, so any byte above 127 becomes '?'.
        /// </summary>
        private static string getStringResource(string resName)
        {
            Assembly ass = Assembly.GetExecutingAssembly();
            // The short name is the part of FullName before the first comma, so
            // "TSql.CreateAssembly.sql" is looked up as "<short name>.TSql.CreateAssembly.sql".
            resName = ass.FullName.Substring(0, ass.FullName.IndexOf(',')) + "." + resName;

            string fullResName = ass.GetManifestResourceNames().Where(r => r == resName).FirstOrDefault();

            Stream str = ass.GetManifestResourceStream(fullResName);
            byte[] strContent = new byte[str.Length];
            str.Read(strContent, 0, (int)(str.Length));
            return new System.Text.ASCIIEncoding().GetString(strContent);
        }
    }

}

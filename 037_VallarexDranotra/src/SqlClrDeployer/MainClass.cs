/*
 * A command-line deployer that turns each DLL in a folder into per-database T-SQL and batch
 * scripts and, unless told to only generate files, runs them to drop and recreate SQL CLR
 * assemblies and their objects. Start checks for SqlCmd.exe, parses switches into instance fields,
 * derives the target kind from the database prefix, writes two embedded SQL scripts to outDir, and
 * runs the local pass analyzeAndGenerateFiles. With /alsoADW it switches database and target and
 * runs that pass again. Batches run through cmd.exe via ProcessHelper. A non-zero exit throws,
 * which Main turns into ErrCodes.Exception.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

using Vallarex.Dranotra.IXTEREN;
using Vallarex.Dranotra.IXTEREN.Shared.Extensions;

namespace Vallarex.Dranotra.SqlClrDeployer
{
    internal class MainClass
    {
        /// <summary>
        /// This is the default mask; /dllmask= replaces it.
        /// </summary>
        String            dllMask = "*.dll";
        String            outDir;
        String            dllDir;
        String            server;
        String            database;
        /// <summary>
        /// Set by /alsoADW. After the first pass, the pass is repeated against the ADW_ database
        /// with the same suffix.
        /// </summary>
        Boolean           alsoADW;
        /// <summary>
        /// Set by /genFilesOnly: the scripts are written but no batch is run.
        /// </summary>
        Boolean           genFilesOnly;
        /// <summary>Se true, esegue DROP ASSEMBLY ed CREATE ASSEMBLY anche se la versione è già installata.</summary>
        Boolean           force;

        /// <summary>
        /// Chosen in Start from the database prefix and changed to TargetDB.Adw for the second
        /// pass; it decides which SQL CLR objects are emitted.
        /// </summary>
        TargetDB          dbKind;

        /// <summary>
        /// Rebuilt from server and database on every read, so renaming database for the second pass
        /// also redirects every later connection. It uses Windows integrated authentication, like
        /// the -E switch passed to sqlcmd.
        /// </summary>
        String            ConnectionString
        {
            get
            {
                return $"Server={this.server};Database={this.database};Trusted_Connection=True";
            }
        }

        /// <summary>
        /// These Win32 console calls are used only by GetAnsiEscapeColorSupport, to detect or
        /// enable ANSI escape handling on standard output.
        /// </summary>
        [ DllImport("kernel32.dll", SetLastError = true) ]
        static extern bool GetConsoleMode(IntPtr hConsoleHandle, out UInt32 lpMode);
        /// <summary>
        /// https://learn.microsoft.com/en-us/windows/console/setconsolemode
        /// </summary>
        [ DllImport("kernel32.dll", SetLastError = true) ]
        static extern bool SetConsoleMode(IntPtr hConsoleHandle, UInt32 dwMode);
        [ DllImport("kernel32.dll", SetLastError = true) ]
        static extern IntPtr GetStdHandle(Int32 nStdHandle);
        /// <summary>
        /// The Win32 identifier passed to GetStdHandle to get the standard output handle.
        /// </summary>
        const   Int32     STD_OUTPUT_HANDLE = -11;
        [Flags]
        enum ConsoleModes : uint
        {
            ENABLE_PROCESSED_INPUT             = 0x0001,
            ENABLE_LINE_INPUT                  = 0x0002,
            ENABLE_ECHO_INPUT                  = 0x0004,
            ENABLE_WINDOW_INPUT                = 0x0008,
            ENABLE_MOUSE_INPUT                 = 0x0010,
            ENABLE_INSERT_MODE                 = 0x0020,
            ENABLE_QUICK_EDIT_MODE             = 0x0040,
            ENABLE_EXTENDED_FLAGS              = 0x0080,
            ENABLE_AUTO_POSITION               = 0x0100,
            ENABLE_VIRTUAL_TERMINAL_INPUT      = 0x0200,
            ENABLE_PROCESSED_OUTPUT            = 0x0001,
            ENABLE_WRAP_AT_EOL_OUTPUT          = 0x0002,
            ENABLE_VIRTUAL_TERMINAL_PROCESSING = 0x0004,
            DISABLE_NEWLINE_AUTO_RETURN        = 0x0008,
            ENABLE_LVB_GRID_WORLDWIDE          = 0x0010
        }
        /// <summary>
        /// This bit is tested and set in the output console mode. It is kept as uint so it combines
        /// directly with the mode read by GetConsoleMode.
        /// </summary>
        const uint ENABLE_VIRTUAL_TERMINAL_PROCESSING = 0x0004;

        /// <summary>
        /// Any exception from Start is printed with its stack trace and mapped to
        /// ErrCodes.Exception. That includes the ArgumentException for a bad database name and the
        /// InvalidOperationException for a failed batch.
        /// </summary>
        private static int Main( string[] args)
        {
            var asm = Assembly.GetExecutingAssembly();
            try
            {
                var exitCode = (int)new MainClass().Start(asm, args);
                Console.WriteLine($"{asm.GetName().Name} end with exit code {exitCode}.");
                return exitCode;
            }
            catch (Exception exc)
            {
                Console.Error.WriteLine($"Exception {exc.GetType().FullName}\n{exc.Message}\n{exc.StackTrace}.");
                return (int)ErrCodes.Exception;
            }
        }

        public ErrCodes  Start(Assembly asm, String[] args)
        {
            // Checked before arguments are parsed, so even /? exits with SqlCmdNotInPath when
            // SqlCmd.exe is not on PATH.
            if (!checkSqlCmdExeIsInPath())
                return ErrCodes.SqlCmdNotInPath;

            ErrCodes   ec;
            // On any problem ParseArgs prints the usage itself and returns the code to exit with.
            if ((ec = ParseArgs(args)) != ErrCodes.NoError)
                return ec;

            // https://stackoverflow.com/questions/19623476/where-to-set-environment-variable-term-to-enable-ansi-colors-in-git-bash-for-win
            var      ansiColorEscapeSupport = GetAnsiEscapeColorSupport();

            // The match ignores case. "ADB_System" gives Sys, any other "ADB_..." gives Adb,
            // "ADW_..." gives Adw, and anything else throws; for example, "adw_0001" yields Adw.
            // The equality test must come first, because "ADB_System" also starts with "ADB_".
            this.dbKind = database.Equals("ADB_System", StringComparison.InvariantCultureIgnoreCase) ? TargetDB.Sys
                : database.StartsWith("ADB_", StringComparison.InvariantCultureIgnoreCase)
                    ? TargetDB.Adb
                    : database.StartsWith("ADW_", StringComparison.InvariantCultureIgnoreCase)
                        ? TargetDB.Adw
                        : throw new ArgumentException($"Il db ricevuto {database} deve iniziare per 'ADB_' o 'ADW_'.");

            Console.WriteLine($"{asm.GetName().Name} started with\n\tServer={this.server}\n\tDitta={this.database}\n\tOutDir={this.outDir}\n\tDllDir={this.dllDir}");

            var     dllDirInfo = new DirectoryInfo(this.dllDir);
            var     outDirInfo = new DirectoryInfo(this.outDir);

            // This query is deferred. Every enumeration (the Any below and each foreach in the
            // pass) builds fresh AssemblyDetails, reloading the DLL and querying the database with
            // the dbKind and ConnectionString current at that moment.
            var     dllToProc = dllDirInfo.GetFiles(this.dllMask).Select(fi => new AssemblyDetails(fi.FullName, this.dbKind, this.ConnectionString));
            // Any stops after the first element, so only one AssemblyDetails is built here. A DLL
            // that fails to load, or a database that cannot be reached, throws up to Main.
            if (!dllToProc.Any())
            {
                Console.Error.WriteLine($"{asm.GetName().Name}: nessuna dll presente nella cartella {this.dllDir} con mask {this.dllMask}\n");
                printUsage(ErrCodes.MissingDlls);
                return ErrCodes.MissingDlls;
            }

            // Both scripts are rewritten into outDir on every run. The generated DropAssembly and
            // CreateAssembly batches refer to them by a relative name.
            ExtractResourceToFile(Path.Combine(this.outDir, "CreateAssembly.sql"),  "EmbeddedTSql.CreateAssembly.sql");
            ExtractResourceToFile(Path.Combine(this.outDir, "DropAssembly.sql"),    "EmbeddedTSql.DropAssembly.sql");

            //=== This method process the dlls and get the CLR object by using Sql CLR reflecion and code analysis and generating sql files for install each of those objects
            analyzeAndGenerateFiles();

            if (alsoADW)
            {
                this.dbKind = TargetDB.Adw;
                // Keeps the part after the four-character prefix, so "ADB_0001" becomes
                // "ADW_0001". The next pass's file deletion, file names and connection all follow
                // from this new name.
                this.database = $"ADW_{this.database.Substring(4)}";

                foreach (var dllInfo in dllToProc)
                    dllInfo.InitializeForDb(dbKind, this.ConnectionString);

                analyzeAndGenerateFiles();
            }

            return ErrCodes.NoError;

            //======================================================
            void analyzeAndGenerateFiles()
            {
                //=== Delete any previous generated files
                var         highlightColor = ansiColorEscapeSupport ? "\x1b[30;103m" : "";
                // Escape sequences are used only when the console accepted them; otherwise the
                // colour strings are empty and plain text is printed.
                var         norColor = ansiColorEscapeSupport ? "\x1b[0m" : "";
                Console.WriteLine();
                Console.WriteLine($"{highlightColor}{new string('=', 110).Left(110)}{norColor}");
                Console.WriteLine($"{highlightColor}{("--- " + this.database + " " + new String('-', 110)).Left(110)}{norColor}");
                Console.WriteLine($"{highlightColor}{new string('=', 110).Left(110)}{norColor}");

                // Deletes files from an earlier run for this database and assembly, matching the
                // "<database>.<assembly>." prefix (e.g. "ADB_0001.MyLib.Deploy.cmd"). This way no
                // stale script survives when fewer files are produced now.
                foreach (var ai in dllToProc)
                    foreach (var fi in from fi in outDirInfo.GetFiles()
                                       where fi.Name.StartsWithIcIc($"{this.database}.{ai.Name}.")
                                       select fi)
                        fi.Delete();
                //=== Generate the scripts needed by each dll found into the .\*.dll folder (when USECOLORS is set, the generated *.cmd will use ANSI colors escapes)
                foreach (var detail in dllToProc)
                {
                    // The base path for this assembly's files (e.g. outDir\ADB_0001.MyLib); each
                    // file name below appends a suffix to it.
                    String      name = Path.Combine(this.outDir, $"{this.database}.{detail.Name}");
                    highlightColor = ansiColorEscapeSupport ? "\x1b[7m" : "";
                    Console.WriteLine();
                    Console.WriteLine($"{highlightColor}{(highlightColor + "*** " + detail.Name + " " + new String('*', 100)).Left(110)}{norColor}");
                    Console.WriteLine($"Phase 1: generating files {name}*.*");
                    String      strHashVer = $"Version: {detail.Version}\nHash512: {detail.Hash512}";
                    //=== generate the "*.txt" file with the .dll version and hash512 code (so a check can be done if the "*.cmd" need to be runned or not)
                    FileEx.WriteAllText($"{name}.Version+hash.txt", strHashVer);

                    String      SqlClrObjsCreation = null;
                    String      filObjCreation = $"{name}.CreateObjects.sql";
                    String      filObjCreationCmd = $"{name}.CreateObjects.cmd";
                    String      filAssemblyCreate = $"{name}.CreateAssembly.cmd";
                    String      filAssemblyDrop = $"{name}.DropAssembly.cmd";
                    String      filAssemblyDeploy = $"{name}.Deploy.cmd";
                    // There is nothing to create and nothing to drop: no object targets this
                    // database and no assembly of this name is installed, so only the version file
                    // remains.
                    if (!detail.HasSqlClrObjs && !detail.PresentOnDb)
                    {
                        highlightColor = ansiColorEscapeSupport ? "\x1b[92m" : "";
                        Console.WriteLine($"   {highlightColor}Assembly {detail.Name} doesn't contains any SqlCrl object to be registered in {this.database}.{norColor}");
                        continue;
                    }
                    //=== Sql code for drop and create objects related to current assembly
                    SqlClrObjsCreation = detail.generateObjsCreationCode(this.dbKind);
                    // When the assembly is installed but has no objects for this target,
                    // SqlClrObjsCreation is null and the file holds only the header line.
                    FileEx.WriteAllText(filObjCreation, $"\n--\t{detail.Name} objects\n\n" + SqlClrObjsCreation);

                    //=== Prepare the "*.cmd" files: normal *.cmd will be the same of generated *.cmd, but with digging ANSI colors escape sequence
                    highlightColor = ansiColorEscapeSupport ? "\x1b[1;4;33m" : "";

                    // This is the shared batch prologue. CD %~dp0 makes the relative -i paths
                    // resolve in the script's own folder, outDir, and code page 65001 selects
                    // UTF-8. The SET lines publish the name, full name, path, hash, database and
                    // the Safe/Signed flags (printed as True/False) as environment variables for
                    // the batch and the processes it starts. The header echo is coloured only when
                    // USECOLORS is defined.
                    String                          BEGIN_COMMON_CMD = "@ECHO OFF\r\n" +
                        "CD %~dp0 \r\n" +                           // path di lavoro = quella dello script stesso
                        "chcp 65001>nul\r\n" +                       // https://coderwall.com/p/p9jlca/configure-windows-command-prompt-for-utf-8
                        "\r\n" +
                        "SET     AssemblyName=" + detail.Name + "\r\n" +
                        "SET AssemblyFullName=" + detail.FullName + "\r\n" +
                        "SET AssemblyFullPath=" + detail.DllFullPath + "\r\n" +
                        "SET     AssemblyHash=" + detail.Hash512 + "\r\n" +
                        "SET     DatabaseName=" + this.database + "\r\n" +
                        $"SET           IsSafe={detail.IsSafe}\r\n" +
                        $"SET         IsSigned={detail.IsSigned}\r\n" +
                        "\r\n" +
                        "IF [%USECOLORS%]==[] (\r\n" +
                        "\tECHO %~nx0 for [%AssemblyName%] Safe=%IsSafe%, Signed=%IsSigned% ) ELSE (\r\n" +
                        "\tECHO \x1b[1;4;33m%~nx0\x1b[0m for [\x1b[94m%AssemblyName%\x1b[0m] Safe=%IsSafe%, Signed=%IsSigned%\r\n" +
                        ")\r\n" +
                        "\r\n"
                    ;
                    // Set in this process, so every batch started later by ProcessHelper inherits
                    // it and uses the coloured echo. Once set, it stays set for the rest of the
                    // run.
                    if (ansiColorEscapeSupport)
                        Environment.SetEnvironmentVariable("USECOLORS", "True");

                    String      cmdContent;
                    if (detail.HasSqlClrObjs)
                    {
                        // sqlcmd runs with -E (integrated security), -S server and -d database,
                        // and -b as in the other batches; the input file is named relative to
                        // outDir.
                        cmdContent = BEGIN_COMMON_CMD + @"@SqlCmd.exe -E -S" + this.server + @" -d" + this.database + @" -b -i""" + Path.GetFileName(filObjCreation) + @"""";
                        FileEx.WriteAllText($"{filObjCreationCmd}", cmdContent);
                    }

                    // Written for every assembly that gets this far, including an installed one
                    // whose objects no longer target this database.
                    cmdContent = BEGIN_COMMON_CMD + "@SqlCmd.exe -E -S" + this.server + @" -d" + this.database + @" -b -i""DropAssembly.sql"" " + "\n";
                    FileEx.WriteAllText(filAssemblyDrop, cmdContent);

                    // Deploy.cmd calls the Drop batch, then Create and CreateObjects when there
                    // are objects. Unlike Phase 2 below, it always drops, without checking
                    // presence or version.
                    cmdContent = BEGIN_COMMON_CMD
                        + @"@Call " + Path.GetFileName(filAssemblyDrop) + "\n";
                    if (detail.HasSqlClrObjs)
                        cmdContent += @"@Call " + Path.GetFileName(filAssemblyCreate) + "\n"
                            + @"@Call " + Path.GetFileName(filObjCreationCmd) + "\n\n";
                    FileEx.WriteAllText(filAssemblyDeploy, cmdContent);

                    if (detail.HasSqlClrObjs)
                    {
                        // Runs the shared CreateAssembly.sql extracted at startup, the same file
                        // for every assembly.
                        cmdContent = BEGIN_COMMON_CMD + @"@SqlCmd.exe -E -S" + this.server + @" -d" + this.database + @" -b -i""CreateAssembly.sql""";
                        FileEx.WriteAllText(filAssemblyCreate, cmdContent);
                    }

                    Console.Write("Phase 2: deploy assemblies ");
                    // With /genFilesOnly every file written above stays on disk, but the database
                    // is not touched.
                    if (this.genFilesOnly)
                        Console.WriteLine("skipped due to /genFilesOnly command line switch.");
                    else
                    {
                        Console.WriteLine();
                        // The drop is skipped when the assembly is absent, or when it has the same
                        // version and /force is not given. Otherwise DropAssembly.cmd runs, and a
                        // non-zero exit throws, which stops all remaining assemblies.
                        if (!detail.PresentOnDb)
                            Console.WriteLine($"{detail.Name}.dll assembly non presente -> non eseguo DROP ASSEMBLY");
                        else if (detail.SameVersion && !this.force)
                            Console.WriteLine($"{detail.Name}.dll già presente, stessa versione -> non eseguo DROP ASSEMBLY");
                        else if (ProcessHelper.ExecuteWait("cmd.exe", "/c \"" + filAssemblyDrop + "\"", this.outDir) != 0)
                            throw new InvalidOperationException($"DROP ASSEMBLY {detail.Name} fallito in {this.database}.");
                        // For example, an installed older version with objects is dropped, then
                        // CreateAssembly.cmd and CreateObjects.cmd run. An installed assembly with
                        // no objects for this target is dropped and not recreated. The same
                        // version without /force is left untouched.
                        if (detail.SameVersion && !this.force)
                            Console.WriteLine($"{detail.Name}.dll già presente, stessa versione -> non eseguo CREATE ASSEMBLY");
                        else if (! detail.HasSqlClrObjs)
                            Console.WriteLine($"{detail.Name}.dll non contiene oggetti SQL CLR  -> non eseguo CREATE ASSEMBLY");
                        else
                        {
                            // A failing sqlcmd (-b) ends the batch with a non-zero exit code, which stops
                            // the later steps and, through Main, the tool with ErrCodes.Exception.
                            if (ProcessHelper.ExecuteWait("cmd.exe", "/c \"" + filAssemblyCreate + "\"", this.outDir) != 0)
                                throw new InvalidOperationException($"CREATE ASSEMBLY {detail.Name} fallito in {this.database}.");
                            // Runs only after CreateAssembly.cmd has returned 0.
                            if (ProcessHelper.ExecuteWait("cmd.exe", "/c \"" + filObjCreationCmd + "\"", this.outDir) != 0)
                                throw new InvalidOperationException($"Creazione oggetti SQL CLR di {detail.Name} fallita in {this.database}.");
                        }
                        Console.WriteLine();
                    } // end else of if (genFilesOnly)
                }  // endforeach detail
            } // end void analyzeAndGenerateFiles()
        } // end Start()

        /// <summary>
        /// Reads the output console mode. If virtual terminal processing is off, it tries to switch
        /// it on and reads the mode again, returning true only when the bit is then set.
        /// </summary>
        private static   Boolean  GetAnsiEscapeColorSupport()
        {
            var       handle = GetStdHandle(STD_OUTPUT_HANDLE);
            GetConsoleMode(handle, out var mode);
            var       hasEscape = (mode & ENABLE_VIRTUAL_TERMINAL_PROCESSING) != 0;
            if (! hasEscape)
                if (SetConsoleMode(handle, mode | ENABLE_VIRTUAL_TERMINAL_PROCESSING))
                {
                    GetConsoleMode(handle, out mode);
                    hasEscape = (mode & ENABLE_VIRTUAL_TERMINAL_PROCESSING) != 0;
                }
            return hasEscape;
        }
        /// <summary>
        /// Returns the code it was given, so a caller can print usage and exit in one statement.
        /// The error block appears only when a message is passed.
        /// </summary>
        private static   ErrCodes printUsage(ErrCodes errCode=ErrCodes.NoError, String errorMessage=null)
        {
            var      name = Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location);
            Console.WriteLine($"{name}: SqlClr objects deployer.");
            Console.WriteLine("Copyright (C) 2010-2021 Example Software Srl\n");

            if (errorMessage != null)
            {
                Console.WriteLine($"Command line arguments error:");
                Console.WriteLine($"{errorMessage}.\n");
            }
            Console.WriteLine($"Usage:");
            Console.WriteLine($"{name} /server=SqlServerName /database=ADB_<Ditta> [/outdir=dirname] [/dlldir=dirname] [/force] [/genFilesOnly] [/alsoADW]");
            Console.WriteLine();
            Console.WriteLine($"   server:       istanza del server sql locale; (local) oppure nome istanza");
            Console.WriteLine($"                 n.b.: il server può essere solo locale, non può stare sul altro PC.");
            Console.WriteLine($"   database:     nome del db su cui registrare il sql clr code, defaults to Vallarex.Dranotra.SqlClrDeployer.exe folder.");
            Console.WriteLine($"                 n.b.: deve essere uno dei DB di Dranotra, può essere anche ADB_System.");
            Console.WriteLine($"   dlldir:       folder in cui ci sono gli assembly (*.dll) con il codice SqlClr da deployare");
            Console.WriteLine($"                 default value: folder dove si trova {name}.exe");
            Console.WriteLine($"   dllmask:      eventuale mask per limitare il nr di assembly da processare, default \"*.dll\"");
            Console.WriteLine($"   outdir:       folder in cui verranno creati i vari files *.sql ed *.cmd");
            Console.WriteLine($"                 default value: folder dove si trova {name}.exe");
            Console.WriteLine($"   force:        aggiorna forzatamente il codice SQL CLR (DROP & CREATE ASSEMBLY) anche se la versione dell'assembly non è cambiata.");
            Console.WriteLine($"   genFilesOnly: genera solo i files *.sql ed *.cmd in 'outDir' senza aggioranre nulla");
            Console.WriteLine($"   alsoADW:      quando database è un ADB_<ditta>, dopo il suo aggiornamento aggiorna anche ADW_<ditta>");
            Console.WriteLine();
            Console.WriteLine($"Per ogni assembly verranno creati in outdir i seguenti file:");
            Console.WriteLine($"   <database>.<assemblyName>.CreateAssembly.cmd");
            Console.WriteLine($"   <database>.<assemblyName>.DropAssembly.cmd");
            Console.WriteLine($"   <database>.<assemblyName>.CreateObjects.cmd");
            Console.WriteLine($"   <database>.<assemblyName>.Deploy.cmd");
            Console.WriteLine($"   <database>.<assemblyName>.CreateObjects.sql");
            Console.WriteLine($"   <database>.<assemblyName>.Version+hash.txt");
            Console.WriteLine();
            Console.WriteLine($"Attenzione:");
            Console.WriteLine($"   Alcuni file potrebbero non essere generati se dll non è managed o non contient codice SQL CLR.");
            Console.WriteLine($"   SqlCmd.exe deve essere installato sul PC locale ed in PATH.");
            return errCode;
        }
        /// <summary>
        /// Copies an embedded text resource into a file, overwriting any existing file.
        /// </summary>
        private static   void     ExtractResourceToFile(String fileName, String resName)
        {
            String      getStringResource(String rrName)
            {
                var     thisAsm = Assembly.GetExecutingAssembly();
                // Manifest names are prefixed with the assembly's simple name, the part of
                // FullName before the first comma. For an assembly named "Tool",
                // "EmbeddedTSql.DropAssembly.sql" is looked up as
                // "Tool.EmbeddedTSql.DropAssembly.sql".
                rrName = thisAsm.FullName.Substring(0, thisAsm.FullName.IndexOf(',')) + "." + rrName;
                var     rrNameFound = thisAsm.GetManifestResourceNames().FirstOrDefault(r => r == rrName);
                var     stream  = thisAsm.GetManifestResourceStream(rrNameFound);
                var     bytes = new Byte[stream.Length];
                stream.Read(bytes, 0, (int)stream.Length);
                return new ASCIIEncoding().GetString(bytes);
            }

            // The text decoded as ASCII is written as UTF-8 with a byte-order mark, since
            // UTF8Encoding(true) emits the preamble.
            File.WriteAllText(fileName, getStringResource(resName), new UTF8Encoding(true));
        }

        /// <summary>
        /// Switches are matched by prefix in the order listed. A later duplicate overwrites an
        /// earlier one, and "/forceAll" counts as /force. Arguments not starting with "/" are
        /// ignored, and any unknown "/" switch stops parsing with InvalidArgument.
        /// </summary>
        private          ErrCodes ParseArgs( String[] args)
        {
            foreach (var arg in args)
                if (arg.StartsWithIcIc("/outdir="))
                    outDir = arg.Substring("/outdir=".Length).TrimEnd('\\');
                else if (arg.StartsWithIcIc("/dlldir="))
                    dllDir = arg.Substring("/dlldir=".Length).TrimEnd('\\');
                else if (arg.StartsWithIcIc("/dllmask="))
                    dllMask = arg.Substring("/dllmask=".Length);
                else if (arg.StartsWithIcIc("/server="))
                    server = arg.Substring("/server=".Length);
                else if (arg.StartsWithIcIc("/database="))
                    database = arg.Substring("/database=".Length);
                else if (arg.StartsWithIcIc("/force"))
                    force = true;
                else if (arg.StartsWithIcIc("/alsoADW"))
                    alsoADW = true;
                else if (arg.StartsWithIcIc("/genFilesOnly"))
                    genFilesOnly = true;
                else if (arg == "/?" || arg.ToUpper() == "/HELP")
                    return printUsage(ErrCodes.GetHelp);
                else if (arg.StartsWithIcIc("/"))
                    return printUsage(ErrCodes.InvalidArgument, $"Invalid argument: <{arg}>.");
            
            // Trailing backslashes are trimmed from the folders, and a missing folder defaults to
            // the executable's own folder.
            if (this.outDir == null)
                this.outDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).TrimEnd('\\');
            if (this.dllDir == null)
                this.dllDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).TrimEnd('\\');

            // The checks run in this order, so only the first problem found is reported.
            if (this.server == null)            return printUsage(ErrCodes.MissingServer,    $"il parametro /server= è obbligatorio");
            if (this.database == null)          return printUsage(ErrCodes.MissingDatabase,  $"il parametro /database= è obbligatorio");

            if (!Directory.Exists(this.outDir))  return printUsage(ErrCodes.OutDirNotFound,   $"outDir directory <{this.outDir}> not found.");
            if (!Directory.Exists(this.dllDir))  return printUsage(ErrCodes.DllDirNotFound,   $"dllDir directory <{this.dllDir}> not found.");

            return ErrCodes.NoError;
        }
        /// <summary>
        /// Looks in each PATH entry for SqlCmd.exe. The generated batches call it without a folder,
        /// so it must be found there.
        /// </summary>
        public static    Boolean  checkSqlCmdExeIsInPath()
        {
            if (Environment.GetEnvironmentVariable("PATH").Split(Path.PathSeparator).Any(folder => File.Exists(Path.Combine(folder, "SqlCmd.exe"))))
                return true;
            Console.WriteLine("Non trovo in PATH SqlCmd.exe.\nÈ necessario che SqlCmd.exe sia in path per poter eseguire questo programma.");
            return false;
        }
    } // end class
}

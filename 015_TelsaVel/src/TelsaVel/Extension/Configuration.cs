/*
 * Reads context-menu actions from XML and turns each configured menu item into an external process
 * run. The XML constructor builds one list of ConfiguredAction per node kind (File, Folder,
 * Project), each holding the CommandInfo items of its MenuItem children. ConfiguredAction tests a
 * path against its PathNameRule, and a CommandInfo's RegexGroup can supply extra placeholder
 * values. ProcessVars returns an expanded copy that carries the VSIX_ environment variables, and
 * ExecuteAsync on such a copy starts the process and sends its output lines to the package's
 * Output.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

using Microsoft.VisualStudio.Threading;

namespace TelsaVel.Extension
{
    public class Configuration
    {
        /// <summary>
        /// Both constructors leave these lists non-null, empty when the XML has no matching nodes.
        /// </summary>
        public List<ConfiguredAction> FileActions;
        public List<ConfiguredAction> FolderActions;
        public List<ConfiguredAction> ProjectActions;

        public Configuration()
        {
            FolderActions = new List<ConfiguredAction>();
            FileActions = new List<ConfiguredAction>();
            ProjectActions = new List<ConfiguredAction>();
        }

        public Configuration(XElement cfg, string nodeCommand) : this()
        {
            // Every nodeCommand element anywhere under cfg is searched and their children are
            // merged in document order. BuildProjectBefore is read from the group element, not the
            // MenuItem, so all items of a group share it. CreateNoWindow is true only for the
            // exact text "true"; "True" gives false.
            Func<string, List<ConfiguredAction>> el = (string nodeName) => (from cmdGroup in cfg.Descendants(nodeCommand).Elements(nodeName)
                                     select new ConfiguredAction(
                                         pathNameRule: cmdGroup.Attribute("PathNameRule")?.Value,
                                         principal: cmdGroup.Attribute("Principal")?.Value,
                                         commands: (from c in cmdGroup.Elements("MenuItem")
                                                    select new CommandInfo(
                                                           menuText: c.Attribute("Text")?.Value,
                                                           command: c.Attribute("Command")?.Value,
                                                           arguments: c.Attribute("Arguments")?.Value,
                                                           createNoWindow: c.Attribute("CreateNoWindow")?.Value == "true",
                                                           redirOutput: c.Attribute("RedirectOutputTo")?.Value,
                                                           workingDir: c.Attribute("WorkingDirectory")?.Value,
                                                           buildProjectBefore: cmdGroup.Attribute("BuildProjectBefore")?.Value
                                                    )).ToList())).ToList();

            FileActions = el("File");
            FolderActions = el("Folder");
            ProjectActions = el("Project");
        }

        [DebuggerDisplay("{MenuText}")]
        public class CommandInfo
        {
            const string VSOutputRedirect = "*VS*";

            public string MenuText { get; private set; }
            public string Command { get; private set; }
            public string Arguments { get; private set; }
            public bool CreateNoWindow { get; private set; }

            public string RedirectOutputTo { get; private set; }
            public string WorkingDir { get; private set; }
            public Dictionary<string, string> EnvironmentVariables { get; private set; }
            public string BuildProjectBefore { get; private set; }
            /// <summary>
            /// Fallback source for placeholder names that are not built in; the copy returned by
            /// ProcessVars does not get this value.
            /// </summary>
            public System.Text.RegularExpressions.GroupCollection RegexGroup { get; set; }

            public CommandInfo(string menuText, string command, string arguments, bool createNoWindow, string redirOutput, string workingDir, string buildProjectBefore = null, Dictionary<string, string> environmentVariables = null)
            {
                // Null stays null, "false" becomes null, "true" is kept, and any other value must
                // contain a backslash or an exception is thrown. The raw XML text is checked, so a
                // value written only as "$(ProjectFullPath)" has no backslash and is rejected when
                // the configuration is loaded, while "..\App.csproj" passes. The copy built by
                // ProcessVars is checked again after expansion.
                if (buildProjectBefore != null)
                {
                    if (buildProjectBefore == "false")
                        buildProjectBefore = null;
                    else if (buildProjectBefore != "true" && !buildProjectBefore.Contains('\\'))
                        throw new Exception("BuidlBeforeProject attribute can only be 'true', 'false' or '<projectPath>'.");
                }

                MenuText = menuText;
                Command = command;
                Arguments = arguments;
                CreateNoWindow = createNoWindow;
                RedirectOutputTo = redirOutput;
                WorkingDir = workingDir;
                BuildProjectBefore = buildProjectBefore;
                EnvironmentVariables = environmentVariables;
            }

            /// <summary>
            /// Builds a new instance instead of changing this one, so a configured item can be
            /// expanded again for each selected item. The projectDir argument feeds both
            /// $(ProjectFullPath) and VSIX_ProjectDir.
            /// </summary>
            public CommandInfo ProcessVars(ItemType itemType, string solutionDir, string projectName, string projectDir, string itemName, string itemPath, string itemFullPathName, string configuration)
            {
                // The replace is one pass, so four spaces become two, not one; this tidies menu
                // text where a placeholder expanded to empty.
                var strMenu = processVars(MenuText, itemType, solutionDir, projectName, projectDir, itemName, itemPath, itemFullPathName, configuration).Replace("  ", " ");
                var strBuidlBeforeProject = processVars(BuildProjectBefore, itemType, solutionDir, projectName, projectDir, itemName, itemPath, itemFullPathName, configuration);
                var strCommand = processVars(Command, itemType, solutionDir, projectName, projectDir, itemName, itemPath, itemFullPathName, configuration);
                var strArgs = processVars(Arguments, itemType, solutionDir, projectName, projectDir, itemName, itemPath, itemFullPathName, configuration);
                var strRedirOutput = processVars(RedirectOutputTo, itemType, solutionDir, projectName, projectDir, itemName, itemPath, itemFullPathName, configuration);
                var strWorkingDir = processVars(WorkingDir, itemType, solutionDir, projectName, projectDir, itemName, itemPath, itemFullPathName, configuration);

                // VSIX_ItemDir is the directory of the full path, e.g. "C:\s\p\a.cs" gives
                // "C:\s\p".
                var envVars = new Dictionary<string, string>() {
                    { "VSIX_ItemType", itemType.ToString() },
                    { "VSIX_SolutionDir", solutionDir },
                    { "VSIX_ProjectName", projectName },
                    { "VSIX_ProjectDir", projectDir },
                    { "VSIX_ItemName", itemName },
                    { "VSIX_ItemDir", Path.GetDirectoryName(itemFullPathName) },
                    { "VSIX_ItemPath", itemPath },
                    { "VSIX_ItemFullPath", itemFullPathName }, };

                // Path.GetFullPath resolves a relative command against the current directory of
                // the host process, not WorkingDir; a bare name such as "cmd" has no backslash and
                // is left for the system's lookup.
                if (strCommand.Contains("\\"))
                    strCommand = Path.GetFullPath(strCommand); // Important to prevent command not found issue

                var result = new CommandInfo(
                    menuText: strMenu,
                    command: strCommand,
                    arguments: strArgs,
                    createNoWindow: CreateNoWindow,
                    redirOutput: strRedirOutput,
                    workingDir: strWorkingDir,
                    buildProjectBefore: strBuidlBeforeProject,
                    environmentVariables: envVars);

                return result;
            }

            /// <summary>
            /// Matches "$(Name)" where Name is letters, digits or underscores; "$(My-Var)" does not
            /// match and stays as written.
            /// </summary>
            static Regex rexVarNameMatches = new Regex(@"\$\((?<VarName>\w+)\)", RegexOptions.Compiled | RegexOptions.IgnoreCase);

            private string processVars(string baseText, ItemType itemType, string solutionDir, string projectName, string projectFullPath, string itemName, string itemPathName, string itemFullPathName, string configuration)
            {
                if (baseText == null)
                    return null;

                var ms = rexVarNameMatches.Matches(baseText);
                var s = baseText;
                // Matches come from the original text and are applied from last to first, so each
                // replacement leaves earlier indices valid even when its length differs.
                // Replacement text is never scanned again, so a value containing "$(X)" is
                // inserted literally.
                foreach (Match varMatch in ms.Cast<Match>().OrderBy(m => m.Index).Reverse())
                {
                    var varName = varMatch.Groups["VarName"].Value;
                    var rep = string.Empty;
                    // Names are compared case-sensitively, so "$(itemname)" is not ItemName. A
                    // name that is not built in and has no RegexGroup becomes empty, e.g.
                    // "a$(Foo)b" gives "ab".
                    if (varName == "ItemType")
                        rep = itemType.ToString();
                    else if (varName == "SolutionDir")
                        rep = solutionDir;
                    else if (varName == "ProjectName")
                        rep = projectName;
                    else if (varName == "ProjectFullPath")
                        rep = projectFullPath;
                    else if (varName == "ItemName")
                        rep = itemName;
                    else if (varName == "ItemPathName")
                        rep = itemPathName;
                    else if (varName == "ItemPath")
                        rep = Path.GetDirectoryName(itemPathName);
                    else if (varName == "ItemFullPathName")
                        rep = itemFullPathName;
                    else if (varName == "ItemFullPath")
                        rep = Path.GetDirectoryName(itemFullPathName);
                    else if (varName == "Configuration")
                        rep = configuration;
                    else if (varName == "RoslynFullPathName")
                        rep = Locators.RoslynFullPathName;
                    else if (varName == "MSBuildFullPath")
                        rep = Locators.MSBuildFullPath;
                    else if (this.RegexGroup != null)
                        rep = RegexGroup[varName]?.Value ?? "";

                    s = s.Substring(0, varMatch.Index) + rep + s.Substring(varMatch.Index + varMatch.Length);
                }
                return s;
            }

            /// <summary>
            /// Expects an instance from ProcessVars, since the loop over EnvironmentVariables below
            /// needs a non-null dictionary.
            /// </summary>
            public async Task ExecuteAsync(ContextMenu.ContextMenuItemPackage pkg, string projectDirectory)
            {
                // Standard output is captured only when no console window is created; standard
                // error is always captured.
                var redirectOutputToVS = CreateNoWindow;
                var pi = new ProcessStartInfo()
                {
                    WorkingDirectory = !string.IsNullOrWhiteSpace(this.WorkingDir) ? this.WorkingDir : projectDirectory,
                    FileName = this.Command,
                    Arguments = this.Arguments,
                    CreateNoWindow = this.CreateNoWindow,
                    UseShellExecute = false,
                };

                if (redirectOutputToVS)
                    pi.RedirectStandardOutput = true;
                pi.RedirectStandardError = true;

                // Configured values override variables the child would otherwise inherit under the
                // same name.
                foreach (var kv in this.EnvironmentVariables)
                {
                    if (pi.EnvironmentVariables.ContainsKey(kv.Key))
                        pi.EnvironmentVariables[kv.Key] = kv.Value;
                    else
                        pi.EnvironmentVariables.Add(kv.Key, kv.Value);
                }

                var process = new Process() { StartInfo = pi };

                using (AutoResetEvent stdOutWaitHandle = new AutoResetEvent(false))
                using (AutoResetEvent stdErrWaitHandle = new AutoResetEvent(false))
                {
                    // A null line marks the end of the stream; setting the handle lets the wait
                    // below know every line has been delivered.
                    DataReceivedEventHandler stdOutReceive = (s, e) =>
                    {
                        if (e.Data == null)
                            stdOutWaitHandle.Set();
                        else
                            pkg.Output(e.Data, false);
                    };

                    DataReceivedEventHandler stdErrReceive = (s, e) =>
                    {
                        if (e.Data == null)
                            stdErrWaitHandle.Set();
                        else
                            pkg.Output(e.Data.Replace("/", "\\"), false);
                    };


                    bool started = false;
                    try
                    {
                        if (redirectOutputToVS)
                        {
                            process.OutputDataReceived += stdOutReceive;
                        }
                        process.ErrorDataReceived += stdErrReceive;
                        started = process.Start();

                        if (redirectOutputToVS)
                            process.BeginOutputReadLine();
                        process.BeginErrorReadLine();
                        // The exit can be seen before the asynchronous readers have delivered
                        // their last lines, so the end-of-stream handles are awaited next.
                        await process.WaitForExitAsync();

                        // WaitOne blocks, so it runs on a pool thread rather than the caller's
                        // thread.
                        await Task.Run(() =>
                        {
                            if (redirectOutputToVS)
                                stdOutWaitHandle.WaitOne();

                            stdErrWaitHandle.WaitOne();
                        });

                        if (redirectOutputToVS)
                        {
                            // Handlers are detached only after both streams have ended, so no late
                            // line is lost.
                            process.OutputDataReceived -= stdOutReceive;
                        }
                        process.ErrorDataReceived -= stdErrReceive;
                    }
                    catch (Exception)
                    {
                        // On failure, the handlers are detached and any started process tree is
                        // forcibly ended before the exception is rethrown.
                        if (redirectOutputToVS)
                        {
                            process.OutputDataReceived -= stdOutReceive;
                        }
                        process.ErrorDataReceived -= stdErrReceive;

                        // Only a process that actually started is ended; if Start itself threw
                        // there is nothing to stop.
                        if (started)
                            EndProcessTree(process);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Runs taskkill with /f (force) and /t (include child processes) on the process id,
            /// and waits for taskkill to finish so the tree is gone before the exception
            /// propagates.
            /// </summary>
            private static void EndProcessTree(Process process)
            {
                Process.Start(
                    new ProcessStartInfo()
                    {
                        FileName = "taskkill",
                        Arguments = $"/pid {process.Id} /f /t",
                        CreateNoWindow = true,
                        UseShellExecute = false
                    }
                ).WaitForExit();
            }
        }

        [DebuggerDisplay("{Name}")]
        public class ConfiguredAction
        {
            public string Name;
            public string PathNameRule;
            public string Principal;
            public List<CommandInfo> Commands;

            /// <summary>
            /// A null rule becomes "^.*$", which matches any path; Name is not set here and stays
            /// null.
            /// </summary>
            public ConfiguredAction(string pathNameRule, string principal, List<CommandInfo> commands = null)
            {
                PathNameRule = pathNameRule ?? "^.*$";
                Principal = principal ?? "";
                Commands = commands ?? new List<CommandInfo>();
            }

            /// <summary>
            /// The argument is the text being tested and PathNameRule is the pattern, e.g. a rule
            /// "\.cs$" matches "src\a.cs".
            /// </summary>
            public bool IsMatch(string pathNameRule) => System.Text.RegularExpressions.Regex.IsMatch(pathNameRule, PathNameRule);
            /// <summary>
            /// The returned Match exposes the rule's named groups, which fit the RegexGroup
            /// property of CommandInfo.
            /// </summary>
            public System.Text.RegularExpressions.Match Match(string pathNameRule) => System.Text.RegularExpressions.Regex.Match(pathNameRule, PathNameRule);
        }
    }
}

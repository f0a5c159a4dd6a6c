using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Collections.Generic;
using Task = System.Threading.Tasks.Task;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Threading;
using TelsaVel.Extension;
using Microsoft.VisualStudio.Text.Editor;
using System.Linq;

namespace TelsaVel.Extension.ContextMenu
{
    /// <summary>
    /// This is the class that implements the package exposed by this assembly.
    ///
    /// The minimum requirement for a class to be considered a valid package for Visual Studio
    /// is to implement the IVsPackage interface and register itself with the shell.
    /// This package uses the helper classes defined inside the Managed Package Framework (MPF)
    /// to do it: it derives from the Package class that provides the implementation of the
    /// IVsPackage interface and uses the registration attributes defined in the framework to
    /// register itself and its components with the shell. These attributes tell the pkgdef creation
    /// utility what data to put into .pkgdef file.
    ///
    /// To get loaded into VS, the package must be referred by &lt;Asset Type="Microsoft.VisualStudio.VsPackage" ...&gt; in .vsixmanifest file.
    /// </summary>
#pragma warning disable VSTHRD010 // Invoke single-threaded types on Main thread
    [PackageRegistration(UseManagedResourcesOnly = true, AllowsBackgroundLoading = true)]
    [InstalledProductRegistration("#110", "#112", "1.0", IconResourceID = 400)] // Info on this package for Help/About
    [ProvideMenuResource("Menus.ctmenu", 1)]
    [Guid("54db1838-a541-4405-854e-1d02dc308e17")]
    [ProvideAutoLoad("{10534154-102D-46E2-ABA8-A6BFA25BA0BE}", PackageAutoLoadFlags.BackgroundLoad)] // To handle the situation where only a folder is opened with no Solution
    public sealed class ContextMenuItemPackage : AsyncPackage, IVsSolutionEvents
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContextMenuItemPackage"/> class.
        /// </summary>
        public ContextMenuItemPackage()
        {
            // Inside this method you can place any initialization code that does not require
            // any Visual Studio service because at this point the package object is created but
            // not sited yet inside Visual Studio environment. The place to do all the other
            // initialization is the Initialize method.
        }

        #region Package Members

        /// <summary>
        /// Initialization of the package; this method is called right after the package is sited, so this is the place
        /// where you can put all the initialization code that rely on services provided by VisualStudio.
        /// </summary>
        /// <param name="cancellationToken">A cancellation token to monitor for initialization cancellation, which can occur when VS is shutting down.</param>
        /// <param name="progress">A provider for progress updates.</param>
        /// <returns>A task representing the async work of package initialization, or an already completed task if there is none. Do not return null from this method.</returns>
        protected override async Task InitializeAsync(System.Threading.CancellationToken cancellationToken, IProgress<ServiceProgressData> progress)
        {
            await base.InitializeAsync(cancellationToken, progress);

            IVsSolution vsSolution = await GetServiceAsync(typeof(SVsSolution)) as IVsSolution;
            if (vsSolution != null)
            {
                vsSolution.AdviseSolutionEvents(this, out uint cookie);
            }

            // Adding command-id 256 - 272 for every selected item in solution explorer
            object service = await GetServiceAsync(typeof(IMenuCommandService));
            OleMenuCommandService vsMenuCommandService = service as OleMenuCommandService;
            if (vsMenuCommandService != null)
            {
                Func<Guid, int, OleMenuCommand> addCommand = (guid, id) =>
                {
                    OleMenuCommand oleMenuCommand = new OleMenuCommand(
                        new EventHandler(this.OnOleMenuCommandCallback),
                        new CommandID(guid, id)
                    )
                    {
                        Visible = false
                    };
                    oleMenuCommand.BeforeQueryStatus += new EventHandler(this.OnOleMenuCommandBeforeQueryStatus);
                    // The key is added empty here so that later code can always assign it by index
                    // without checking for it first.
                    oleMenuCommand.Properties.Add("SoFaCommandInfo", null);
                    vsMenuCommandService.AddCommand(oleMenuCommand);
                    return oleMenuCommand;
                };

                // Each of the 17 ids (256 to 272) is registered under the file, folder and project
                // groups, so up to 51 commands exist; the offset of ids 256 to 271 from 256 is their
                // index into the matched command list, and 272 reloads the configuration.
                for (int i = PackageIds.cmdID_Base; i <= PackageIds.cmdID_About; i++)
                {
                    addCommand(PackageGuids.guidFile, i);
                    addCommand(PackageGuids.guidFolder, i);
                    addCommand(PackageGuids.guidProject, i);
                }
            }

            // Provides to load configurations
            this.loadConfiguration(SolutionLifeCycle.Opening);
        }

        private enum SolutionLifeCycle
        {
            Opening,
            Closing
        }

        private void loadConfiguration(SolutionLifeCycle solutionLifeCycle)
        {
            // The context is read again on each load so the configuration of the solution now open
            // is used.
            PkgContext.Initialize();

            // Closing the solution, or having no configuration, falls back to an empty
            // Configuration, so no commands match until a configuration is found again.
            if (solutionLifeCycle == SolutionLifeCycle.Closing || PkgContext.ConfigurationXml == null)
            {
                // load default configuration on Solution Closing
                if (PkgContext.ConfigurationXml == null)
                    Output("TelsaVel SoFa Extension Configuration Not Found", true);

                this.configuration = new Configuration();
            }
            else
            {
                // if configuration exists, load it
                Output("TelsaVel SoFa Extension Ready", true);

                this.configuration = new Configuration(XElement.Parse(PkgContext.ConfigurationXml), "MenuCommand");
            }
        }

        Configuration configuration;

        private EnvDTE.SelectedItem cachedSelectedItem;
        private ItemType cachedSelectedItemType;
        private List<Configuration.CommandInfo> cachedSelectedItemCommands;

        private void OnOleMenuCommandBeforeQueryStatus(object s, EventArgs e)
        {
            EnvDTE.SelectedItem selectedItem =
                EnvDte.Current.SelectedItems.Count == 1
                    ? EnvDte.Current.SelectedItems.Item(1)
                    : null;

            // With no selection or a multiple selection the command is hidden, so no entry of an
            // earlier item stays visible.
            if (selectedItem == null)
            {
                ((OleMenuCommand)s).Visible = false;
                return;
            }

            // Matching runs only when the selection changes; each of the up to 51 commands fires
            // this handler per menu opening, and all of them share the cached list.
            if (this.cachedSelectedItem == null || this.cachedSelectedItem != selectedItem)
            {
                this.cachedSelectedItem = selectedItem;

                // The two Kind values tell folders from files; a selected item that is neither,
                // such as a solution node, stays Unknown and leaves the commands as they were.
                this.cachedSelectedItemType = this.cachedSelectedItem == null
                    ? ItemType.Unknown
                    : this.cachedSelectedItem.Project != null
                        ? ItemType.Project
                        : this.cachedSelectedItem.ProjectItem != null && this.cachedSelectedItem.ProjectItem.Kind == "{6BB5F8EF-4483-11D3-8BCF-00C04F8EC28C}" // Folder
                            ? ItemType.Folder
                            : this.cachedSelectedItem.ProjectItem != null && this.cachedSelectedItem.ProjectItem.Kind == "{6BB5F8EE-4483-11D3-8BCF-00C04F8EC28C}" // File
                                ? ItemType.File
                                : ItemType.Unknown;

                this.cachedSelectedItemCommands = new List<Configuration.CommandInfo>();

                string itemProjectName = null;
                string itemProjectDir = null;
                string itemName = null;
                string itemRelativePath = null;
                string itemFullPath = null;
                string itemPath = null;

                string currentSolutionDir = EnvDte.SolutionDir(EnvDte.Current.Solution);

                List<Configuration.ConfiguredAction> configuredActions = new List<Configuration.ConfiguredAction>();

                switch (this.cachedSelectedItemType)
                {
                    case ItemType.Project:
                        itemProjectName = this.cachedSelectedItem.Project?.Name;
                        itemProjectDir = Path.GetDirectoryName(this.cachedSelectedItem.Project?.FullName);
                        itemName = Path.GetFileName(this.cachedSelectedItem.Project?.FullName);
                        itemRelativePath = this.cachedSelectedItem.Project?.UniqueName;
                        itemFullPath = this.cachedSelectedItem.Project?.FullName;

                        itemPath = itemProjectName;

                        configuredActions = this.configuration.ProjectActions;
                        break;
                    case ItemType.Folder:
                    case ItemType.File:
                       // Project Name	
                        itemProjectName = this.cachedSelectedItem.ProjectItem?.ContainingProject.Name;
                        // Dire of CSProjet
                        itemProjectDir = Path.GetDirectoryName(this.cachedSelectedItem.ProjectItem?.ContainingProject.FullName);
                        // name of .cs
                        itemName = this.cachedSelectedItem.ProjectItem?.Name;
                        // relative path within project
                        itemRelativePath = EnvDte.PathName(this.cachedSelectedItem.ProjectItem);
                        // Path complete .cs
                        itemFullPath = EnvDte.FullPathName(this.cachedSelectedItem.ProjectItem);

                        // For a file, itemPath is the project name joined with the path inside the
                        // project, so patterns see "MyProj\Folder\File.cs"; a project item is
                        // matched against its name alone.
                        itemPath = Path.Combine(itemProjectName, itemRelativePath);

                        configuredActions = this.cachedSelectedItemType == ItemType.Folder
                            ? this.configuration.FolderActions
                            : this.configuration.FileActions;
                        break;
                }

                // This is the part where searched for each matching pattern in the file list. We concentrate on the folder part
                foreach (Configuration.ConfiguredAction configuredAction in configuredActions)
                {
                    // RegexGroup is cleared on every command of the action before matching, so a
                    // failed match leaves no groups from an earlier item behind.
                    configuredAction.Commands.ForEach(c =>
                    {
                        c.RegexGroup = null;
                    });

                    Match match = configuredAction.Match(itemPath);
                    if (match.Success)
                    {
                        foreach (Configuration.CommandInfo commandInfo in configuredAction.Commands)
                        {
                            // The match groups are set on the shared command before ProcessVars,
                            // which builds the per-item copy that is stored and later run.
                            commandInfo.RegexGroup = match.Groups;
                            Configuration.CommandInfo processedCommandInfoCopy = commandInfo.ProcessVars(
                                this.cachedSelectedItemType,
                                currentSolutionDir,
                                itemProjectName,
                                itemProjectDir,
                                itemName,
                                itemRelativePath,
                                itemFullPath,
                                EnvDte.Current.Solution.SolutionBuild.ActiveConfiguration.Name);

                            this.cachedSelectedItemCommands.Add(processedCommandInfoCopy);
                        }
                    }
                }
            }


            if (this.cachedSelectedItem != null && this.cachedSelectedItemType != ItemType.Unknown)
            {
                OleMenuCommand menuCommand = (OleMenuCommand)s;
                // For example id 259 gives index 3, the fourth command matched for the selection.
                int menuCommandIndex = menuCommand.CommandID.ID - PackageIds.cmdID_Base;
                // Commands past the end of the matched list stay hidden, so at most 16 entries
                // show; an item matching 20 commands shows only the first 16. Id 272, which
                // reloads the configuration, always shows with its own text.
                menuCommand.Visible = menuCommand.CommandID.ID == PackageIds.cmdID_About || menuCommandIndex < this.cachedSelectedItemCommands.Count;
                if (menuCommand.Visible && menuCommand.CommandID.ID != PackageIds.cmdID_About)
                {
                    Configuration.CommandInfo commandInfo = this.cachedSelectedItemCommands[menuCommandIndex];
                    menuCommand.Text = commandInfo.MenuText;
                    menuCommand.Properties["SoFaCommandInfo"] = commandInfo;
                }
            }
        }

        private void OnOleMenuCommandCallback(object s, EventArgs e)
        {
            OleMenuCommand menuCommand = (OleMenuCommand)s;
            // Id 272 reloads the configuration instead of running a command; clearing the cache
            // makes the next menu opening match again against the new configuration.
            if (menuCommand.CommandID.ID == PackageIds.cmdID_About)
            {
                // UPDATE command
                this.loadConfiguration(SolutionLifeCycle.Opening);
                this.cachedSelectedItem = null; // Force reload commands on next menu opening
            }
            else
            {
                Configuration.CommandInfo selectedItemCommand = (Configuration.CommandInfo)menuCommand.Properties["SoFaCommandInfo"];
                // A "-" command is not run.
                if (selectedItemCommand.Command != "-")
                    Task.Run(async () => // Load On ThreadPool
                    {
                        try
                        {
                            this.Output($"{selectedItemCommand.Command} {selectedItemCommand.Arguments}", true);
                            // Open documents are saved before the build and the command, so both
                            // see the current editor contents.
                            EnvDte.Current.Documents.SaveAll();

                            if (selectedItemCommand.BuildProjectBefore != null)
                            {
                                string projectToBuild;
                                // "true" builds the selected project; any other value is taken as
                                // the name of the project to build.
                                if (selectedItemCommand.BuildProjectBefore == "true")
                                    projectToBuild = EnvDte.SelectedProject(EnvDte.Current.Solution).FullName;
                                else projectToBuild = selectedItemCommand.BuildProjectBefore;

                                this.Output($"Building project {projectToBuild} before action ...", false);
                                EnvDte.Current.Solution.SolutionBuild.BuildProject(
                                    EnvDte.Current.Solution.SolutionBuild.ActiveConfiguration.Name,
                                    projectToBuild, true);
                            }

                            await selectedItemCommand.ExecuteAsync(this, EnvDte.ProjectDir(EnvDte.SelectedProject(EnvDte.Current.Solution)));
                        }
                        catch (Win32Exception ew)
                        {
                            string message = $"Win32Exception {ew.NativeErrorCode} - {ew.Message}\nexecuting command {selectedItemCommand.Command} {selectedItemCommand.Arguments}";

                            Exception excp = ew.InnerException;
                            // Inner exception messages are appended one per line, outermost first,
                            // so the box shows the full cause chain.
                            while (excp != null)
                            {
                                message += System.Environment.NewLine + excp.Message;
                                excp = excp.InnerException;
                            }

                            EnvDte.MessageBox(message);
                        }
                        catch (Exception ew)
                        {
                            string message = $"Exception {ew.Message}\nexecuting command {selectedItemCommand.Command} {selectedItemCommand.Arguments}";

                            Exception excp = ew.InnerException;
                            while (excp != null)
                            {
                                message += System.Environment.NewLine + excp.Message;
                                excp = excp.InnerException;
                            }

                            EnvDte.MessageBox(message);
                        }
                    });
            }
        }


        public void Output(string message, bool clearPane = false)
        {
            var outputWindow = EnvDte.Current.Windows.Item("{34E76E81-EE4A-11D0-AE2E-00A0C90FFFC3}").Object as EnvDTE.OutputWindow;
            if (outputWindow == null)
            {
                throw new Exception("Could not obtain OutputWindow from DTE");
            }

            EnvDTE.OutputWindowPane pane;
            try
            {
                // Item throws when the pane does not exist yet; the catch creates it, so later
                // calls reuse the same "SoFa" pane.
                pane = outputWindow.OutputWindowPanes.Item("SoFa");
            }
            catch (Exception)
            {
                pane = outputWindow.OutputWindowPanes.Add("SoFa");
            }

            // The Output window and the pane are brought forward so the message is seen.
            outputWindow.Parent.Activate();

            pane.Activate();

            if (clearPane)
                pane.Clear();

            pane.Activate();
            pane.OutputString($"{message}\r\n");
        }

        #endregion

        #region IVsSolutionEvents
        public int OnAfterOpenProject(IVsHierarchy pHierarchy, int fAdded)
        {
            return VSConstants.S_OK;
        }

        public int OnQueryCloseProject(IVsHierarchy pHierarchy, int fRemoving, ref int pfCancel)
        {
            return VSConstants.S_OK;
        }

        public int OnBeforeCloseProject(IVsHierarchy pHierarchy, int fRemoved)
        {
            return VSConstants.S_OK;
        }

        public int OnAfterLoadProject(IVsHierarchy pStubHierarchy, IVsHierarchy pRealHierarchy)
        {
            return VSConstants.S_OK;
        }

        public int OnQueryUnloadProject(IVsHierarchy pRealHierarchy, ref int pfCancel)
        {
            return VSConstants.S_OK;
        }

        public int OnBeforeUnloadProject(IVsHierarchy pRealHierarchy, IVsHierarchy pStubHierarchy)
        {
            return VSConstants.S_OK;
        }

        /// <summary>
        /// The configuration is reloaded on every solution open, since it is held per solution.
        /// </summary>
        public int OnAfterOpenSolution(object pUnkReserved, int fNewSolution)
        {
            loadConfiguration(SolutionLifeCycle.Opening);

            return VSConstants.S_OK;
        }

        public int OnQueryCloseSolution(object pUnkReserved, ref int pfCancel)
        {
            return VSConstants.S_OK;
        }

        public int OnBeforeCloseSolution(object pUnkReserved)
        {
            return VSConstants.S_OK;
        }

        /// <summary>
        /// After close, the empty default replaces the old solution's commands.
        /// </summary>
        public int OnAfterCloseSolution(object pUnkReserved)
        {
            loadConfiguration(SolutionLifeCycle.Closing);

            return VSConstants.S_OK;
        }
        #endregion
    }
#pragma warning restore VSTHRD010 // Invoke single-threaded types on Main thread
}

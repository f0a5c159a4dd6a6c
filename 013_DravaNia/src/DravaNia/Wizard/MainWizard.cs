#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Microsoft.Web.Administration;
using Tornenix.ERP.Web.Setup;
using Tornenix.Extensions;

namespace DravaNia.Wizard
{
    /// <summary>
    /// The wizard's window: shows one step at a time, keeps what the steps chose and does the work
    /// of the last step. Each step names the one that follows it (SetNextStep); Back returns along
    /// the way taken.
    /// </summary>
    public partial class MainWizard : Form
    {
        public MainWizard()
        {
            InitializeComponent();

            pnlVersion.lblVersion.Text = FileVersionInfo.GetVersionInfo(ExeFullPath).FileVersion;
            // The first step isn't reached through GoForward, so it is shown and activated here,
            // once the window is on screen.
            Shown += (s, e) =>
            {
                show(StepInitialChecks);
                StepInitialChecks.OnForwardActivated();
            };
        }

        #region steps

        private StepBase? stepInitialChecks, stepChooseActionToDo, stepChooseSqlServer, stepChooseWebApp, stepDoActionInstall, stepDoActionUpgrade, stepDoActionRemove;

        /// <summary>
        /// Each step is built on first use and then reused, so it keeps its state when the way
        /// comes back to it. nextSteps relies on that, because it is keyed by instance.
        /// </summary>
        public StepBase StepInitialChecks => stepInitialChecks ??= new InitialChecks(this);
        public StepBase StepChooseActionToDo => stepChooseActionToDo ??= new ChooseActionToDo(this);
        // The SQL Server of the web app: the part holds the choice among the servers of this pc.
        public StepBase StepChooseIxterenLocalOrRemote => stepChooseSqlServer ??= new ChooseSqlServerLocal(this);
        public StepBase StepChooseWebApp => stepChooseWebApp ??= new ChooseWebApp(this);
        public StepBase StepDoActionInstall => stepDoActionInstall ??= new DoActionInstall(this);
        public StepBase StepDoActionUpgrade => stepDoActionUpgrade ??= new DoActionUpgrade(this);
        public StepBase StepDoActionRemove => stepDoActionRemove ??= new DoActionRemove(this);

        private readonly Dictionary<StepBase, StepBase> nextSteps = new Dictionary<StepBase, StepBase>();
        private readonly Stack<StepBase> stepsDone = new Stack<StepBase>();

        /// <summary>
        /// A later call for the same step overwrites its successor.
        /// </summary>
        public void SetNextStep(StepBase step, StepBase nextStep) => nextSteps[step] = nextStep;

        internal void GoForward(StepBase step)
        {
            // Pushed before moving, so Back returns here. A step that never called SetNextStep
            // makes the lookup throw.
            stepsDone.Push(step);
            show(nextSteps[step]);
            nextSteps[step].OnForwardActivated();
        }

        /// <summary>
        /// Back doesn't call OnForwardActivated, so the earlier step shows as it was left. The
        /// first step's Prev is off through IsFirstStep, since Pop on an empty stack throws.
        /// </summary>
        internal void GoBack() => show(stepsDone.Pop());

        private void show(StepBase step)
        {
            step.Dock = DockStyle.Fill;
            // Clear removes the old step without disposing it; the lazy fields keep it for reuse.
            pnlStep.Controls.Clear();
            pnlStep.Controls.Add(step);
        }

        #endregion

        #region choices

        public OpEnum Op;
        public bool OpCreate => Op == OpEnum.Create;
        public bool OpUpdate => Op == OpEnum.Update;

        public List<WebApp> AllWebApps = new List<WebApp>();
        public WebApp ChoosedWebApp = null!;

        public string SqlServer { get; set; } = null!;
        /// <summary>
        /// A new SqlServerParts is built from SqlServer on every read.
        /// </summary>
        public SqlServerParts SqlParts => new SqlServerParts(SqlServer);
        public string SqlDatabase = null!;
        public string? SqlUser;
        public string? SqlPassword;

        public string WebAppVirtualPath = null!;
        public string WebAppPhysicalPath = null!;
        public string WebAppPoolName = null!;

        public string ExeFullPath => typeof(MainWizard).Assembly.Location;

        public string ContentFolder => Path.Combine(Path.GetDirectoryName(ExeFullPath), "Content");

        /// <summary>
        /// In a 32-bit process ProgramFiles points to the x86 Program Files folder.
        /// </summary>
        public string ProgFileCalbenixFolder => Environment.GetEnvironmentVariable("ProgramFiles") + @"\Calbenix";

        #endregion

        #region initial checks

        private ServerManager serverManager = null!;

        /// <summary>
        /// The three InitialChecksInit calls must run in order: Init3 uses the ServerManager made
        /// here and the list from Init2.
        /// </summary>
        public void InitialChecksInit1() => serverManager = new ServerManager();

        /// <summary>
        /// Installations on disk: the folders of the web apps this setup made.
        /// </summary>
        public void InitialChecksInit2()
        {
            // Two levels down: each "DranotraWApp*" folder, then each subfolder that holds the
            // settings file, one WebApp per subfolder. No base folder gives an empty list.
            AllWebApps = !Directory.Exists(ProgFileCalbenixFolder) ? new List<WebApp>() :
                Directory.GetDirectories(ProgFileCalbenixFolder, "DranotraWApp*")
                    .SelectMany(d => Directory.GetDirectories(d))
                    .Where(d => File.Exists(Path.Combine(d, WAppSettings.SettingFileName)))
                    .Select(d => new WebApp(d))
                    .ToList();
        }

        /// <summary>
        /// The applications of IIS, joined to the installations found on disk by their folder.
        /// </summary>
        public void InitialChecksInit3()
        {
            // Root applications ("/") are skipped. VirtualDirectories[0] is taken as the app's
            // folder.
            foreach (var app in serverManager.Sites.SelectMany(s => s.Applications).Where(a => a.Path != "/"))
            {
                var folder = app.VirtualDirectories[0].PhysicalPath;
                // The AppPath == null test joins each disk installation to one IIS app at most; a
                // second app on the same folder gets its own entry.
                var wa = AllWebApps.FirstOrDefault(w => w.AppPath == null && fullPath(w.PhysicalPath).EqualsIcIc(fullPath(folder)));
                if (wa == null)
                {
                    // An IIS app whose folder wasn't found on disk still becomes an entry, so it
                    // can be chosen.
                    wa = new WebApp(folder);
                    AllWebApps.Add(wa);
                }
                wa.AppPath = app.Path;
                wa.PoolName = app.ApplicationPoolName;
            }
        }

        // The folders are written with backslashes by the steps and read back with the system's separator.
        private static string fullPath(string path) => Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar));

        #endregion

        #region work

        /// <summary>
        /// The last step's work: the web app's folder, its settings, then its pool and application
        /// in IIS (or their removal). Errors are told through logError and give false.
        /// </summary>
        public async Task<bool> DoWizardWork(Action<string, LogMode> logInfo, Action<int, int> showProgress, Action<string> logError)
        {
            try
            {
                // Removal takes its own path and skips all the pool and folder work below.
                if (Op == OpEnum.Remove)
                {
                    return await removeWebApp(logInfo, logError);
                }

                logInfo("Arresto application pool " + WebAppPoolName, LogMode.Replace);
                // Both the new pool and, on update, the old one are stopped before the folder
                // changes.
                serverManager.ApplicationPoolStop(WebAppPoolName, true);
                if (OpUpdate && ChoosedWebApp.PoolName != null)
                {
                    serverManager.ApplicationPoolStop(ChoosedWebApp.PoolName, true);
                }

                if (OpCreate)
                {
                    // Any false below returns before ApplicationPoolStart, so the pools stay
                    // stopped after a failure.
                    if (!await Actions.FolderRemove(WebAppPhysicalPath, logInfo, logError)) return false;
                }
                else
                {
                    // On update the old folder is backed up before the new one is emptied, and the
                    // two may be the same folder.
                    if (Directory.Exists(ChoosedWebApp.PhysicalPath) && !await Actions.FolderBackup(ChoosedWebApp.PhysicalPath, logInfo, showProgress, logError)) return false;
                    if (Directory.Exists(WebAppPhysicalPath) && !await Actions.FilesRemove(WebAppPhysicalPath, logInfo, showProgress, logError)) return false;
                }

                if (!await Actions.FolderCreate(WebAppPhysicalPath, null, null, logInfo, logError)) return false;
                if (!await Actions.FolderCopy(WebAppPhysicalPath, ContentFolder, logInfo, showProgress, logError)) return false;

                logInfo("Scrittura " + WAppSettings.SettingFileName, LogMode.AppendNewLine);
                // Written after the copy, so nothing from Content replaces it.
                new WAppSettings(SqlServerHlpr.ConnectionString(SqlServer, SqlDatabase, SqlUser, SqlPassword), false)
                    .Save(Path.Combine(WebAppPhysicalPath, WAppSettings.SettingFileName));

                if (File.Exists(Path.Combine(WebAppPhysicalPath, "DranotraDev.Web.csproj.user")))
                {
                    SoFaToolsManager.Process(WebAppVirtualPath, WebAppPhysicalPath, logInfo, logError);
                }

                logInfo("Configurazione IIS: application pool " + WebAppPoolName, LogMode.AppendNewLine);
                serverManager.ApplicationPoolSetWAppDefault(serverManager.ApplicationPoolFindIns(WebAppPoolName));

                logInfo("Configurazione IIS: applicazione " + WebAppVirtualPath, LogMode.AppendNewLine);
                if (OpUpdate && ChoosedWebApp.AppPath != null)
                {
                    // The app keeps its IIS entry: renamed and moved to its new pool.
                    serverManager.ApplicationSetWAppDefault(serverManager.ApplicationFind(ChoosedWebApp.AppPath), WebAppPoolName, WebAppVirtualPath);
                }
                serverManager.ApplicationSetWAppDefault(serverManager.ApplicationFindIns(WebAppVirtualPath, WebAppPhysicalPath), WebAppPoolName);
                // The old pool goes only after the app has moved off it, and only when its name
                // differs (ignoring case) from the new pool's.
                if (OpUpdate && ChoosedWebApp.PoolName != null && !ChoosedWebApp.PoolName.EqualsIcIc(WebAppPoolName))
                {
                    serverManager.ApplicationPoolDeleteIfNotUsed(ChoosedWebApp.PoolName);
                }

                logInfo("Avvio application pool " + WebAppPoolName, LogMode.AppendNewLine);
                // Reached only when every step before succeeded.
                serverManager.ApplicationPoolStart(WebAppPoolName);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception becomes false with all its messages; the pools stopped above are
                // left stopped.
                logError(ex.AllMessages());
                return false;
            }
        }

        private async Task<bool> removeWebApp(Action<string, LogMode> logInfo, Action<string> logError)
        {
            // With no IIS entry only the folder is removed.
            if (ChoosedWebApp.AppPath != null)
            {
                logInfo("Rimozione applicazione IIS " + ChoosedWebApp.AppPath, LogMode.Replace);
                // InitialChecksInit3 sets AppPath and PoolName together, so PoolName is set here.
                serverManager.ApplicationPoolStop(ChoosedWebApp.PoolName, true);
                serverManager.ApplicationDelete(ChoosedWebApp.AppPath);
                // The pool is deleted only if it still exists once its app is gone.
                if (serverManager.ApplicationPoolFind(ChoosedWebApp.PoolName) != null)
                {
                    serverManager.ApplicationPoolDeleteIfNotUsed(ChoosedWebApp.PoolName);
                }
            }
            return await Actions.FolderRemove(ChoosedWebApp.PhysicalPath, logInfo, logError);
        }

        #endregion

        #region VS physical code

        //Required designer variable
        private IContainer? components = null;

        //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required method for Designer support 
        //do not modify the contents with the code editor.
        private void InitializeComponent()
        {
            this.pnlVersion = new Tornenix.ERP.Web.Setup.Wizard.pnlVersion();
            this.pnlStep = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlVersion
            // 
            this.pnlVersion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlVersion.Name = "pnlVersion";
            this.pnlVersion.TabIndex = 1;
            // 
            // pnlStep
            // 
            this.pnlStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStep.Name = "pnlStep";
            this.pnlStep.TabIndex = 0;
            // 
            // MainWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(500, 403);
            this.Controls.Add(this.pnlStep);
            this.Controls.Add(this.pnlVersion);
            this.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MainWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup DranotraWeb";
            this.ResumeLayout(false);

        }

        private Tornenix.ERP.Web.Setup.Wizard.pnlVersion pnlVersion = null!;
        private System.Windows.Forms.Panel pnlStep = null!;

        #endregion
    }
}

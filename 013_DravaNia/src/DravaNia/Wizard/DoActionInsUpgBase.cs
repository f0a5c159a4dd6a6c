/*
 * Install or upgrade step that picks a web app name and folder, checks the name, and runs the
 * wizard work. On forward activation it derives a name from the database or from the app being
 * upgraded, and builds the install folder from the SQL host and instance. Each edit of the name
 * refreshes the preview URLs and checks that no other app uses the name. Leaving the step stores
 * the virtual path, physical path and pool name in the wizard. After the work ends, success turns
 * the URLs into clickable links, and failure makes the name editable again.
 */
#nullable enable

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using Microsoft.Web.Administration;
using System.Threading.Tasks;
using System.Linq;
using Tornenix.Extensions;

namespace DravaNia.Wizard
{
    public partial class DoActionInsUpgBase : DoActionBase
    {
        /// <summary>
        /// Designer text of the warning, which holds a {0} placeholder. It is captured once so that
        /// each activation formats from the template rather than from text already formatted.
        /// </summary>
        private readonly string savedText;

        protected DoActionInsUpgBase() : base()
        {
            InitializeComponent();
        }

        protected DoActionInsUpgBase(MainWizard wizard) : base(wizard)
        {
            InitializeComponent();

            savedText = txtDirExistsWarning.Text;

            txtWebAppVirtualPath.TextChanged += (s, e) => txtWebAppNameTextChanged();
        }

        public override void OnForwardActivated()
        {
            string webAppName;
            base.OnForwardActivated();

            // On create, the name is the database name without its first four characters. On
            // upgrade, it is the app path without its leading slash.
            if (Wizard.OpCreate)
                webAppName = Wizard.SqlDatabase.Substring(4);
            else
            {
                webAppName = Wizard.ChoosedWebApp.AppPath;
                if (webAppName != null)
                    webAppName = webAppName.Substring(1);
                else
                {
                    // If the upgraded app has no path, the name is built from the database name
                    // and random digits are appended until no existing app path matches. For
                    // example, "sales" becomes "sales7" if "/sales" is taken.
                    var rand = new Random(DateTime.Now.Second);
                    webAppName = Wizard.SqlDatabase.Substring(4);

                    while (Wizard.AllWebApps.Any(a => a.AppPath != null && a.AppPath.Substring(1).EqualsIcIc(webAppName)))
                        webAppName += rand.Next(0, 10).ToString();
                }
            }

            // Builds e.g. <folder>\DranotraWApp$INST@HOST\name. The $instance part is added only for a
            // named instance and the @host part only for a remote host.
            var dirToCreate = Wizard.ProgFileCalbenixFolder + @"\DranotraWApp" +
                (Wizard.SqlParts.Instance.IsEmpty() ? string.Empty : $"${Wizard.SqlParts.Instance}") +
                (Wizard.SqlParts.HostIsLocal ? string.Empty : $"@{Wizard.SqlParts.Host}") + Path.DirectorySeparatorChar + webAppName;

            // Setting the virtual path text below triggers the same check again through
            // TextChanged, but only when the text actually changes.
            txtWebAppNameTextChanged();
            txtWebAppPhysicalPath.Text = dirToCreate;
            txtWebAppVirtualPath.Text = webAppName;
            if (Wizard.OpCreate)
            {
                txtDirExistsWarning.Text = string.Format(savedText, dirToCreate);
                // The warning appears only on create, and only when the target folder already
                // exists.
                txtDirExistsWarning.Visible = Directory.Exists(dirToCreate);
            }
        }

        /// <summary>
        /// The preview URLs update first. Next starts disabled and is enabled only when the name is
        /// non-blank and no other app has the path "/"+name. When upgrading, the chosen app itself
        /// is excluded from that check.
        /// </summary>
        private void txtWebAppNameTextChanged()
        {
            string webAppName = txtWebAppVirtualPath.Text;

            lblHttpUrl1.Text = "http://localhost/" + webAppName;
            lblHttpUrl2.Text = "http://" + Environment.MachineName + "/" + webAppName;

            btnNext.Enabled = false;
            if (webAppName.IsNullOrWhiteSpace())
            {
                ErrorSet("Il nome della web app non può essere vuoto.");
                return;
            }

            var wa = Wizard.AllWebApps.Where(a => Wizard.OpCreate || !ReferenceEquals(a, Wizard.ChoosedWebApp))
                .FirstOrDefault(a => a.AppPath != null && a.AppPath.EqualsIcIc("/" + webAppName));
            if (wa != null)
            {
                ErrorSet("Il nome della web app scelto è già in uso.");
            }
            else
            {
                btnNext.Enabled = true;
                ErrorClear();
            }
        }

        protected override bool OnForwardActivating()
        {
            // E.g. "sales" gives virtual path "/sales" and pool "DranotraWApp_sales".
            Wizard.WebAppVirtualPath = "/" + txtWebAppVirtualPath.Text;
            Wizard.WebAppPhysicalPath = txtWebAppPhysicalPath.Text;
            Wizard.WebAppPoolName = "DranotraWApp_" + txtWebAppVirtualPath.Text;

            return true;
        }

        /// <summary>
        /// The inputs are locked before the work starts so the name and URLs can't change while it
        /// runs.
        /// </summary>
        protected override async Task<bool> DoAction()
        {
            pnlUrls.Visible = false;
            txtDirExistsWarning.Visible = false;
            txtWebAppVirtualPath.Enabled = false;

            return await this.Wizard.DoWizardWork(logInfo, showProgress, ErrorAppend);
        }

        /// <summary>
        /// On success, each URL label opens its own text through Process.Start when clicked.
        /// </summary>
        protected override void OnActionSuccess()
        {
            base.OnActionSuccess();

            pnlUrls.Visible = true;
            lblUrls.Text = $"Url di accesso{Environment.NewLine}Click per accedere";
            lblHttpUrl1.ForeColor = Color.MediumBlue;
            lblHttpUrl2.ForeColor = Color.MediumBlue;
            lblHttpUrl1.Font = new Font(lblHttpUrl1.Font, FontStyle.Underline);
            lblHttpUrl2.Font = lblHttpUrl1.Font;

            lblHttpUrl1.Click += (s, e) => System.Diagnostics.Process.Start(lblHttpUrl1.Text);
            lblHttpUrl2.Click += (s, e) => System.Diagnostics.Process.Start(lblHttpUrl2.Text);
            lblHttpUrl1.Cursor = Cursors.Hand;
            lblHttpUrl2.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// After a failure, the URL panel is shown again and the name can be edited before a retry.
        /// </summary>
        protected override void OnActionFailed()
        {
            base.OnActionFailed();

            pnlUrls.Visible = true;
            txtWebAppVirtualPath.Enabled = true;
        }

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
            this.lblHttpUrl2 = new System.Windows.Forms.Label();
            this.lblHttpUrl1 = new System.Windows.Forms.Label();
            this.txtWebAppVirtualPath = new System.Windows.Forms.TextBox();
            this.lblTargetFolder = new System.Windows.Forms.Label();
            this.txtWebAppPhysicalPath = new System.Windows.Forms.TextBox();
            this.lblWebAppName = new System.Windows.Forms.Label();
            this.lblUrls = new System.Windows.Forms.Label();
            this.pnlUrls = new System.Windows.Forms.Panel();
            this.txtDirExistsWarning = new System.Windows.Forms.TextBox();
            this.pnlUrls.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Size = new System.Drawing.Size(210, 20);
            this.lblHeader.Text = "Nuova installazione DranotraWEB";
            // 
            // lblHttpUrl2
            // 
            this.lblHttpUrl2.AutoSize = true;
            this.lblHttpUrl2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHttpUrl2.ForeColor = System.Drawing.Color.DimGray;
            this.lblHttpUrl2.Location = new System.Drawing.Point(151, 17);
            this.lblHttpUrl2.Name = "lblHttpUrl2";
            this.lblHttpUrl2.Size = new System.Drawing.Size(49, 15);
            this.lblHttpUrl2.TabIndex = 1;
            this.lblHttpUrl2.Text = "Http Url";
            // 
            // lblHttpUrl1
            // 
            this.lblHttpUrl1.AutoSize = true;
            this.lblHttpUrl1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHttpUrl1.ForeColor = System.Drawing.Color.DimGray;
            this.lblHttpUrl1.Location = new System.Drawing.Point(151, 1);
            this.lblHttpUrl1.Name = "lblHttpUrl1";
            this.lblHttpUrl1.Size = new System.Drawing.Size(49, 15);
            this.lblHttpUrl1.TabIndex = 0;
            this.lblHttpUrl1.Text = "Http Url";
            // 
            // txtWebAppVirtualPath
            // 
            this.txtWebAppVirtualPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWebAppVirtualPath.Location = new System.Drawing.Point(162, 126);
            this.txtWebAppVirtualPath.Name = "txtWebAppVirtualPath";
            this.txtWebAppVirtualPath.Size = new System.Drawing.Size(329, 25);
            this.txtWebAppVirtualPath.TabIndex = 1;
            // 
            // lblTargetFolder
            // 
            this.lblTargetFolder.AutoSize = true;
            this.lblTargetFolder.Location = new System.Drawing.Point(10, 100);
            this.lblTargetFolder.Name = "lblTargetFolder";
            this.lblTargetFolder.Size = new System.Drawing.Size(142, 17);
            this.lblTargetFolder.TabIndex = 72;
            this.lblTargetFolder.Text = "Cartella di installazione";
            // 
            // txtWebAppPhysicalPath
            // 
            this.txtWebAppPhysicalPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWebAppPhysicalPath.Enabled = false;
            this.txtWebAppPhysicalPath.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtWebAppPhysicalPath.Location = new System.Drawing.Point(162, 97);
            this.txtWebAppPhysicalPath.Name = "txtWebAppPhysicalPath";
            this.txtWebAppPhysicalPath.Size = new System.Drawing.Size(329, 25);
            this.txtWebAppPhysicalPath.TabIndex = 0;
            // 
            // lblWebAppName
            // 
            this.lblWebAppName.AutoSize = true;
            this.lblWebAppName.Location = new System.Drawing.Point(10, 129);
            this.lblWebAppName.Name = "lblWebAppName";
            this.lblWebAppName.Size = new System.Drawing.Size(98, 17);
            this.lblWebAppName.TabIndex = 70;
            this.lblWebAppName.Text = "Nome WebApp";
            // 
            // lblUrls
            // 
            this.lblUrls.AutoSize = true;
            this.lblUrls.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblUrls.Location = new System.Drawing.Point(3, 1);
            this.lblUrls.Name = "lblUrls";
            this.lblUrls.Size = new System.Drawing.Size(74, 15);
            this.lblUrls.TabIndex = 0;
            this.lblUrls.Text = "Url risultante";
            // 
            // pnlUrls
            // 
            this.pnlUrls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlUrls.Controls.Add(this.lblHttpUrl2);
            this.pnlUrls.Controls.Add(this.lblUrls);
            this.pnlUrls.Controls.Add(this.lblHttpUrl1);
            this.pnlUrls.Location = new System.Drawing.Point(8, 156);
            this.pnlUrls.Name = "pnlUrls";
            this.pnlUrls.Size = new System.Drawing.Size(483, 33);
            this.pnlUrls.TabIndex = 78;
            // 
            // txtDirExistsWarning
            // 
            this.txtDirExistsWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDirExistsWarning.BackColor = System.Drawing.SystemColors.Window;
            this.txtDirExistsWarning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDirExistsWarning.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtDirExistsWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtDirExistsWarning.Location = new System.Drawing.Point(13, 194);
            this.txtDirExistsWarning.Multiline = true;
            this.txtDirExistsWarning.Name = "txtDirExistsWarning";
            this.txtDirExistsWarning.ReadOnly = true;
            this.txtDirExistsWarning.Size = new System.Drawing.Size(483, 51);
            this.txtDirExistsWarning.TabIndex = 80;
            this.txtDirExistsWarning.Text = "Attenzione: esiste già una cartella\r\n{0}.\r\nSe si prosegue verrà eliminata ed il s" +
    "uo contenuto andrà perso.";
            this.txtDirExistsWarning.Visible = false;
            // 
            // DoActionInsUpgBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtDirExistsWarning);
            this.Controls.Add(this.pnlUrls);
            this.Controls.Add(this.txtWebAppVirtualPath);
            this.Controls.Add(this.lblTargetFolder);
            this.Controls.Add(this.txtWebAppPhysicalPath);
            this.Controls.Add(this.lblWebAppName);
            this.Header = "Nuova installazione DranotraWeb";
            this.Name = "DoActionInsUpgBase";
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnPrev, 0);
            this.Controls.SetChildIndex(this.lblWebAppName, 0);
            this.Controls.SetChildIndex(this.txtWebAppPhysicalPath, 0);
            this.Controls.SetChildIndex(this.lblTargetFolder, 0);
            this.Controls.SetChildIndex(this.txtWebAppVirtualPath, 0);
            this.Controls.SetChildIndex(this.pnlUrls, 0);
            this.Controls.SetChildIndex(this.txtDirExistsWarning, 0);
            this.pnlUrls.ResumeLayout(false);
            this.pnlUrls.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblHttpUrl2;
        private System.Windows.Forms.Label lblHttpUrl1;
        private System.Windows.Forms.TextBox txtWebAppVirtualPath;
        private System.Windows.Forms.Label lblTargetFolder;
        private System.Windows.Forms.TextBox txtWebAppPhysicalPath = null!;
        private System.Windows.Forms.Label lblWebAppName;
        private System.Windows.Forms.Label lblUrls;
        private System.Windows.Forms.Panel pnlUrls;
        private System.Windows.Forms.TextBox txtDirExistsWarning;

        #endregion
    }
}

#nullable enable

using System.ComponentModel;
using System.Linq;

using Tornenix.Extensions;

namespace DravaNia.Wizard
{
    /// <summary>
    /// Picks the installed web app to upgrade or remove.
    /// </summary>
    public class ChooseWebApp : StepBase
    {
        public ChooseWebApp(MainWizard wizard) : base(wizard)
        {
            InitializeComponent();

            // Next is on only while an app is selected.
            cmbWebApp.SelectedIndexChanged += (s, e) => btnNext.Enabled = cmbWebApp.SelectedIndex >= 0;
        }

        public override void OnForwardActivated()
        {
            base.OnForwardActivated();

            // Refilled on every forward arrival from Wizard.AllWebApps, and only with the WApp and
            // WAppOld types.
            cmbWebApp.Items.Clear();
            cmbWebApp.Items.AddRange(Wizard.AllWebApps.Where(a => a.AppType.IsIn(AppTypeEnum.WApp, AppTypeEnum.WAppOld)).ToArray());
            // This overrides the enabling done by base.OnForwardActivated. Selecting index 0 fires
            // SelectedIndexChanged, which turns Next on again, so with no apps Next stays off.
            btnNext.Enabled = false;
            if (cmbWebApp.Items.Count > 0)
                cmbWebApp.SelectedIndex = 0;
        }

        protected override bool OnForwardActivating()
        {
            // Next can only be pressed with a selection, so the cast gets an item.
            Wizard.ChoosedWebApp = (WebApp)cmbWebApp.SelectedItem;
            // An upgrade checks the app's SQL Server and company next; a removal needs neither.
            Wizard.SetNextStep(this, Wizard.OpUpdate ? Wizard.StepChooseIxterenLocalOrRemote : Wizard.StepDoActionRemove);
            return true;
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
            this.lblWebApp = new System.Windows.Forms.Label();
            this.cmbWebApp = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Text = "Selezionare la Web App";
            // 
            // lblWebApp
            // 
            this.lblWebApp.AutoSize = true;
            this.lblWebApp.Location = new System.Drawing.Point(10, 100);
            this.lblWebApp.Name = "lblWebApp";
            this.lblWebApp.TabIndex = 1;
            this.lblWebApp.Text = "Web App installate";
            // 
            // cmbWebApp
            // 
            this.cmbWebApp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbWebApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWebApp.Location = new System.Drawing.Point(10, 127);
            this.cmbWebApp.Name = "cmbWebApp";
            this.cmbWebApp.Size = new System.Drawing.Size(481, 25);
            this.cmbWebApp.TabIndex = 0;
            // 
            // ChooseWebApp
            // 
            this.Controls.Add(this.lblWebApp);
            this.Controls.Add(this.cmbWebApp);
            this.Header = "Selezionare la Web App";
            this.Name = "ChooseWebApp";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblWebApp = null!;
        private System.Windows.Forms.ComboBox cmbWebApp = null!;

        #endregion
    }
}

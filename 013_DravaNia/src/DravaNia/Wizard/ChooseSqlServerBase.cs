/*
 * Base wizard step that connects to a SQL Server, lists its databases in a drop-down, and decides
 * whether the user may go on. tryConnectToSql clears the page, connects to the "master" database
 * on a background task, and fills the combo only on result 0. Changing the selected database
 * checks Wizard.AllWebApps for an app already bound to the same server and database, and turns
 * Next off if one is found. Subclasses supply the server and database names through the two
 * virtual properties.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Tornenix.Extensions;

namespace DravaNia.Wizard
{
    public partial class ChooseSqlServerBase : StepBase
    {
        protected ChooseSqlServerBase() : base()
        {
            InitializeComponent();
        }

        protected ChooseSqlServerBase(MainWizard wizard) : base(wizard)
        {
            InitializeComponent();

            // The selection check is hooked only in this constructor, so an instance built with
            // the parameterless constructor has no duplicate check.
            cmbSqlDatabase.SelectedIndexChanged += (s, e) => cmbSqlDatabase_SelectedIndexChanged();
        }

        private void cmbSqlDatabase_SelectedIndexChanged()
        {
            // A match needs a non-null path, an app type of WApp or WAppOld, and the same server
            // and database as compared by EqualsIcIc.
            var wa = Wizard.AllWebApps.FirstOrDefault(w =>
                w.AppPath != null &&
                w.AppType.IsIn(AppTypeEnum.WApp, AppTypeEnum.WAppOld) &&
                w.SqlServer.EqualsIcIc(this.sqlServerName) && w.SqlDatabase.EqualsIcIc(this.sqlDatabaseName));

            // When creating, any match blocks the step. When upgrading, a match blocks only if it
            // is a different app from Wizard.ChoosedWebApp, so the app being upgraded may keep its
            // own database.
            if (wa != null && (Wizard.OpCreate || wa != Wizard.ChoosedWebApp))
            {
                ErrorSet("C'è già una WApp installata per questo server/ditta.\r\nSe si vuole aggiornarla, tornare indietro e scegliere \"Aggiornamento\".");

                btnNext.Enabled = false;
            }
            else
            {
                ErrorClear();

                // SelectedIndex is -1 when nothing is chosen, which leaves Next disabled.
                btnNext.Enabled = cmbSqlDatabase.SelectedIndex >= 0;
            }
        }

        /// <summary>
        /// Returns the code from SqlServerHlpr.TryConnect, except that a successful connection with
        /// an empty database list becomes 4. The combo, messages and Next are reset first, so
        /// nothing from an earlier attempt stays on screen.
        /// </summary>
        protected async Task<int> tryConnectToSql(string serverName, string? user = null, string? password = null)
        {
            ErrorClear();
            FooterClear();
            btnNext.Enabled = false;
            cmbSqlDatabase.Items.Clear();

            var ditte = new List<string>();
            // The connection runs on a thread-pool thread. ditte is filled through the out
            // parameter inside the lambda and read only after the await.
            int result = await Task.Run(() =>
            {
                // These adapters discard the bool argument and forward only the text to the footer
                // and the error area.
                void setInfo(string s, bool b) => FooterSet(s);
                void setWarn(string s, bool b) => ErrorSet(s);

                var result = SqlServerHlpr.TryConnect(serverName, user, password, "master", out ditte, setInfo, setWarn);
                if (result == 0 && !ditte.Any())
                {
                    result = 4;
                }

                return result;
            });

            // Only code 0 fills the combo and enables Next. Any other code leaves the combo empty
            // and Next off.
            if (result == 0)
            {
                ComboBox_Extensions.AddRange(cmbSqlDatabase.Items, ditte);
                btnNext.Enabled = true;
            }

            return result;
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
            this.lblDitta = new System.Windows.Forms.Label();
            this.cmbSqlDatabase = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblDitta
            // 
            this.lblDitta.AutoSize = true;
            this.lblDitta.Location = new System.Drawing.Point(10, 178);
            this.lblDitta.Name = "lblDitta";
            this.lblDitta.Size = new System.Drawing.Size(35, 17);
            this.lblDitta.TabIndex = 67;
            this.lblDitta.Text = "Ditta";
            // 
            // cmbSqlDatabase
            // 
            this.cmbSqlDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSqlDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSqlDatabase.Location = new System.Drawing.Point(61, 175);
            this.cmbSqlDatabase.Name = "cmbSqlDatabase";
            this.cmbSqlDatabase.Size = new System.Drawing.Size(430, 25);
            this.cmbSqlDatabase.TabIndex = 66;
            // 
            // ChooseSqlServerBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.lblDitta);
            this.Controls.Add(this.cmbSqlDatabase);
            this.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "ChooseSqlServerBase";
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnPrev, 0);
            this.Controls.SetChildIndex(this.cmbSqlDatabase, 0);
            this.Controls.SetChildIndex(this.lblDitta, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected System.Windows.Forms.Label lblDitta = null!;
        protected System.Windows.Forms.ComboBox cmbSqlDatabase = null!;

        #endregion

        /// <summary>
        /// Overridden by subclasses to give the server and database that the duplicate check
        /// compares against.
        /// </summary>
        protected virtual string sqlServerName { get; }

        protected virtual string sqlDatabaseName { get; }
    }
}

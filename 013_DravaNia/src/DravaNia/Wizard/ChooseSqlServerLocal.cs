/*
 * Wizard step that chooses a SQL Server and database on the local machine, connecting with a null
 * user and password. For an upgrade it only checks that the server and database recorded for the
 * chosen web app are still reachable, and locks both combos to them. Otherwise it lists local
 * servers and, when creating, tries a connection each time a server is selected. Moving forward
 * copies the selection to the wizard and routes to the install, upgrade or remove step.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Tornenix.Extensions;

#endregion

namespace DravaNia.Wizard
{
    public class ChooseSqlServerLocal : ChooseSqlServerBase
    {
        #region members

        private IContainer components = null;
        private Label lblSqlServer;
        private ComboBox cmbSqlServer;

		#endregion
		#region properties

		protected override string sqlServerName
		{
			get
			{
				return this.cmbSqlServer.Text;
			}
		}

		protected override string sqlDatabaseName
		{
			get
			{
				return this.cmbSqlDatabase.Text;
			}
		}
        #endregion
        #region init +dispose

        public ChooseSqlServerLocal(MainWizard wizard)
            : base(wizard)
        {
            this.InitializeComponent();

            // windows forms events
            this.cmbSqlServer.SelectedIndexChanged += (s, e) => this.cmbSqlServer_SelectedIndexChanged();
		}

		#endregion

		#region cmbSqlServer events

		/// <summary>
		/// This also fires when code sets SelectedIndex, as OnForwardActivated does. Outside create
		/// mode it does nothing, so the locked upgrade selection is not checked again. A nonzero
		/// result from tryConnectToSql counts as failure and leaves the database choice unchanged.
		/// </summary>
		private async void cmbSqlServer_SelectedIndexChanged()
        {
			if (Wizard.OpCreate)
			{
				// controllo se riesco a connettermi con con le login uguali a iis
				if (await tryConnectToSql(sqlServerName, null, null) != 0) return;

				this.cmbSqlDatabase.SelectedIndex = 0;
			}
        }
		#endregion  

		#region wizard events stuff

		override protected bool OnForwardActivating()
        {
			Wizard.SqlServer = this.cmbSqlServer.Text;
            Wizard.SqlDatabase = this.cmbSqlDatabase.Text;

            Wizard.SqlUser = null;		// won't ask for connecting sql as...
            Wizard.SqlPassword = null;

            this.Wizard.SetNextStep(this,
                this.Wizard.OpCreate ? this.Wizard.StepDoActionInstall :
                    this.Wizard.OpUpdate ? this.Wizard.StepDoActionUpgrade :
                        this.Wizard.StepDoActionRemove);

            return true;
        }

        // activating
        public override async void OnForwardActivated()
        {
            base.OnForwardActivated();

            this.btnNext.Enabled = false;

            this.ErrorClear();

			if(Wizard.OpUpdate)
			{
				var server = Wizard.ChoosedWebApp.SqlServer;
				var ditta = Wizard.ChoosedWebApp.SqlDatabase;
				bool serverOk = await tryConnectToSql(server, null, null) == 0;
				// The database list is read from cmbSqlDatabase after the connection attempt.
				// dittaOk is false whenever serverOk is, so the error text below names the server
				// when the connection failed and the database otherwise.
				var dbList = cmbSqlDatabase.Items.Cast<string>().ToList();
                bool dittaOk = serverOk && dbList.ContainsIcIc(ditta);
				if (serverOk & dittaOk)
				{
					// Both combos are reduced to the single recorded value and disabled, so the
					// upgrade cannot target another server or database.
					this.cmbSqlServer.Items.Clear();
					this.cmbSqlDatabase.Items.Clear();
					this.cmbSqlServer.Items.Add(server);
					this.cmbSqlServer.SelectedIndex= 0;
					this.cmbSqlDatabase.Items.Add(ditta);
					this.cmbSqlDatabase.SelectedIndex = 0;
					this.cmbSqlServer.Enabled = false;
					this.cmbSqlDatabase.Enabled = false;
					this.btnNext.Enabled = true;
					return;
				}

				ErrorSet(
					(!serverOk) ?
					"Non riesco a connettermi al server " + server + " che è attualmente configurato come server della WebApp in aggiornamento." :
					"Non trovo nel server " + server + " la ditta " + ditta + " che è attualmente configurata come ditta della WebApp in aggiornamento."
					);
				this.btnNext.Enabled = false;
				return;
            }

			// Selecting index 0 raises SelectedIndexChanged, which in create mode connects to the
			// first server straight away; when no servers are found, nothing is selected.
			var servers = SqlServerHlpr.LocalServers();
            this.cmbSqlServer.Items.Clear();
            this.cmbSqlServer.Items.AddRange(servers);
			if (this.cmbSqlServer.Items.Count > 0)
				this.cmbSqlServer.SelectedIndex = 0;

            this.cmbSqlServer.Enabled = true;
            this.cmbSqlDatabase.Enabled = true;
        }
        #endregion

        #region Class Members Destructor
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion



        private void InitializeComponent()
        {
			this.lblSqlServer = new System.Windows.Forms.Label();
			this.cmbSqlServer = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// cmbSqlDatabase
			// 
			this.cmbSqlDatabase.Location = new System.Drawing.Point(61, 127);
			this.cmbSqlDatabase.Size = new System.Drawing.Size(430, 25);
			// 
			// lblDitta
			// 
			this.lblDitta.Location = new System.Drawing.Point(10, 130);
			// 
			// btnPrev
			// 
			this.btnPrev.TabIndex = 2;
			// 
			// btnNext
			// 
			this.btnNext.TabIndex = 3;
			// 
			// lblHeader
			// 
			this.lblHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblHeader.Size = new System.Drawing.Size(139, 20);
			this.lblHeader.Text = "Selezionare la ditta";
			// 
			// lblSqlServer
			// 
			this.lblSqlServer.AutoSize = true;
			this.lblSqlServer.Location = new System.Drawing.Point(10, 100);
			this.lblSqlServer.Name = "lblSqlServer";
			this.lblSqlServer.Size = new System.Drawing.Size(45, 17);
			this.lblSqlServer.TabIndex = 55;
			this.lblSqlServer.Text = "Server";
			// 
			// cmbSqlServer
			// 
			this.cmbSqlServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right));
			this.cmbSqlServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSqlServer.FormattingEnabled = true;
			this.cmbSqlServer.Location = new System.Drawing.Point(61, 97);
			this.cmbSqlServer.Name = "cmbSqlServer";
			this.cmbSqlServer.Size = new System.Drawing.Size(430, 25);
			this.cmbSqlServer.TabIndex = 0;
			// 
			// ChooseSqlServerLocal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cmbSqlServer);
			this.Controls.Add(this.lblSqlServer);
			this.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Header = "Selezionare la ditta";
			this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.Name = "ChooseSqlServerLocal";
			this.Controls.SetChildIndex(this.cmbSqlDatabase, 0);
			this.Controls.SetChildIndex(this.lblDitta, 0);
			this.Controls.SetChildIndex(this.btnNext, 0);
			this.Controls.SetChildIndex(this.btnPrev, 0);
			this.Controls.SetChildIndex(this.lblSqlServer, 0);
			this.Controls.SetChildIndex(this.cmbSqlServer, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}

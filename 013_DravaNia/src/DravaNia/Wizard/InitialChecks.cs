/*
 * First wizard step: it runs prerequisite checks in a fixed order, shows each check's progress on
 * its own indicator, and enables Next only when all of them pass. The order is OS version, a
 * Content folder beside the executable, required OS features (installing any that are missing),
 * the IIS web service state, and finally three wizard initialization calls run through Task.Run. A
 * failing check shows an error and returns early, so later indicators stay unchecked and Next
 * stays disabled. Moving forward always leads to the action choice step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Threading.Tasks;
using Tornenix.Extensions;

namespace DravaNia.Wizard
{
	public class InitialChecks : StepBase
	{
		private IContainer components;

		private SubStepIndicator checkOthers;

		private SubStepIndicator checkIISService;

		private SubStepIndicator checkIISComponents;

		private SubStepIndicator checkInstallationFiles;

		private SubStepIndicator checkOsVersion;

		private Label label1;


		public InitialChecks(MainWizard wizard)
			: base(wizard)
		{
			this.InitializeComponent();
		}

		protected override bool OnForwardActivating()
		{
			Wizard.SetNextStep(this, Wizard.StepChooseActionToDo);
			return true;
		}

		public override async void OnForwardActivated()
		{
			base.OnForwardActivated();

			// These helpers pair an indicator update with the footer or error area: running puts
			// the message in the footer, ok clears the footer, and error puts the message in the
			// error area.
			var setRunning = new Action<SubStepIndicator, string>((i, s) =>
			{
				i.SetRunning();
				FooterSet(s);
			});
			var setOk = new Action<SubStepIndicator, string>((i, s) =>
			{
				i.setOk(s);
				FooterClear();
			});
			var setError = new Action<SubStepIndicator, string>((i, s) =>
			{
				ErrorSet(s);
				i.setKo(s);
			});

			this.btnNext.Enabled = false;


			setRunning(this.checkOsVersion, "Verifica versione sistema operativo in corso...");
            // Example: version 6.0 fails, and the message shows both the minimum and the found
            // version; 6.1 or higher passes, and its number appears on the indicator.
            if (OsFeatures.OsVersion < (decimal)6.1)
			{
				setError(this.checkOsVersion, "Versione minima Sistema Operativo Windows 7 (6.1)\r\n" +
                    "Versione presente " + OsFeatures.OsVersion.ToString(CultureInfo.InvariantCulture)
					);
				return;
			}
            setOk(this.checkOsVersion, "(" + OsFeatures.OsVersion.ToString(CultureInfo.InvariantCulture) + ")");


			setRunning(this.checkInstallationFiles, "Verifica presenza dei contentuti da installare...");
			if(! Directory.Exists(Path.Combine(Path.GetDirectoryName(Wizard.ExeFullPath), "Content")))
            {
				setError(this.checkInstallationFiles, "Non trovo i contentuti da installare");
				return;
            }
			setOk(this.checkInstallationFiles, string.Empty);


			List<string> missingFeautures = null;
			setRunning(this.checkIISComponents, "Verifica componenti IIS mancanti...");
			await Task.Run(() =>
			{
                var installed = OsFeatures.OsFeaturesInstalled();
                var required = OsFeatures.OsFeaturesRequired();
                // Missing features are the required ones that are not installed. For example,
                // required A, B, C with A installed gives B, C, which is listed below as "B, C".
                // Aggregate is reached only after Any() confirms the list is not empty.
                missingFeautures = required.Except(installed).ToList();
            });
            if (missingFeautures.Any())
            {
				this.FooterSet("Installazione componenti mancanti...");
				this.ErrorSet("Componenti mancanti: " + missingFeautures.Aggregate((a, b) => (a + ", " + b)) );
				// A nonzero result from InstallMissingOsFeature marks the indicator failed with
				// its error text and stops the checks; on success the missing-components error is
				// cleared.
				if (!await Task.Run(() =>
				{
					string error;
					if (OsFeatures.InstallMissingOsFeature(missingFeautures, out error) == 0)
					{
						return true;
					}
					else
					{
						setError(this.checkIISComponents, error);
						return false;
					}
				})) return;

				this.ErrorClear();
			}
			setOk(this.checkIISComponents, null);


			setRunning(this.checkIISService, "Verifica che il servizio IIS sia attivo...");
			ServiceController svc = new ServiceController("W3SVC");
			var st = svc.Status;
			// W3SVC is the IIS web service. It is started only when it is neither running nor
			// starting, with a wait of at most 10 seconds for Running.
			if(st.IsNotIn(ServiceControllerStatus.Running, ServiceControllerStatus.StartPending))
			{
				await Task.Run(() =>
				{
					try
					{
						svc.Start();
						svc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(10.0));
					}
					catch (SystemException)
					{
						// Start fails with InvalidOperationException, the wait with the service
						// TimeoutException; either way the status read below reports it.
					}
				});
			}
			// The status is read again after the start attempt, and StartPending is accepted as
			// active just like Running.
			st = svc.Status;
			if (st.IsNotIn(ServiceControllerStatus.Running, ServiceControllerStatus.StartPending))
			{
				setError(this.checkIISService, "Il servizio IIS non è attivo (" + st.ToString() + ")");
				return;
			}
			setOk(this.checkIISService, null);


			await Task.Run(() =>
			{
				setRunning(this.checkOthers, "Attivazione IIS Server Manager...");
				this.Wizard.InitialChecksInit1();

				setRunning(this.checkOthers, "Ricerca installazioni di Dranotra Server...");
				this.Wizard.InitialChecksInit2();

				setRunning(this.checkOthers, "Ricerca installazioni WApp...");
				this.Wizard.InitialChecksInit3();

				setOk(this.checkOthers, null);

            });
			this.btnNext.Enabled = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.checkOthers = new DravaNia.Wizard.SubStepIndicator();
            this.checkIISService = new DravaNia.Wizard.SubStepIndicator();
            this.checkIISComponents = new DravaNia.Wizard.SubStepIndicator();
            this.checkInstallationFiles = new DravaNia.Wizard.SubStepIndicator();
            this.checkOsVersion = new DravaNia.Wizard.SubStepIndicator();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.TabIndex = 5;
            // 
            // lblHeader
            // 
            this.lblHeader.Size = new System.Drawing.Size(228, 25);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Installazione di DranotraWeb";
            // 
            // checkOthers
            // 
            this.checkOthers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkOthers.BackColor = System.Drawing.SystemColors.Window;
            this.checkOthers.Caption = "Ricerca installazioni sul pc locale";
            this.checkOthers.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkOthers.Location = new System.Drawing.Point(10, 223);
            this.checkOthers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkOthers.Name = "checkOthers";
            this.checkOthers.Size = new System.Drawing.Size(446, 16);
            this.checkOthers.Status = DravaNia.Wizard.SubStepStatus.NotYetChecked;
            this.checkOthers.TabIndex = 78;
            // 
            // checkIISService
            // 
            this.checkIISService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIISService.BackColor = System.Drawing.SystemColors.Window;
            this.checkIISService.Caption = "Servizio IIS (Internet Information Server)";
            this.checkIISService.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkIISService.Location = new System.Drawing.Point(10, 199);
            this.checkIISService.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkIISService.Name = "checkIISService";
            this.checkIISService.Size = new System.Drawing.Size(446, 16);
            this.checkIISService.Status = DravaNia.Wizard.SubStepStatus.NotYetChecked;
            this.checkIISService.TabIndex = 77;
            // 
            // checkIISComponents
            // 
            this.checkIISComponents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIISComponents.BackColor = System.Drawing.SystemColors.Window;
            this.checkIISComponents.Caption = "IIS (Internet Information Server) e sue componenti";
            this.checkIISComponents.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkIISComponents.Location = new System.Drawing.Point(10, 175);
            this.checkIISComponents.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkIISComponents.Name = "checkIISComponents";
            this.checkIISComponents.Size = new System.Drawing.Size(446, 20);
            this.checkIISComponents.Status = DravaNia.Wizard.SubStepStatus.NotYetChecked;
            this.checkIISComponents.TabIndex = 76;
            // 
            // checkInstallationFiles
            // 
            this.checkInstallationFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkInstallationFiles.BackColor = System.Drawing.SystemColors.Window;
            this.checkInstallationFiles.Caption = "Files di installazione";
            this.checkInstallationFiles.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkInstallationFiles.Location = new System.Drawing.Point(10, 150);
            this.checkInstallationFiles.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkInstallationFiles.Name = "checkInstallationFiles";
            this.checkInstallationFiles.Size = new System.Drawing.Size(446, 20);
            this.checkInstallationFiles.Status = DravaNia.Wizard.SubStepStatus.NotYetChecked;
            this.checkInstallationFiles.TabIndex = 75;
            // 
            // checkOsVersion
            // 
            this.checkOsVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkOsVersion.BackColor = System.Drawing.SystemColors.Window;
            this.checkOsVersion.Caption = "Versione Sistema Operativo";
            this.checkOsVersion.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkOsVersion.Location = new System.Drawing.Point(10, 130);
            this.checkOsVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkOsVersion.Name = "checkOsVersion";
            this.checkOsVersion.Size = new System.Drawing.Size(446, 20);
            this.checkOsVersion.Status = DravaNia.Wizard.SubStepStatus.NotYetChecked;
            this.checkOsVersion.TabIndex = 74;
            this.toolTip.SetToolTip(this.checkOsVersion, "prova tooltip");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 17);
            this.label1.TabIndex = 73;
            this.label1.Text = "Verifica prerequisiti";
            // 
            // InitialChecks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkOthers);
            this.Controls.Add(this.checkIISService);
            this.Controls.Add(this.checkIISComponents);
            this.Controls.Add(this.checkInstallationFiles);
            this.Controls.Add(this.checkOsVersion);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Header = "Installazione di DranotraWeb";
            this.IsFirstStep = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "InitialChecks";
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnPrev, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.checkOsVersion, 0);
            this.Controls.SetChildIndex(this.checkInstallationFiles, 0);
            this.Controls.SetChildIndex(this.checkIISComponents, 0);
            this.Controls.SetChildIndex(this.checkIISService, 0);
            this.Controls.SetChildIndex(this.checkOthers, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}

/*
 * Wizard step that asks whether to install, upgrade or remove, using three radio buttons. On
 * activation it preselects a choice based on the web apps the wizard has already found. On moving
 * forward it stores the chosen operation on the wizard, appends its name to the window title and
 * picks the next step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tornenix.Extensions;

namespace DravaNia.Wizard
{
	public class ChooseActionToDo : StepBase
	{

		private IContainer components;

		private Panel panel1;

		private RadioButton optRemove;

		private RadioButton optUpgrade;

		private RadioButton optInstall;

		private Label label1;

		private Panel panel2;

		private Label label3;

		private Label label2;

		public ChooseActionToDo(MainWizard wizard) : base(wizard)
		{
			this.InitializeComponent();
		}

		public override void OnForwardActivated()
		{
			base.OnForwardActivated();
            // Upgrade is preselected when any found app has either WApp type; with none, install
            // is the only enabled option, since there is nothing to upgrade or remove.
            if (Wizard.AllWebApps.Any(a => (a.AppType.IsIn(AppTypeEnum.WApp, AppTypeEnum.WAppOld))))
			{
				this.optUpgrade.Checked = true;
			}
            else
			{
				this.optInstall.Checked = true;
				this.optInstall.Enabled = true;
				this.optUpgrade.Enabled = false;
				this.optRemove.Enabled = false;
			}
		}

		protected override bool OnForwardActivating()
		{
			this.Wizard.Op = (this.optInstall.Checked ? OpEnum.Create : (this.optUpgrade.Checked ? OpEnum.Update : OpEnum.Remove));
			this.Wizard.Text = this.Wizard.Text + (this.Wizard.OpCreate ? " - Installazione" : (this.Wizard.OpUpdate ? " - Aggiornamento" : " - Rimozione"));
			// Create goes to StepChooseIxterenLocalOrRemote, while update and remove both go to
			// StepChooseWebApp.
			this.Wizard.SetNextStep(this, (this.Wizard.OpCreate ? this.Wizard.StepChooseIxterenLocalOrRemote : this.Wizard.StepChooseWebApp));
			return true;
		}

		private void label2_Click(object sender, EventArgs e)
		{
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
			this.panel1 = new Panel();
			this.optRemove = new RadioButton();
			this.optUpgrade = new RadioButton();
			this.optInstall = new RadioButton();
			this.label1 = new Label();
			this.panel2 = new Panel();
			this.label2 = new Label();
			this.label3 = new Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.btnPrev.TabIndex = 2;
			this.btnNext.TabIndex = 3;
			this.lblHeader.Size = new Size(168, 25);
			this.lblHeader.Text = "Tipo di operazione";
			this.panel1.Controls.Add(this.optRemove);
			this.panel1.Controls.Add(this.optUpgrade);
			this.panel1.Controls.Add(this.optInstall);
			this.panel1.Location = new Point(10, 130);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(187, 93);
			this.panel1.TabIndex = 1;
			this.optRemove.AutoSize = true;
			this.optRemove.Location = new Point(10, 60);
			this.optRemove.Name = "optRemove";
			this.optRemove.Size = new Size(87, 21);
			this.optRemove.TabIndex = 2;
			this.optRemove.TabStop = true;
			this.optRemove.Text = "Rimozione";
			this.optRemove.UseVisualStyleBackColor = true;
			this.optUpgrade.AutoSize = true;
			this.optUpgrade.Location = new Point(10, 30);
			this.optUpgrade.Name = "optUpgrade";
			this.optUpgrade.Size = new Size(117, 21);
			this.optUpgrade.TabIndex = 1;
			this.optUpgrade.TabStop = true;
			this.optUpgrade.Text = "Aggiornamento";
			this.optUpgrade.UseVisualStyleBackColor = true;
			this.optInstall.AutoSize = true;
			this.optInstall.Location = new Point(10, 0);
			this.optInstall.Name = "optInstall";
			this.optInstall.Size = new Size(139, 21);
			this.optInstall.TabIndex = 0;
			this.optInstall.TabStop = true;
			this.optInstall.Text = "Nuova Installazione";
			this.optInstall.UseVisualStyleBackColor = true;
			this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Segoe UI", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.label1.ForeColor = Color.FromArgb(0, 64, 0);
			this.label1.Location = new Point(10, 100);
			this.label1.Name = "label1";
			this.label1.Size = new Size(187, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Scegliere il tipo di operazione ";
			this.panel2.BackColor = Color.WhiteSmoke;
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Location = new Point(215, 130);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(277, 72);
			this.panel2.TabIndex = 67;
			this.label2.Font = new Font("Segoe UI", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.label2.ForeColor = Color.FromArgb(0, 84, 0);
			this.label2.Location = new Point(34, 10);
			this.label2.Name = "label2";
			this.label2.Size = new Size(241, 60);
			this.label2.TabIndex = 67;
			this.label2.Text = "Per utilizzare DranotraWeb su più ditte si devono installare più istanze, una per ogni ditta che si vuole rendere disponibile.";
			this.label2.Click += new EventHandler(this.label2_Click);
			this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Segoe UI", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.label3.ForeColor = Color.FromArgb(0, 84, 0);
			this.label3.Location = new Point(4, 10);
			this.label3.Name = "label3";
			this.label3.Size = new Size(34, 17);
			this.label3.TabIndex = 68;
			this.label3.Text = "N.B.:";
			base.AutoScaleDimensions = new SizeF(7f, 17f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.panel1);
			base.Header = "Tipo di operazione";
			base.Margin = new Padding(3, 5, 3, 5);
			base.Name = "ChooseActionToDo";
			base.Controls.SetChildIndex(this.btnNext, 0);
			base.Controls.SetChildIndex(this.btnPrev, 0);
			base.Controls.SetChildIndex(this.panel1, 0);
			base.Controls.SetChildIndex(this.label1, 0);
			base.Controls.SetChildIndex(this.panel2, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

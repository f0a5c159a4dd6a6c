/*
 * Upgrade variant of the install/upgrade step. It only changes the header text to the upgrade
 * title. Name derivation for an existing app, validation and the wizard work are all inherited
 * from DoActionInsUpgBase.
 */
#nullable enable

using System.ComponentModel;

namespace DravaNia.Wizard
{
    public partial class DoActionUpgrade : DoActionInsUpgBase
    {
        public DoActionUpgrade(MainWizard wizard) : base(wizard)
        {
            InitializeComponent();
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
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Size = new System.Drawing.Size(193, 20);
            this.lblHeader.Text = "Aggiornamento DranotraWeb";
            // 
            // DoActionUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Header = "Aggiornamento DranotraWeb";
            this.Name = "DoActionUpgrade";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

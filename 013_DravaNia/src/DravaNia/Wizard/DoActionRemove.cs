#nullable enable

using System.ComponentModel;

namespace DravaNia.Wizard
{
    public partial class DoActionRemove : DoActionBase
    {
        /// <summary>
        /// Removal step: DoActionBase's work, which for a removal takes the chosen app out of IIS
        /// and deletes its folder.
        /// </summary>
        public DoActionRemove(MainWizard wizard) : base(wizard)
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
            // btnNext
            // 
            this.btnNext.Text = "Rimuovi";
            // 
            // lblHeader
            // 
            this.lblHeader.Text = "Rimozione DranotraWeb";
            // 
            // DoActionRemove
            // 
            this.Header = "Rimozione DranotraWeb";
            this.Name = "DoActionRemove";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

#nullable enable

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravaNia.Wizard
{
    /// <summary>
    /// One line of a check list: a mark for its status, the caption and what the check found.
    /// Its methods may be called from worker threads.
    /// </summary>
    public partial class SubStepIndicator : UserControl
    {
        public SubStepIndicator()
        {
            InitializeComponent();
        }

        public string Caption
        {
            get => lblCaption.Text;
            set => lblCaption.Text = value;
        }

        private SubStepStatus status;

        public SubStepStatus Status
        {
            get => status;
            set
            {
                status = value;
                // Any status besides Running, CheckedOK and CheckedKO shows the grey "○", as the
                // designer sets at start.
                lblMark.Text = value == SubStepStatus.Running ? "►" : value == SubStepStatus.CheckedOK ? "✔" : value == SubStepStatus.CheckedKO ? "✘" : "○";
                lblMark.ForeColor = value == SubStepStatus.Running ? Color.RoyalBlue : value == SubStepStatus.CheckedOK ? Color.Green : value == SubStepStatus.CheckedKO ? Color.FromArgb(192, 0, 0) : Color.Gray;
            }
        }

        /// <summary>
        /// Running clears the previous result text.
        /// </summary>
        public void SetRunning() => set(SubStepStatus.Running, string.Empty);

        public void setOk(string? text) => set(SubStepStatus.CheckedOK, text);

        public void setKo(string? text) => set(SubStepStatus.CheckedKO, text);

        private void set(SubStepStatus newStatus, string? text)
        {
            // Invoke blocks the calling worker until the UI thread has applied the status.
            if (InvokeRequired)
            {
                Invoke(new Action<SubStepStatus, string?>(set), newStatus, text);
                return;
            }
            Status = newStatus;
            // Only the first line fits beside the caption; the step's error line shows it whole.
            lblResult.Text = (text ?? string.Empty).Split('\r', '\n')[0];
            // Placed again on every call, 4 pixels right of the auto-sized caption, so a changed
            // caption moves the result with it.
            lblResult.Left = lblCaption.Right + 4;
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
            this.lblMark = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.ForeColor = System.Drawing.Color.Gray;
            this.lblMark.Location = new System.Drawing.Point(0, 0);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(20, 16);
            this.lblMark.TabIndex = 0;
            this.lblMark.Text = "○";
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(22, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.TabIndex = 1;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.ForeColor = System.Drawing.Color.DimGray;
            this.lblResult.Location = new System.Drawing.Point(200, 0);
            this.lblResult.Name = "lblResult";
            this.lblResult.TabIndex = 2;
            // 
            // SubStepIndicator
            // 
            this.Controls.Add(this.lblMark);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.lblResult);
            this.Name = "SubStepIndicator";
            this.Size = new System.Drawing.Size(446, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblMark = null!;
        private System.Windows.Forms.Label lblCaption = null!;
        private System.Windows.Forms.Label lblResult = null!;

        #endregion
    }
}

#nullable enable

using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

using Tornenix.Extensions;

namespace DravaNia.Wizard
{
    /// <summary>
    /// A wizard page: header, Back and Next, a footer for what is running and a red line for
    /// errors. Next asks OnForwardActivating and then moves to the step set through
    /// Wizard.SetNextStep; on the last step it runs DoAction instead.
    /// </summary>
    public partial class StepBase : UserControl
    {
        protected StepBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor wires the buttons; the parameterless one builds the controls
        /// alone.
        /// </summary>
        protected StepBase(MainWizard wizard) : this()
        {
            Wizard = wizard;

            btnNext.Click += async (s, e) => await btnNextClick();
            btnPrev.Click += (s, e) => Wizard.GoBack();
        }

        public MainWizard Wizard { get; } = null!;

        public string Header { get; set; } = string.Empty;

        public bool IsFirstStep { get; set; }

        public bool IsLastStep { get; set; }

        /// <summary>
        /// Set after a successful DoAction; from then on Next reads "Fine" and closes the wizard.
        /// </summary>
        private bool done;

        private async Task btnNextClick()
        {
            if (done)
            {
                Wizard.Close();
                return;
            }

            // Steps other than the last only move on, and OnForwardActivating returning false
            // keeps the wizard here.
            if (!IsLastStep)
            {
                if (OnForwardActivating())
                {
                    Wizard.GoForward(this);
                }
                return;
            }

            // Both buttons are off while DoAction runs, so it can't start twice or be left. A
            // failure turns both back on; success turns on only Next.
            btnNext.Enabled = false;
            btnPrev.Enabled = false;
            ErrorClear();
            if (await DoAction())
            {
                OnActionSuccess();
            }
            else
            {
                OnActionFailed();
            }
        }

        /// <summary>
        /// false keeps the wizard on this step.
        /// </summary>
        protected virtual bool OnForwardActivating() => true;

        /// <summary>
        /// Called on every forward arrival, never on Back. It turns Next on, so steps that need a
        /// choice turn it off after calling this.
        /// </summary>
        public virtual void OnForwardActivated()
        {
            lblHeader.Text = Header;
            btnPrev.Enabled = !IsFirstStep;
            btnNext.Enabled = true;
            ErrorClear();
            FooterClear();
        }

        protected virtual Task<bool> DoAction() => Task.FromResult(true);

        protected virtual void OnActionSuccess()
        {
            done = true;
            btnNext.Text = "Fine";
            btnNext.Enabled = true;
            FooterSet("Operazione completata.");
        }

        protected virtual void OnActionFailed()
        {
            btnNext.Enabled = true;
            btnPrev.Enabled = true;
        }

        // The setters may be called from worker threads: they hand over to the UI thread.
        private void setText(Label label, string text)
        {
            // Invoke waits until the UI thread has set the text.
            if (InvokeRequired)
            {
                Invoke(new Action<Label, string>(setText), label, text);
                return;
            }
            label.Text = text;
        }

        protected void FooterSet(string text) => setText(lblFooter, text);

        protected void FooterClear() => setText(lblFooter, string.Empty);

        protected void ErrorSet(string text) => setText(lblError, text);

        protected void ErrorClear() => setText(lblError, string.Empty);

        protected void ErrorAppend(string text)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(ErrorAppend), text);
                return;
            }
            // Errors pile up one per line; an empty label takes the text without a leading
            // newline.
            lblError.Text = lblError.Text.IsNullOrEmpty() ? text : lblError.Text + Environment.NewLine + text;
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
            this.components = new System.ComponentModel.Container();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.lblError = new System.Windows.Forms.Label();
            this.lblFooter = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblHeader.Location = new System.Drawing.Point(10, 15);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(100, 20);
            this.lblHeader.TabIndex = 90;
            // 
            // lblError
            // 
            this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblError.Location = new System.Drawing.Point(10, 290);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(480, 36);
            this.lblError.TabIndex = 91;
            // 
            // lblFooter
            // 
            this.lblFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFooter.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblFooter.ForeColor = System.Drawing.Color.DimGray;
            this.lblFooter.Location = new System.Drawing.Point(10, 334);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Size = new System.Drawing.Size(312, 28);
            this.lblFooter.TabIndex = 92;
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrev.Location = new System.Drawing.Point(330, 332);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(78, 28);
            this.btnPrev.TabIndex = 93;
            this.btnPrev.Text = "< Indietro";
            this.btnPrev.UseVisualStyleBackColor = true;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(413, 332);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(78, 28);
            this.btnNext.TabIndex = 94;
            this.btnNext.Text = "Avanti >";
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // StepBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.lblFooter);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "StepBase";
            this.Size = new System.Drawing.Size(500, 370);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected System.Windows.Forms.Label lblHeader = null!;
        protected System.Windows.Forms.Button btnPrev = null!;
        protected System.Windows.Forms.Button btnNext = null!;
        protected System.Windows.Forms.ToolTip toolTip = null!;
        private System.Windows.Forms.Label lblError = null!;
        private System.Windows.Forms.Label lblFooter = null!;

        #endregion
    }
}

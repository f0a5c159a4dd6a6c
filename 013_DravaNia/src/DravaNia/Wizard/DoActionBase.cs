/*
 * Final wizard step that runs Wizard.DoWizardWork. It passes three callbacks: logInfo for text,
 * showProgress for the bar, and ErrorAppend for errors. The work may call back from a worker
 * thread, so the log and bar methods marshal to the UI thread with Invoke.
 */
#nullable enable

using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;
using Tornenix.Extensions;

namespace DravaNia.Wizard
{
    public partial class DoActionBase : StepBase
    {
        protected DoActionBase() : base()
        {
            InitializeComponent();
        }

        protected DoActionBase(MainWizard wizard) : base(wizard)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scales value onto a 200-unit bar. For example, 3 of 8 gives floor(3/8*200) = 75, and
        /// value equal to maxValue gives exactly 200. The bar then steps one unit at a time from
        /// its current value up to the target. A target below the current value draws nothing, so
        /// the bar never moves back.
        /// </summary>
        protected void showProgress(int value, int maxValue)
        {
            const int maxWith = 200;

            if (maxValue == 0)
            {
                // A maxValue of 0 hides the bar and also avoids dividing by zero.
                drawProgress(0, 0);
                return;
            }

            value = value == maxValue ? maxWith : (int)Math.Floor(((double)value / maxValue) * maxWith);
            if (value != progBar.Value)
            {
                for (int i = progBar.Value + 1; i <= value; i++)
                {
                    drawProgress(i, maxWith);
                }
            }
        }

        private void drawProgress(int value, int maxValue)
        {
            if (this.InvokeRequired)
            {
                // From a worker thread, the call is marshalled to the UI, pending messages are
                // processed, and the thread sleeps 1 ms per step. On the final step (value equal
                // to max) it sleeps 1000 ms.
                this.Invoke(new Action<int, int>(drawProgress), new object[] { value, maxValue });
                Application.DoEvents();
                System.Threading.Thread.Sleep(value == maxValue ? 1000 : 1);
                return;
            }

            // The bar is visible only when it has a positive maximum.
            var visible = maxValue > 0;
            progBar.Visible = visible;
            progBar.Maximum = maxValue;
            progBar.Value = value;
        }

        protected override async Task<bool> DoAction()
        {
            return await this.Wizard.DoWizardWork(logInfo, showProgress, ErrorAppend);
        }

        /// <summary>
        /// Replace shows only text. AppendNewLine adds a line break before text. Any other mode
        /// appends text directly to the current log.
        /// </summary>
        protected void logInfo(string? text = null, LogMode logMode = LogMode.AppendNewLine)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string?, LogMode>(logInfo), new object?[] { text, logMode } );
            }
            else
            {
                string? txt = logMode == LogMode.Replace ? text : txtLog.Text +
                    (logMode == LogMode.AppendNewLine ? Environment.NewLine : string.Empty) + text;
                txtLog.Text = txt;
                // The box is hidden while the log is empty. The caret moves to the end so the
                // latest line scrolls into view, and a vertical scrollbar appears only after 6
                // lines.
                txtLog.Visible = !txt.IsNullOrEmpty();
                txtLog.SelectionStart = txtLog.TextLength;
                txtLog.ScrollBars = txtLog.LineCount > 6 ? ScrollBars.Vertical : ScrollBars.None;
                txtLog.ScrollToCaret();
            }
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
            this.txtLog = new DravaNia.Wizard.TextBoxEx();
            this.progBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // btnPrev
            // 
            this.btnPrev.TabIndex = 3;
            // 
            // btnNext
            // 
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "Installa";
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblHeader.Size = new System.Drawing.Size(159, 20);
            this.lblHeader.Text = "Ins/Upd/Del Web App";
            // 
            // txtLog
            // 
            this.txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLog.BackColor = System.Drawing.SystemColors.Window;
            this.txtLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLog.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtLog.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.txtLog.Location = new System.Drawing.Point(13, 194);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(390, 84);
            this.txtLog.TabIndex = 2;
            this.txtLog.Visible = false;
            // 
            // progBar
            // 
            this.progBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progBar.Location = new System.Drawing.Point(13, 282);
            this.progBar.Name = "progBar";
            this.progBar.Size = new System.Drawing.Size(373, 3);
            this.progBar.TabIndex = 76;
            this.progBar.Value = 10;
            this.progBar.Visible = false;
            // 
            // DoActionBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progBar);
            this.Controls.Add(this.txtLog);
            this.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Header = "Ins/Upd/Del Web App";
            this.IsLastStep = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "DoActionBase";
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnPrev, 0);
            this.Controls.SetChildIndex(this.txtLog, 0);
            this.Controls.SetChildIndex(this.progBar, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TextBoxEx txtLog = null!;
        private System.Windows.Forms.ProgressBar progBar;

        #endregion
    }
}

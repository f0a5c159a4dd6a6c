namespace Tornenix.ERP.Web.Setup.Wizard
{
    partial class pnlVersion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblVersionLabel = new System.Windows.Forms.Label();
            this.flowPnl = new System.Windows.Forms.FlowLayoutPanel();
            this.flowPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(62, 0);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lblVersion.MinimumSize = new System.Drawing.Size(0, 21);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(53, 21);
            this.lblVersion.TabIndex = 75;
            this.lblVersion.Text = "3/2015";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblVersionLabel
            // 
            this.lblVersionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVersionLabel.AutoSize = true;
            this.lblVersionLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblVersionLabel.ForeColor = System.Drawing.Color.Gray;
            this.lblVersionLabel.Location = new System.Drawing.Point(0, 0);
            this.lblVersionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.lblVersionLabel.Name = "lblVersionLabel";
            this.lblVersionLabel.Size = new System.Drawing.Size(62, 21);
            this.lblVersionLabel.TabIndex = 74;
            this.lblVersionLabel.Text = "Versione";
            this.lblVersionLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flowPnl
            // 
            this.flowPnl.Controls.Add(this.lblVersionLabel);
            this.flowPnl.Controls.Add(this.lblVersion);
            this.flowPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPnl.Location = new System.Drawing.Point(3, 1);
            this.flowPnl.Margin = new System.Windows.Forms.Padding(0);
            this.flowPnl.Name = "flowPnl";
            this.flowPnl.Size = new System.Drawing.Size(393, 32);
            this.flowPnl.TabIndex = 78;
            this.flowPnl.WrapContents = false;
            // 
            // pnlVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.flowPnl);
            this.Name = "pnlVersion";
            this.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.Size = new System.Drawing.Size(399, 33);
            this.flowPnl.ResumeLayout(false);
            this.flowPnl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblVersion;
        public System.Windows.Forms.Label lblVersionLabel;
        private System.Windows.Forms.FlowLayoutPanel flowPnl;
    }
}

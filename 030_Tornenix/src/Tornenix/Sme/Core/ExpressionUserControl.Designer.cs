using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Tornenix.Sme.Core
{
    partial class ExpressionUserControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.editorCodeLink = new System.Windows.Forms.LinkLabel();
            this.radioButtonTrue = new System.Windows.Forms.RadioButton();
            this.radioButtonFalse = new System.Windows.Forms.RadioButton();
            this.textBoxConstant = new System.Windows.Forms.TextBox();
            this.radioButtonConstant = new System.Windows.Forms.RadioButton();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelButton = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panelRadioButtons = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonExpression = new System.Windows.Forms.RadioButton();
            this.checkBoxInitializer = new System.Windows.Forms.CheckBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelButton.SuspendLayout();
            this.panelRadioButtons.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // editorCodeLink
            // 
            this.editorCodeLink.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.editorCodeLink.AutoSize = true;
            this.editorCodeLink.Location = new System.Drawing.Point(3, 15);
            this.editorCodeLink.Name = "editorCodeLink";
            this.editorCodeLink.Size = new System.Drawing.Size(34, 13);
            this.editorCodeLink.TabIndex = 2;
            this.editorCodeLink.TabStop = true;
            this.editorCodeLink.Text = "Zoom";
            this.editorCodeLink.Visible = false;
            this.editorCodeLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.editorCodeLink_LinkClicked);
            // 
            // radioButtonTrue
            // 
            this.radioButtonTrue.AutoSize = true;
            this.radioButtonTrue.Dock = DockStyle.Fill;
            this.radioButtonTrue.Location = new System.Drawing.Point(3, 3);
            this.radioButtonTrue.Name = "radioButtonTrue";
            this.radioButtonTrue.Size = new System.Drawing.Size(94, 19);
            this.radioButtonTrue.TabIndex = 3;
            this.radioButtonTrue.TabStop = true;
            this.radioButtonTrue.Text = "True";
            this.radioButtonTrue.UseVisualStyleBackColor = true;
            // 
            // radioButtonFalse
            // 
            this.radioButtonFalse.AutoSize = true;
            this.radioButtonFalse.Dock = DockStyle.Fill;
            this.radioButtonFalse.Location = new System.Drawing.Point(3, 28);
            this.radioButtonFalse.Name = "radioButtonFalse";
            this.radioButtonFalse.Size = new System.Drawing.Size(94, 19);
            this.radioButtonFalse.TabIndex = 4;
            this.radioButtonFalse.TabStop = true;
            this.radioButtonFalse.Text = "False";
            this.radioButtonFalse.UseVisualStyleBackColor = true;
            // 
            // textBoxConstant
            // 
            this.textBoxConstant.Dock = DockStyle.Fill;
            this.textBoxConstant.Enabled = false;
            this.textBoxConstant.Location = new System.Drawing.Point(103, 53);
            this.textBoxConstant.Name = "textBoxConstant";
            this.textBoxConstant.Size = new System.Drawing.Size(158, 20);
            this.textBoxConstant.TabIndex = 1;
            this.textBoxConstant.WordWrap = false;
            // 
            // radioButtonConstant
            // 
            this.radioButtonConstant.AutoSize = true;
            this.radioButtonConstant.Dock = DockStyle.Fill;
            this.radioButtonConstant.Location = new System.Drawing.Point(3, 53);
            this.radioButtonConstant.Name = "radioButtonConstant";
            this.radioButtonConstant.Size = new System.Drawing.Size(94, 19);
            this.radioButtonConstant.TabIndex = 0;
            this.radioButtonConstant.TabStop = true;
            this.radioButtonConstant.Text = "Constant";
            this.radioButtonConstant.UseVisualStyleBackColor = true;
            this.radioButtonConstant.CheckedChanged += new System.EventHandler(this.radioButtonConstant_CheckedChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.None;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(85, 15);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Annulla";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Controls.Add(this.buttonCancel);
            this.panelButton.Dock = DockStyle.Right;
            this.panelButton.Location = new System.Drawing.Point(100, 0);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(164, 53);
            this.panelButton.TabIndex = 8;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.None;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(4, 15);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelRadioButtons
            // 
            this.panelRadioButtons.ColumnCount = 2;
            this.panelRadioButtons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.panelRadioButtons.ColumnStyles.Add(new ColumnStyle());
            this.panelRadioButtons.Controls.Add(this.radioButtonConstant, 0, 2);
            this.panelRadioButtons.Controls.Add(this.radioButtonTrue, 0, 0);
            this.panelRadioButtons.Controls.Add(this.radioButtonFalse, 0, 1);
            this.panelRadioButtons.Controls.Add(this.radioButtonExpression, 0, 3);
            this.panelRadioButtons.Controls.Add(this.textBoxConstant, 1, 2);
            this.panelRadioButtons.Controls.Add(this.checkBoxInitializer, 1, 3);
            this.panelRadioButtons.Dock = DockStyle.Fill;
            this.panelRadioButtons.Location = new System.Drawing.Point(3, 3);
            this.panelRadioButtons.Name = "panelRadioButtons";
            this.panelRadioButtons.Padding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.panelRadioButtons.RowCount = 5;
            this.panelRadioButtons.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panelRadioButtons.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panelRadioButtons.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panelRadioButtons.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panelRadioButtons.RowStyles.Add(new RowStyle());
            this.panelRadioButtons.Size = new System.Drawing.Size(264, 232);
            this.panelRadioButtons.TabIndex = 2;
            // 
            // radioButtonExpression
            // 
            this.radioButtonExpression.AutoSize = true;
            this.radioButtonExpression.Dock = DockStyle.Fill;
            this.radioButtonExpression.Location = new System.Drawing.Point(3, 78);
            this.radioButtonExpression.Name = "radioButtonExpression";
            this.radioButtonExpression.Size = new System.Drawing.Size(94, 19);
            this.radioButtonExpression.TabIndex = 0;
            this.radioButtonExpression.TabStop = true;
            this.radioButtonExpression.Text = "Expression";
            this.radioButtonExpression.UseVisualStyleBackColor = true;
            this.radioButtonExpression.CheckedChanged += new System.EventHandler(this.radioButtonExpression_CheckedChanged);
            // 
            // checkBoxInitializer
            // 
            this.checkBoxInitializer.AutoSize = true;
            this.checkBoxInitializer.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.checkBoxInitializer.Dock = DockStyle.Left;
            this.checkBoxInitializer.Enabled = false;
            this.checkBoxInitializer.Location = new System.Drawing.Point(103, 78);
            this.checkBoxInitializer.Name = "checkBoxInitializer";
            this.checkBoxInitializer.Size = new System.Drawing.Size(66, 19);
            this.checkBoxInitializer.TabIndex = 5;
            this.checkBoxInitializer.Text = "Initializer";
            this.checkBoxInitializer.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.checkBoxInitializer.UseVisualStyleBackColor = true;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelButton);
            this.panelBottom.Controls.Add(this.editorCodeLink);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(3, 182);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(264, 53);
            this.panelBottom.TabIndex = 9;
            // 
            // ExpressionUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelRadioButtons);
            this.Name = "ExpressionUserControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(270, 238);
            this.Load += new System.EventHandler(this.ExpressionUserControl_Load);
            this.panelButton.ResumeLayout(false);
            this.panelRadioButtons.ResumeLayout(false);
            this.panelRadioButtons.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private LinkLabel editorCodeLink;

        private RadioButton radioButtonTrue;

        private RadioButton radioButtonFalse;

        private TextBox textBoxConstant;

        private RadioButton radioButtonConstant;

        private RadioButton radioButtonExpression;

        private Button buttonCancel;

        private Panel panelButton;

        private Button buttonOK;

        private TableLayoutPanel panelRadioButtons;

        private Panel panelBottom;
        private CheckBox checkBoxInitializer;
    }
}

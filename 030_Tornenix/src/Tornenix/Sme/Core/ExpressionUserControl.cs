/*
 * Provides a drop-down editor that sets a property value either as a plain constant or as a code
 * expression, and encodes that choice in a single string. When the control loads it parses the
 * incoming PropertyValue: text wrapped in braces selects expression mode, with a leading "{=" also
 * ticking the initializer box, and anything else goes into the constant text box. OK, or OK in the
 * zoomed code dialog, writes the encoded string back to PropertyValue, marks the control as
 * selected and closes the drop-down through the stored editor service. Cancel clears the selected
 * flag instead. PropertyValue has to be set before Load runs, and the outcome is then read from
 * PropertyValue and IsSelected.
 */
using Storm.TextEditor.Languages;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Tornenix.Sme.Core
{
    public partial class ExpressionUserControl : UserControl
    {
        /// <summary>
        /// language must not be null, because Language.Equals is called on it further down. It
        /// decides the highlighting, the completion provider and the suffix on the Expression
        /// label.
        /// </summary>
        public ExpressionUserControl(System.Windows.Forms.Design.IWindowsFormsEditorService editorService, string language)
        {
            InitializeComponent();

            SuspendLayout();

            #region Inizializzazione textEditor

            // The code editor is built here rather than in InitializeComponent and is added to row
            // index 4 of the table, below the Expression row.
            textEditor = new Storm.TextEditor.TextEditor();
            
            // Spanning both columns lets the editor use the full width of the table, not just the
            // 100-pixel first column.
            panelRadioButtons.SetColumnSpan(textEditor, 2);

            // The editor starts disabled. radioButtonExpression_CheckedChanged enables it only
            // while expression mode is chosen.
            textEditor.Enabled = false;
            textEditor.ActiveView = global::Storm.TextEditor.Editor.ActiveView.BottomRight;

            textEditor.AutomaticLanguageDetection = false;

            textEditor.BracketBackColor = Color.FromArgb((int)(((byte)(219))), (int)(((byte)(224))), (int)(((byte)(204))));
            textEditor.BracketBold = false;
            textEditor.BracketBorderColor = Color.Transparent;
            textEditor.BracketItalic = false;
            textEditor.BracketStrikethrough = false;
            textEditor.BracketUnderline = false;
            textEditor.BreakpointBackColor = Color.DarkRed;
            textEditor.BreakpointForeColor = Color.White;
            textEditor.CollapsedBackgroundColor = Color.FromArgb((int)(((byte)(226))), (int)(((byte)(226))), (int)(((byte)(226))));
            textEditor.CopyAsRTF = false;
 
            // The match is exact and case-sensitive. Only "JavaScript" and "CSharp" get code
            // highlighting, and every other string falls back to plain text.
            switch (language)
            {
                case ("JavaScript"):
                    textEditor.CurrentLanguage = Storm.TextEditor.Languages.XmlLanguage.JavaScript;
                    break;
                case ("CSharp"):
                    textEditor.CurrentLanguage = Storm.TextEditor.Languages.XmlLanguage.CSharp;
                    break;
                default:
                    textEditor.CurrentLanguage = Storm.TextEditor.Languages.XmlLanguage.Text;
                    break;
            }
            
            textEditor.Dock = DockStyle.Fill;
            textEditor.EOLMarkerColor = Color.ForestGreen;
            textEditor.ExpansionBackgroundColor = Color.FromArgb((int)(((byte)(235))), (int)(((byte)(238))), (int)(((byte)(244))));
            textEditor.ExpansionSymbolColor = Color.FromArgb((int)(((byte)(85))), (int)(((byte)(85))), (int)(((byte)(85))));
            textEditor.FileName = "";
            textEditor.FontName = "Consolas";
            textEditor.GutterMarginColor = Color.FromArgb((int)(((byte)(240))), (int)(((byte)(240))), (int)(((byte)(240))));
            textEditor.GutterMarginWidth = 15;
            textEditor.HighlightActiveLine = false;
            textEditor.HighlightedLineColor = Color.FromArgb((int)(((byte)(215))), (int)(((byte)(236))), (int)(((byte)(242))));
            textEditor.InactiveSelectionBackColor = Color.FromArgb((int)(((byte)(229))), (int)(((byte)(235))), (int)(((byte)(241))));
            textEditor.InactiveSelectionBorderColor = Color.Transparent;
            textEditor.KeepTabs = false;
            textEditor.LineNumberBackColor = System.Drawing.SystemColors.Window;
            textEditor.LineNumberBorderColor = Color.FromArgb((int)(((byte)(43))), (int)(((byte)(145))), (int)(((byte)(175))));
            textEditor.LineNumberForeColor = Color.FromArgb((int)(((byte)(43))), (int)(((byte)(145))), (int)(((byte)(175))));
            textEditor.Location = new System.Drawing.Point(3, 103);
            textEditor.LockCursorUpdate = false;
            textEditor.Name = "textEditor";
            textEditor.ParseOnPaste = false;
            textEditor.RowHoverBackColor = Color.FromArgb((int)(((byte)(246))), (int)(((byte)(247))), (int)(((byte)(250))));
            textEditor.RowPadding = 0;
            textEditor.Saved = false;
            textEditor.ScopeBackColor = Color.Transparent;
            textEditor.ScopeIndicatorColor = Color.Transparent;
            textEditor.SelectionBackColor = Color.FromArgb((int)(((byte)(173))), (int)(((byte)(214))), (int)(((byte)(255))));
            textEditor.SelectionBorderColor = Color.Transparent;
            textEditor.ShowEOLMarker = false;
            textEditor.ShowGutterMargin = true;
            textEditor.ShowLineNumbers = true;
            textEditor.ShowScopeIndicator = true;
            textEditor.ShowWhitespace = false;
            textEditor.Size = new System.Drawing.Size(242, 76);
            textEditor.SmoothScroll = false;
            textEditor.SplitView = false;
            textEditor.SplitViewHorizontalEdgeDistance = -4;
            textEditor.SplitViewVerticalEdgeDistance = -4;
            textEditor.TabGuideColor = Color.FromArgb((int)(((byte)(233))), (int)(((byte)(233))), (int)(((byte)(233))));
            textEditor.TabIndex = 2;
            textEditor.TabSpaces = 4;
            textEditor.UseDottedMarginBorder = false;
            textEditor.WhitespaceColor = System.Drawing.SystemColors.ControlDark;

            // There is no default branch here, so a language other than these two gets no
            // completion provider.
            switch (language)
            {
                case ("JavaScript"):
                    textEditor.CodeCompletionWindow.CompletionDataProvider = new Storm.TextEditor.JavaScriptCodeCompletion();
                    break;
                case ("CSharp"):
                    textEditor.CodeCompletionWindow.CompletionDataProvider = new Storm.TextEditor.CSharpCodeCompletion();
                    break;
            }

            panelRadioButtons.Controls.Add(this.textEditor, 0, 4);

            #endregion

            ResumeLayout(false);

            Language = language;

            // The label becomes, for example, "Expression C#" or "Expression JS". Other languages
            // leave it unchanged.
            if (Language.Equals("CSharp"))
            {
                radioButtonExpression.Text += " C#";
            }
            if (Language.Equals("JavaScript"))
            {
                radioButtonExpression.Text += " JS";
            }

            this.editorService = editorService;

            // The flag stays false until OK or the zoom dialog commits a value, so closing the
            // drop-down any other way reports nothing selected.
            selected = false;
        }

        private string Language { get; set; }

        private Storm.TextEditor.TextEditor textEditor;
        private System.Windows.Forms.Design.IWindowsFormsEditorService editorService;
        private bool selected;

        /// <summary>
        /// Get e set il nome in forma leggibile della proprietà
        /// </summary>
        public string PropertyDisplayName { get; set; }

        /// <summary>
        /// Get e set il valore della proprietà
        /// </summary>
        public string PropertyValue { get; set; }

        /// <summary>
        /// Get e set il nome della proprietà
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// Get se la proprietà è stata selezionata
        /// </summary>
        public bool IsSelected
        {
            get { return selected; }
        }

        #region Events Handler

        /// <summary>
        /// Opens the larger code dialog modally through the editor service, seeded with the inline
        /// editor text and the initializer flag. On OK the dialog's code, not the inline editor's,
        /// is encoded: code "x+1" with the initializer set becomes "{=x+1}". The inline editor text
        /// is not updated. Any other dialog result changes nothing and leaves the drop-down open.
        /// </summary>
        private void editorCodeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormCode formCode = new FormCode(Language);
            formCode.FunctionName = PropertyDisplayName;
            formCode.FunctionCode = textEditor.Text;
            formCode.Initializer = checkBoxInitializer.Checked;

            if (editorService.ShowDialog(formCode) == DialogResult.OK)
            {
                if (formCode.Initializer)
                    PropertyValue = "{=" + formCode.FunctionCode + "}";
                else
                    PropertyValue = "{" + formCode.FunctionCode + "}";

                selected = true;

                editorService.CloseDropDown();
            }
        }

        /// <summary>
        /// The constant box accepts input only while Constant is the chosen option.
        /// </summary>
        private void radioButtonConstant_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonConstant.Checked)
                textBoxConstant.Enabled = true;
            else
                textBoxConstant.Enabled = false;
            
        }

        /// <summary>
        /// The editor, the initializer box and the Zoom link are switched together, so none of them
        /// can be used outside expression mode.
        /// </summary>
        private void radioButtonExpression_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonExpression.Checked)
            {
                textEditor.Enabled = true;
                checkBoxInitializer.Enabled = true;
                editorCodeLink.Visible = true;
            }
            else
            {
                textEditor.Enabled = false;
                checkBoxInitializer.Enabled = false;
                editorCodeLink.Visible = false;
            }
        }

        /// <summary>
        /// True and False are hidden by making them invisible and setting their row heights to 0.
        /// This leaves only Constant and Expression on screen.
        /// </summary>
        private void ExpressionUserControl_Load(object sender, EventArgs e)
        {
            radioButtonTrue.Visible = false;
            panelRadioButtons.RowStyles[panelRadioButtons.GetRow(radioButtonTrue)].Height = 0;
            radioButtonFalse.Visible = false;
            panelRadioButtons.RowStyles[panelRadioButtons.GetRow(radioButtonFalse)].Height = 0;

            // Both ends must match, so "{a" or "a}" are treated as constants. Checking the radio
            // button fires its CheckedChanged handler, which enables the editor before its text is
            // set.
            if (PropertyValue != null && PropertyValue.StartsWith("{") && PropertyValue.EndsWith("}"))
            {
                radioButtonExpression.Checked = true;

                if (PropertyValue.StartsWith("{="))
                {
                    checkBoxInitializer.Checked = true;
                    // This strips "{=" and "}": for "{=a}" (length 4) it is Substring(2, 1),
                    // giving "a", and "{=}" gives an empty string.
                    textEditor.Text = PropertyValue.Substring(2, PropertyValue.Length - 3);
                }
                else
                {
                    // This strips one brace at each end: "{a}" (length 3) gives Substring(1, 1),
                    // which is "a".
                    textEditor.Text = PropertyValue.Substring(1, PropertyValue.Length - 2);
                }
            }
            else
            {
                // A null value or one without braces is shown as a constant. A null value leaves
                // the text box empty.
                radioButtonConstant.Checked = true;
                textBoxConstant.Text = PropertyValue;
            }
        }

        /// <summary>
        /// Only the first checked option is applied. The radio buttons share one table, so at most
        /// one is checked, and Load always checks one. If none were checked, nothing would be
        /// stored and the drop-down would stay open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (radioButtonTrue.Checked)
            {
                PropertyValue = Boolean.TrueString;
                selected = true;
                editorService.CloseDropDown();
            }
            else if (radioButtonFalse.Checked)
            {
                PropertyValue = Boolean.FalseString;
                selected = true;
                editorService.CloseDropDown();
            }
            else if (radioButtonConstant.Checked)
            {
                textBoxConstant.Focus();
                PropertyValue = textBoxConstant.Text;
                selected = true;
                editorService.CloseDropDown();
            }
            else if (radioButtonExpression.Checked)
            {
                // The encoding mirrors the parsing in Load: "{=" plus the code plus "}" when the
                // initializer is ticked, otherwise "{" plus the code plus "}". A stored value
                // therefore reopens in the same mode.
                if (checkBoxInitializer.Checked)
                    PropertyValue = "{=" + textEditor.Text + "}";
                else
                    PropertyValue = "{" + textEditor.Text + "}";
               
                selected = true;
                editorService.CloseDropDown();
            }
        }

        /// <summary>
        /// This resets selected even if an earlier OK had set it, so IsSelected is false after a
        /// cancel.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            selected = false;
            editorService.CloseDropDown();
        }

        #endregion
    }
}

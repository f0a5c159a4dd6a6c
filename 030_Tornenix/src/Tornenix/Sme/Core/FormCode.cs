/*
 * Shows a dialog for editing a function's code in a syntax-colored text editor. The constructor
 * first builds the designer controls: a name label at the top and a bottom-docked panel with OK
 * and Cancel buttons. It then creates the editor, configures it for the given language and docks
 * it into the remaining space. Callers set FunctionName and FunctionCode before showing the form
 * and read FunctionCode back afterwards. The DialogResult set on each button tells which one
 * closed a modal dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Storm.TextEditor;

namespace Tornenix.Sme.Core
{
    /// <summary>
    /// emulate a dialog with message, code widget, Ok and Cancel button
    /// C# and Javascript
    /// </summary>
    public class FormCode : Form
    {
        /// <summary>
        /// Built by hand in the constructor, outside the designer-generated InitializeComponent,
        /// and read or written from outside only through FunctionCode.
        /// </summary>
        private TextEditor textEditor;

        #region Valori pubblicati

        /// <summary>
        /// Reads and replaces the editor's entire text.
        /// </summary>
        public string FunctionCode
        {
            get { return textEditor.Text; }
            set
            {
                textEditor.Text = value;
            }
        }

        /// <summary>
        /// Shows the name in the top label, which resizes to fit the text because AutoSize is on.
        /// </summary>
        public string FunctionName
        {
            get { return functionName.Text; }
            set
            {
                functionName.Text = value;
            }
        }

        public bool Initializer { get; set; }

        #endregion

        /// <summary>
        /// The language string is matched case-sensitively against "JavaScript" and "CSharp". Any
        /// other value gets plain-text highlighting and no completion provider. The string also
        /// forms the window title, so "CSharp" gives "CSharp editor".
        /// </summary>
        public FormCode(string language)
        {
            // Must run first because it creates the panel and label the editor is docked around.
            // It also sets Text to "Editor", which the next line overwrites.
            InitializeComponent();
            this.Text = language + " editor";
            // 
            // editor
            // 
            textEditor = new TextEditor();
            // The Location and Size assigned below are replaced by layout once Dock is set to
            // Fill.
            textEditor.ActiveView = Storm.TextEditor.Editor.ActiveView.BottomRight;
            textEditor.AutomaticLanguageDetection = false;
            textEditor.BracketBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(224)))), ((int)(((byte)(204)))));
            textEditor.BracketBold = false;
            textEditor.BracketBorderColor = System.Drawing.Color.Transparent;
            textEditor.BracketItalic = false;
            textEditor.BracketStrikethrough = false;
            textEditor.BracketUnderline = false;
            textEditor.BreakpointBackColor = System.Drawing.Color.DarkRed;
            textEditor.BreakpointForeColor = System.Drawing.Color.White;
            textEditor.CollapsedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            textEditor.CopyAsRTF = false;
            switch (language)
            {
                case "JavaScript":
                    textEditor.CurrentLanguage = Storm.TextEditor.Languages.XmlLanguage.JavaScript;
                    break;
                case "CSharp":
                    textEditor.CurrentLanguage = Storm.TextEditor.Languages.XmlLanguage.CSharp;
                    break;
                default:
                    textEditor.CurrentLanguage = Storm.TextEditor.Languages.XmlLanguage.Text;
                    break;
            }
            // Fill takes the area left after the form's 20-pixel top padding, where the label
            // sits, and the 30-pixel bottom panel.
            textEditor.Dock = DockStyle.Fill;
            textEditor.EOLMarkerColor = System.Drawing.Color.ForestGreen;
            textEditor.ExpansionBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(244)))));
            textEditor.ExpansionSymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            textEditor.FileName = "";
            textEditor.FontName = "Consolas";
            textEditor.GutterMarginColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            textEditor.GutterMarginWidth = 15;
            textEditor.HighlightActiveLine = false;
            textEditor.HighlightedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
            textEditor.InactiveSelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(235)))), ((int)(((byte)(241)))));
            textEditor.InactiveSelectionBorderColor = System.Drawing.Color.Transparent;
            textEditor.KeepTabs = false;
            textEditor.LineNumberBackColor = System.Drawing.SystemColors.Window;
            textEditor.LineNumberBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(145)))), ((int)(((byte)(175)))));
            textEditor.LineNumberForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(145)))), ((int)(((byte)(175)))));
            textEditor.Location = new System.Drawing.Point(0, 24);
            textEditor.LockCursorUpdate = false;
            textEditor.Name = "textEditor";
            textEditor.ParseOnPaste = false;
            textEditor.RowHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            textEditor.RowPadding = 0;
            textEditor.Saved = false;
            textEditor.ScopeBackColor = System.Drawing.Color.Transparent;
            textEditor.ScopeIndicatorColor = System.Drawing.Color.Transparent;
            textEditor.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(214)))), ((int)(((byte)(255)))));
            textEditor.SelectionBorderColor = System.Drawing.Color.Transparent;
            textEditor.ShowEOLMarker = false;
            textEditor.ShowGutterMargin = true;
            textEditor.ShowLineNumbers = true;
            textEditor.ShowScopeIndicator = true;
            textEditor.ShowWhitespace = false;
            textEditor.Size = new System.Drawing.Size(784, 445);
            textEditor.SmoothScroll = false;
            textEditor.SplitView = false;
            textEditor.SplitViewHorizontalEdgeDistance = -4;
            textEditor.SplitViewVerticalEdgeDistance = -4;
            textEditor.TabGuideColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            textEditor.TabIndex = 2;
            textEditor.TabSpaces = 4;
            textEditor.UseDottedMarginBorder = false;
            textEditor.WhitespaceColor = SystemColors.ControlDark;
            // Only the two recognized languages get a completion provider. For other values the
            // completion window keeps whatever provider the editor starts with.
            switch (language)
            {
                case "JavaScript":
                    this.textEditor.CodeCompletionWindow.CompletionDataProvider = new Storm.TextEditor.JavaScriptCodeCompletion();
                    break;
                case "CSharp":
                    this.textEditor.CodeCompletionWindow.CompletionDataProvider = new Storm.TextEditor.CSharpCodeCompletion();
                    break;
            }

            this.Controls.Add(textEditor);
            // Docking lays out controls from the back of the z-order to the front. Moving the
            // editor to the front makes it dock last, so it fills only the space the bottom panel
            // leaves free instead of being overlapped by it.
            textEditor.BringToFront();
        }

        /// <summary>
        /// Wired to Shown in InitializeComponent, so it focuses the form when it first appears.
        /// </summary>
        void FormCode_Shown(object sender, EventArgs e)
        {
            this.Focus();
        }

        #region Generata dal Designer

        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form built without designer components, in which case only
            // the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.functionName = new System.Windows.Forms.Label();
            this.bottoneAnnulla = new System.Windows.Forms.Button();
            this.bottoneOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // functionName
            // 
            this.functionName.AutoSize = true;
            this.functionName.Location = new System.Drawing.Point(3, 4);
            this.functionName.Name = "functionName";
            this.functionName.Size = new System.Drawing.Size(35, 13);
            this.functionName.TabIndex = 0;
            this.functionName.Text = "label1";
            // 
            // bottoneAnnulla
            // 
            this.bottoneAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bottoneAnnulla.Location = new System.Drawing.Point(84, 4);
            this.bottoneAnnulla.Name = "bottoneAnnulla";
            this.bottoneAnnulla.Size = new System.Drawing.Size(75, 23);
            this.bottoneAnnulla.TabIndex = 2;
            this.bottoneAnnulla.Text = "Annulla";
            this.bottoneAnnulla.UseVisualStyleBackColor = true;
            // 
            // bottoneOK
            // 
            this.bottoneOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bottoneOK.Location = new System.Drawing.Point(5, 4);
            this.bottoneOK.Name = "bottoneOK";
            this.bottoneOK.Size = new System.Drawing.Size(75, 23);
            this.bottoneOK.TabIndex = 3;
            this.bottoneOK.Text = "OK";
            this.bottoneOK.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 373);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(621, 30);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bottoneOK);
            this.panel2.Controls.Add(this.bottoneAnnulla);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(457, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(164, 30);
            this.panel2.TabIndex = 4;
            // 
            // FormCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 403);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.functionName);
            this.Name = "FormCode";
            this.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.Text = "Editor";
            this.Shown += new System.EventHandler(this.FormCode_Shown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Top label whose text is the function name.
        /// </summary>
        private Label functionName;
        /// <summary>
        /// Its DialogResult is Cancel, so clicking it closes a modal form with Cancel. bottoneOK
        /// reports OK the same way.
        /// </summary>
        private Button bottoneAnnulla;
        private Button bottoneOK;
        /// <summary>
        /// Bottom strip holding panel2, which is docked right so the two buttons stay in the lower
        /// right corner when the form resizes.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        #endregion
    }
}

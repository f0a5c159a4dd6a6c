/*
 * Extends the standard text box into a labelled input wrapped in a span. It keeps its settings in
 * ViewState and renders a script block that passes them to client-side jQuery plugins. The Value
 * property converts Text to and from a decimal, bool, DateTime or string according to ValueType,
 * using the shared getTypedValue routine. Each time Value is read or written, Text is rewritten
 * into a normalized form. RenderBeginTag opens the outer span, writes the optional label and then
 * the input tag; RenderEndTag must follow it, because it closes the input, then the span, and only
 * then emits the script with the current value and the client hooks.
 */
using System;
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Web;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using Vallarex.Calbenix.Dranotra;
using Date = System.DateTime;

namespace Vallarex.Calbenix.Dranotra.Web.Controls
{
    /// <summary>
    /// The designer template sets Columns, LabelText and LabelWidth on a freshly dropped control;
    /// other properties fall back to the values their getters return when ViewState holds no entry.
    /// </summary>
    [ToolboxData("<{0}:TextBoxEx runat=\"server\" Columns=\"10\" LabelText=\"Caption\" LabelWidth=\"100px\" />")]
    public class TextBoxEx : TextBox
    {
        #region Label
        /// <summary>
        /// Caption text for the label rendered in RenderBeginTag; a missing ViewState entry reads
        /// as an empty string, so the getter never returns null.
        /// </summary>
        [
        DefaultValue(""), 
        Category("Dranotra"),
        Description("Label per il campo di input"),
        ]
        public virtual string LabelText
        {
            get
            {
                string s = (string)ViewState["LabelText"];
                return s == null ? String.Empty : s;
            }
            set
            {
                ViewState["LabelText"] = value;
            }
        }
        #endregion
        #region Label Width
        /// <summary>
        /// Kept as a CSS length string rather than a number and used only when LabelPosition is
        /// OnLeft, where it becomes the input's left offset inside the span, so "100px" leaves that
        /// much room for the label.
        /// </summary>
        [
        DefaultValue(0), 
        Category("Dranotra"), 
        Description("Ampiezza da riservare alla label; se 0 automatico"),
        ]
        public virtual string LabelWidth
        {
            get
            {
                string s = (string)ViewState["LabelWidth"];
                return s == null ? String.Empty : s;
            }
            set
            {
                ViewState["LabelWidth"] = value;
            }
        }
        #endregion
        #region CapitalizationMode
        /// <summary>
        /// Chooses the CSS text-transform written on the input at render time; the setter rejects
        /// values outside None..Inherit, which keeps the lookup table in RenderBeginTag within its
        /// four entries.
        /// </summary>
        [
        DefaultValue(CapitalizationMode.None), 
        Themeable(false),
        Category("Dranotra"),
        Description("Modalità di capitalizzazione"),
        ]
        public virtual CapitalizationMode CapitalizationMode
        {
            get
            {
                object o = ViewState["CapitalizationMode"];
                return (o == null) ? global::Vallarex.Calbenix.Dranotra.Web.Controls.CapitalizationMode.None : (CapitalizationMode)o;
            }
            set
            {
                if ((value < CapitalizationMode.None) || (value > CapitalizationMode.Inherit))
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                ViewState["CapitalizationMode"] = value;
            }
        }
        #endregion
        #region LabelPosition
        /// <summary>
        /// None suppresses the label entirely; OnTop puts a line break after it and makes the span
        /// taller, while OnLeft positions the input absolutely to the right of it.
        /// </summary>
        [
        DefaultValue(LabelPosition.None),
        Themeable(false),
        Category("Dranotra"),
        Description("Posizione per la label"),
        ]
        public virtual LabelPosition LabelPosition
        {
            get
            {
                object o = ViewState["LabelPosition"];
                return (o == null) ? global::Vallarex.Calbenix.Dranotra.Web.Controls.LabelPosition.None : (LabelPosition)o;
            }
            set
            {
                if ((value < LabelPosition.None) || (value > LabelPosition.OnLeft))
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                ViewState["LabelPosition"] = value;
            }
        }
        #endregion
        #region Position
        /// <summary>
        /// Written in lowercase as the CSS position of the outer span, so Absolute becomes
        /// "position:absolute"; values outside Relative..Absolute are rejected.
        /// </summary>
        [
        DefaultValue(Position.Relative), 
        Category("Dranotra"),
        Themeable(false),
        Description("Posizione per il controllo")
        ]
        public virtual Position Position
        {
            get
            {
                object o = ViewState["Position"];
                return (o == null) ? Position.Relative : (Position)o;
            }
            set
            {
                if ((value < Position.Relative) || (value > Position.Absolute))
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                ViewState["Position"] = value;
            }
        }
        #endregion
        #region Tipo
        /// <summary>
        /// Tipologia di dato del campo
        /// </summary>
        [
        DefaultValue(ValueType.String), 
        Themeable(false),
        Category("Dranotra"),
        Description("Tipo dato"),
        ]
        public virtual ValueType ValueType
        {
            get
            {
                object o = ViewState["ValueType"];
                return (o == null) ? global::Vallarex.Calbenix.Dranotra.Web.Controls.ValueType.String : (ValueType)o;
            }
            set
            {
                if ((value < ValueType.String) || (value > ValueType.Date))
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                ViewState["ValueType"] = value;

                // The new type is stored first, so assigning Value to itself re-reads Text under
                // that type and writes back its normalized form; for example Text "abc" switched
                // to Number reads as 0 and Text becomes "0".
                this.Value = this.Value;
            }
        }
        #endregion
        public override string Text
        {
            get
            {
                return(base.Text);
            }
            set
            {
                base.Text = value;
            }
        }
        #region Value
        /// <summary>
        /// Valore in funzione del tipo 
        /// </summary>
        [
        DefaultValue(""),
        Category("Dranotra"),
        Description("Label per il campo di input"),
        ]
        public virtual object Value
        {
            // Reading Value has a side effect: the parsed result is turned back into text and
            // stored in Text, so "007" read as a Number returns 7m and leaves Text as "7".
            get
            {
                string s = Text;
                object v = getTypedValue(ref s, ValueType);
                Text = s;
                return v;
            }
            set
            {
                object v;
                // A DateTime is formatted with the current culture because getTypedValue parses
                // dates with the current culture, while other values use the invariant culture to
                // match the invariant decimal parsing; null becomes an empty string, which parses
                // to 0, false or DateTime.MinValue for the non-string types.
                string s = (value == null) ? String.Empty : Convert.ToString(value, (value is Date) ? CultureInfo.CurrentCulture : CultureInfo.InvariantCulture);
                // Only the normalized text written back through the ref parameter is kept; the
                // Text setter below stores it.
                v = getTypedValue(ref s, ValueType);
                this.Text = s;
            }
        }
        #endregion
        /// <summary>
        /// Parses txt according to valType and replaces txt with the canonical string of the parsed
        /// value, so callers get both the typed object and the text to display. Parse failures
        /// raise nothing: TryParse leaves the default, giving 0, false or DateTime.MinValue.
        /// </summary>
        static private object getTypedValue(ref string txt, ValueType valType)
        {
            object v;
            switch (valType)
            {
                case ValueType.String:
                    txt = txt.ToString();
                    v = txt;
                    break;
                case ValueType.Number:
                    decimal n;
                    // Only a leading sign and a '.' decimal point are allowed, with no thousands
                    // separators or exponent, so "-3.50" parses to -3.50m while "1,5" or "1e3"
                    // fail and become 0.
                    decimal.TryParse(txt, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out n);
                    // A decimal keeps its scale, so "-3.50" is written back unchanged rather than
                    // as "-3.5".
                    txt = n.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    v = n;
                    break;
                case ValueType.Boolean:
                    bool b;
                    // bool.TryParse accepts only "true" or "false" in any letter case, ignoring
                    // surrounding white space; anything else, including "1", ends as false and is
                    // written back as "False".
                    bool.TryParse(txt, out b);
                    txt = b.ToString();
                    v = b;
                    break;
                case ValueType.Date:
                    Date dt;
                    // Parsing here and formatting on the next line both use the current culture;
                    // an unparsable date becomes DateTime.MinValue and its text replaces the
                    // input.
                    Date.TryParse(txt, out dt);
                    txt = dt.ToString();
                    v = dt;
                    break;
                default:
                    v = txt;
                    break;
            }
            return v;
        }
        #region Required
        [
        DefaultValue(false),
        Category("Dranotra"),
        Description("Si tratta di un campo obbligatorio?"),
        Themeable(false),
        ]
        public virtual bool Required
        {
            get
            {
                // A missing entry means the field is not required.
                object o = ViewState["Required"];
                return (o != null) && ((bool)o);
            }
            set
            {
                ViewState["Required"] = value;
            }
        }
        #endregion
        #region PickPage
        /// <summary>
        /// When not blank, this value is written both as a PickPage attribute on the input and as a
        /// quoted string passed to the PickPage plugin in the script block.
        /// </summary>
        [
        DefaultValue(""),
        Category("Dranotra"),
        Description("Pick Page"),
        ]
        public virtual string PickPage
        {
            get
            {
                string s = (string)ViewState["PickPage"];
                return s == null ? String.Empty : s;
            }
            set
            {
                ViewState["PickPage"] = value;
            }
        }
        #endregion
        #region Changing
        #region ChangingJS1
        /// <summary>
        /// The text is a series of JavaScript statements that RenderEndTag places verbatim inside a
        /// function(evt, stato) body; in the script it is registered right after ChangingRex.
        /// </summary>
        [
        DefaultValue(""),
        Category("Dranotra"),
        Editor("System.ComponentModel.Design.MultilineStringEditor,System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)),
        Description("Codice JS di validazione da eseguire prima della modifica del valore del campo"),
        ]
        public virtual string ChangingJS1
        {
            get
            {
                string s = (string)ViewState["ChangingJS1"];
                return s == null ? String.Empty : s;
            }
            set
            {
                ViewState["ChangingJS1"] = value;
            }
        }
        #endregion
        #region ChangingJS2
        /// <summary>
        /// Wrapped the same way as ChangingJS1 and registered in the script after ChangingFKSelect
        /// and ChangingJRPC.
        /// </summary>
        [
        DefaultValue(""),
        Category("Dranotra"),
        Editor("System.ComponentModel.Design.MultilineStringEditor,System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)),
        Description("Codice JS di validazione da eseguire prima della modifica del valore del campo, ma dopo la validazione server")
        ]
        public virtual string ChangingJS2
        {
            get
            {
                string s = (string)ViewState["ChangingJS2"];
                return s == null ? String.Empty : s;
            }
            set
            {
                ViewState["ChangingJS2"] = value;
            }
        }
        #endregion
        #region ChangedJS
        /// <summary>
        /// Wrapped in the same function(evt, stato) body and registered after ChangingJS2.
        /// </summary>
        [
        DefaultValue(""),
        Category("Dranotra"),
        Editor("System.ComponentModel.Design.MultilineStringEditor,System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)),
        Description("Codice JS di validazione da eseguire dopo la modifica del valore del campo"),
        ]
        public virtual string ChangedJS
        {
            get
            {
                string s = (string)ViewState["ChangedJS"];
                return s == null ? String.Empty : s;
            }
            set
            {
                ViewState["ChangedJS"] = value;
            }
        }
        #endregion
        #region ChangingRex
        /// <summary>
        /// Espressione regolare di validazione per il campo 
        /// </summary>
        [
        DefaultValue(""),
        Category("Dranotra"),
        Description("Espressione regolare di validazione per verificare il testo del campo")
        ]
        public virtual string ChangingRex
        {
            // When rendered, the pattern is JavaScript-string encoded with its surrounding quotes,
            // so backslashes and quotes in it survive into the script literal.
            get
            {
                string s = (string)ViewState["ChangingRex"];
                return s == null ? String.Empty : s;
            }
            set
            {
                ViewState["ChangingRex"] = value;
            }
        }
        #endregion
        #region ChangingFKSelect
        /// <summary>
        /// Espressione FKSelect di validazione 
        /// </summary>
        [
        DefaultValue(""),
        Category("Dranotra"),
        Themeable(false),
        Description("Espressione FKSelect di validazione"),
        ]
        public virtual string ChangingFKSelect
        {
            // Rendered in the script as a double-quoted string literal, in the same way as
            // ChangingJRPC, ChangedJRPC and PickPage.
            get
            {
                string s = (string)ViewState["ChangingFKSelect"];
                return s == null ? String.Empty : s;
            }
            set
            {
                ViewState["ChangingFKSelect"] = value;
            }
        }
        #endregion
        #region ChangingJRPC
        /// <summary>
        /// Chiamata JRPC di validazione da eseguire prima di 'settare' il valore 
        /// </summary>
        [
        DefaultValue(""),
        Category("Dranotra"),
        Description("Chiamata JRPC di validazione da eseguire prima di cambiare il valore"),
        ]
        public virtual string ChangingJRPC
        {
            get
            {
                string s = (string)ViewState["ChangingJRPC"];
                return s == null ? String.Empty : s;
            }
            set
            {
                ViewState["ChangingJRPC"] = value;
            }
        }
        #endregion
        #region ChangedJRPC
        /// <summary>
        /// Chiamata JRPC da eseguire dopo aver cambiato il valore 
        /// </summary>
        [
        DefaultValue(""),
        Category("Dranotra"),
        Description("Chiamata JRPC da eseguire dopo aver cambiato il valore"),
        ]
        public virtual string ChangedJRPC
        {
            get
            {
                string s = (string)ViewState["ChangedJRPC"];
                return s == null ? String.Empty : s;
            }
            set
            {
                ViewState["ChangedJRPC"] = value;
            }
        }
        #endregion
        #endregion
        #region RenderBeginTag
        /// <summary>
        /// Writes the outer span, the optional label and the opening input tag; the span stays open
        /// until RenderEndTag closes it after the input.
        /// </summary>
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            #region Smonto le regole CSS di style

            // The top and left values are read before anything is written, so they can be moved
            // from the input onto the span below.
            string posTop = this.Style["top"];
            string posLeft = this.Style["left"];

            #endregion

            // The span id is the control ID with "_span" appended, and the inherits attribute
            // marks it as the shell around the input.
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ID + "_span");
            writer.AddAttribute("inherits", "TextBoxExShell");



            #region Height

            #region Margin
            writer.AddStyleAttribute(HtmlTextWriterStyle.Margin, "0px 6px 2px 0px");

            #endregion

            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block");

            // A label on top sits above the input after a line break, so the span needs 40px
            // instead of the 24px used for a single row.
            if (this.LabelPosition != LabelPosition.OnTop)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "24px");
            }
            else
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "40px");
            }
            #endregion

            writer.AddStyleAttribute(HtmlTextWriterStyle.Position, Position.ToString().ToLower());

            // Removing top and left from the control's Style after copying them stops
            // base.RenderBeginTag from writing the same offsets onto the input, where they would
            // offset it again inside the span.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Top, posTop);
            this.Style.Remove("top");

            writer.AddStyleAttribute(HtmlTextWriterStyle.Left, posLeft);
            this.Style.Remove("left");

            // Attributes and styles queued on the writer so far are emitted on this span tag and
            // then cleared, so anything queued afterwards belongs to the next tag written.
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            {
                #region Label
                if (LabelPosition != LabelPosition.None)
                {
                    // See http://stackoverflow.com/questions/2422306/does-asp-net-html-label-tag-support-accesskey-and-assosiation-with-another-eleme
                    myLabel lbl = new myLabel();
                    lbl.Text = LabelText;
                    lbl.AccessKey = AccessKey;

                    // These are queued on the writer rather than set on the label, so they land on
                    // the first tag the label renders; for points at ID, which matches the input's
                    // rendered id because ClientIDMode is set to Static before the input tag is
                    // written.
                    writer.AddAttribute(HtmlTextWriterAttribute.For, ID);

                    writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "relative");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.MarginRight, "2px");
                    lbl.RenderControl(writer);
                    if (this.LabelPosition == LabelPosition.OnTop)
                    {
                        writer.WriteBreak();
                    }
                }
                #endregion

                writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
                writer.AddAttribute("inherits", "TextBoxEx");

                #region Required
                if (Required)
                {
                    // Marks mandatory fields with a CSS class added at render time.
                    this.CssClass += " required";
                }
                #endregion

                #region CapitalizationMode
                // Static makes ClientID equal ID, so the input id, the label's for attribute and
                // the '#' selector in the script all use the same value.
                ClientIDMode = System.Web.UI.ClientIDMode.Static;
                if (this.CapitalizationMode != CapitalizationMode.None)
                {
                    // Indexed by the enum's integer value, so its order must match
                    // CapitalizationMode from None to Inherit; None itself never reaches this
                    // table because of the check above.
                    string[] translate = { "none", "capitalize", "lowercase", "inherit" };

                    writer.AddAttribute(HtmlTextWriterAttribute.Style, "text-transform:" + translate[(int)CapitalizationMode]);
                }
                #endregion

                #region Position
                // With the label on the left, the input is absolutely positioned at LabelWidth
                // from the span's left edge so it starts after the label; otherwise it follows the
                // label or sits below the break.
                if (this.LabelPosition == LabelPosition.OnLeft)
                {
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Left, LabelWidth);
                }
                else
                {
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "relative");
                }
                #endregion

                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100px");

                if (!PickPage.IsNullOrWhiteSpace())
                {
                    writer.AddAttribute("PickPage", PickPage);
                }

                // The base class writes the input element with its own attributes, together with
                // everything queued above.
                base.RenderBeginTag(writer);
            }
        }
        #endregion
        #region RenderEndTag
        /// <summary>
        /// Must run after RenderBeginTag: the first call closes the input, the second closes the
        /// span opened there, and only then is the script written outside the span.
        /// </summary>
        public override void RenderEndTag(HtmlTextWriter writer)
        {
            base.RenderEndTag(writer);
            writer.RenderEndTag();
            writer.WriteLine();

            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text/javascript");
            writer.RenderBeginTag(HtmlTextWriterTag.Script);

            // Starting value only; every branch of the switch below replaces it.
            string valore = "\"\"";
            // Chooses a JavaScript literal for the current value: strings and dates are encoded
            // with quotes, booleans are lowercased (True becomes true), and numbers are written
            // bare. Reading Value here also normalizes Text, as in the getter.
            switch (this.ValueType)
            {
                case ValueType.String:
                    valore = HttpUtility.JavaScriptStringEncode(this.Value.ToString(), true);
                    break;
                case ValueType.Number:
                    valore = this.Value.ToString();
                    break;
                case ValueType.Boolean:
                    valore = this.Value.ToString().ToLower();
                    break;
                case ValueType.Date:
                    valore = "new Date(" + HttpUtility.JavaScriptStringEncode(this.Value.ToString(), true) + ")";
                    break;
                default:
                    valore = HttpUtility.JavaScriptStringEncode(this.Value.ToString(), true);
                    break;
            }

            // The CDATA markers sit behind JavaScript line comments, so XHTML parsers treat the
            // script body as text while browsers skip the markers.
            writer.Write("//<![CDATA[\n");

            string fmt, js;
            // Turns a hook property into the body of a function taking evt and stato; in this
            // composite-format template the doubled braces stand for literal braces and {0} is the
            // hook text.
            fmt = "function(evt, stato) {{\r\n" +
                "\t\t\t\t\t\t{0}\r\n" +
                "\t\t\t\t\t}}";
            // Runs at document ready and calls each client plugin on the input selected by
            // ClientID: first tVal with the initial value, then each hook; every placeholder
            // receives either a literal or the word null.
            js = "$(function () {{\r\n" +
                "\t\t\t\t\t$('#{0}').tVal({1});\r\n" +
                "\t\t\t\t\t$('#{0}').ChangingRex({2});\r\n" +
                "\t\t\t\t\t$('#{0}').ChangingJS1({3});\r\n" +
                "\t\t\t\t\t$('#{0}').ChangingFKSelect({4});\r\n" +
                "\t\t\t\t\t$('#{0}').ChangingJRPC({5});\r\n" +
                "\t\t\t\t\t$('#{0}').ChangingJS2({6});\r\n" +
                "\t\t\t\t\t$('#{0}').ChangedJS({7});\r\n" +
                "\t\t\t\t\t$('#{0}').ChangedJRPC({8});\r\n" +
                "\t\t\t\t\t$('#{0}').PickPage({9});\r\n" +
                "\t\t\t\t}});";

            // The arguments follow the numbered placeholders; a hook that is null, empty or
            // whitespace becomes null, so the client receives no function or string for it.
            writer.Write(js.Merge(
                                    ClientID,                                                                          // {0}
                                    valore,                                                                            // {1}
                                    (ChangingRex.IsNullOrWhiteSpace()) ? "null" : HttpUtility.JavaScriptStringEncode(ChangingRex, true), // {2}
                                    (ChangingJS1.IsNullOrWhiteSpace()) ? "null" : fmt.Merge(ChangingJS1),              // {3}
                                    (ChangingFKSelect.IsNullOrWhiteSpace()) ? "null" : "\"{0}\"".Merge(ChangingFKSelect),// {4}
                                    (ChangingJRPC.IsNullOrWhiteSpace()) ? "null" : "\"{0}\"".Merge(ChangingJRPC),      // {5}
                                    (ChangingJS2.IsNullOrWhiteSpace()) ? "null" : fmt.Merge(ChangingJS2),              // {6}
                                    (ChangedJS.IsNullOrWhiteSpace()) ? "null" : fmt.Merge(ChangedJS),                  // {7}
                                    (ChangedJRPC.IsNullOrWhiteSpace()) ? "null" : "\"{0}\"".Merge(ChangedJRPC),        // {8}
                                    (PickPage.IsNullOrWhiteSpace()) ? "null" : "\"{0}\"".Merge(PickPage)        // {9}
                                )
                        );

            writer.Write("\n//]]>\n");

            // Closes the script element opened above, and the line break that follows keeps the
            // next markup on its own line.
            writer.RenderEndTag();
            writer.WriteLine();
        }
        #endregion


    }
}

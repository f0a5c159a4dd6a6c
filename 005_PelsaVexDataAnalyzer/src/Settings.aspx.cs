using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Vallarex.Calbenix;
using Tornenix.Sme.Web.Apps.DataAnalyzer;

namespace PelsaVex.DataAnalyzer
{
    public partial class Settings : Page
    {

        public Settings() {
            // The handler is attached here explicitly.
            Load += PageLoad;
        }

        /// <summary>
        /// The head1.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlHead Head1;

        /// <summary>
        /// The form 1.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// The label 1.
        /// </summary>
        protected Label Label1;

        /// <summary>
        /// The ui_ temp mode.
        /// </summary>
        protected RadioButtonList ui_TempMode;

        /// <summary>
        /// The ui_ owc flags.
        /// </summary>
        protected CheckBoxList ui_OwcFlags;

        /// <summary>
        /// The ui_ owc max height.
        /// </summary>
        protected TextBox ui_OwcMaxImageHeight;

        /// <summary>
        /// The error box.
        /// </summary>
        protected TextBox errorBox;

        /// <summary>
        /// The info box.
        /// </summary>
        protected TextBox infoBox;

        /// <summary>
        /// The button submit.
        /// </summary>
        protected Button buttonSubmit;

        /// <summary>
        /// The page load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void PageLoad(object sender, EventArgs e) {
            // Controls are filled only on the first request, so on postback the posted values
            // reach ButtonSubmitClick.
            if (IsPostBack)
			    return;

		    // Not cached, so reopening the page shows the currently stored settings.
		    Response.Cache.SetCacheability(HttpCacheability.NoCache);
            BindEnumToUIControl<TempModeEnum>(ui_TempMode, (int)AppConfig.Shared.TempMode);
            BindEnumToUIControl<OwcFlagsEnum>(ui_OwcFlags, (int)AppConfig.Shared.OwcFlags);
            ui_OwcMaxImageHeight.Text = AppConfig.Shared.OwcMaxImageHeight.ToString();
        }
        
        /// <summary>
        /// The enum 2 list.
        /// </summary>
        /// <typeparam name="T">
        /// </typeparam>
        /// <returns>
        /// The <see cref="IEnumerable"/>.
        /// </returns>
        static IEnumerable<Tuple<string, string, int>> Enum2List<T>() {
            // Names and values are paired by index; both arrays list members in the same order.
            var names = Enum.GetNames(typeof(T));
            var values = Enum.GetValues(typeof(T));
            var ret = new List<Tuple<string, string, int>>();
            for (var i = 0; i < names.Length; i++) {
                var descr = typeof(T).GetField(names[i]).AttributePropertyGet<DescriptionAttribute, string>("Description", names[i]);
                // Unboxing to int requires an int-based enum, otherwise this throws
                // InvalidCastException.
                ret.Add(new Tuple<string, string, int>(descr, names[i], (int)values.GetValue(i)));
            }
            return ret;
        }
        
        /// <summary>
        /// The bind enum to ui control.
        /// </summary>
        /// <param name="ctl">
        /// The ctl.
        /// </param>
        /// <param name="initialValue">
        /// The initial value.
        /// </param>
        /// <typeparam name="TEnum">
        /// </typeparam>
        /// <exception cref="ArgumentException">
        /// </exception>
        static void BindEnumToUIControl<TEnum>(ListControl ctl, int initialValue = 0) {
            // Each item shows the description and carries the integer value.
            ctl.DataSource = Enum2List<TEnum>();
            ctl.DataTextField = "Item1";
            ctl.DataValueField = "Item3";
            ctl.DataBind();

            var isFlagsEnum = typeof(TEnum).AttributeExists<FlagsAttribute>();
            var isCheckbox = ctl is CheckBoxList;

            // Flags enums need a CheckBoxList, and other enums need a single-selection control.
            if (ctl is CheckBoxList == false && isFlagsEnum)
                throw new ArgumentException("Il controllo passato non può avere più di un item attivo, ma l'enum è di tipo bit-field!");

            if (isCheckbox && !isFlagsEnum)
                throw new ArgumentException("Il controllo passato può avere più di un item attivo, ma l'enum non è di tipo bit-field!");

            if (!isFlagsEnum) {
                // A single selection is set by matching the item value.
                ctl.Text = initialValue.ToString();
                return;
            }

            foreach (ListItem li in ctl.Items) {
                var val = int.Parse(li.Value);
                // For example, value 5 with items 1, 2 and 4 checks 1 and 4. An item whose value
                // is 0 is never checked.
                li.Selected = (initialValue & val) != 0;
            }
        }
        
        /// <summary>
        /// The control value 2 enum.
        /// </summary>
        /// <param name="ctl">
        /// The ctl.
        /// </param>
        /// <typeparam name="TEnum">
        /// </typeparam>
        /// <returns>
        /// The <see cref="TEnum"/>.
        /// </returns>
        static TEnum ControlValue2Enum<TEnum>(ListControl ctl) where TEnum : struct, IComparable, IFormattable, IConvertible {
            var rawVal = ctl.Text;

            if (!typeof(TEnum).AttributeExists<FlagsAttribute>())
                return (TEnum)Enum.Parse(typeof(TEnum), rawVal);

            var currentValues = ctl.Items.Cast<ListItem>().Where(item => item.Selected).Select(item => int.Parse(item.Value));
            // Adding the checked values gives their combination, for example 1 + 4 = 5. With
            // nothing checked the result is 0.
            var intResult = currentValues.Aggregate(0, (current, el) => current + el);
            return (TEnum)Enum.Parse(typeof(TEnum), intResult.ToString());
        }

        /// <summary>
        /// The button submit click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void ButtonSubmitClick(object sender, EventArgs e)
        {
            try {
                var val = 16000;
                var txt = ui_OwcMaxImageHeight.Text;
                if (txt != null)
                    int.TryParse(txt, out val);
                AppConfig.Shared.TempMode = ControlValue2Enum<TempModeEnum>(ui_TempMode);
                AppConfig.Shared.OwcFlags = ControlValue2Enum<OwcFlagsEnum>(ui_OwcFlags);
                // Values up to 50 become 50. Text that fails to parse leaves val at 0, which also
                // becomes 50.
                AppConfig.Shared.OwcMaxImageHeight = val > 50 ? val : 50;
                // The shared instance is changed first, so the new values apply to the whole
                // process; SaveSettings then stores them. Any exception is shown in errorBox.
                AppConfig.Shared.SaveSettings();
				infoBox.Visible = true;
                infoBox.Text = "Salvataggio effettuato";
            } catch (Exception ex) {
				errorBox.Visible = true;
                errorBox.Text = ex.Message;
            }
        }

        public static class GenericEnum<T> where T : struct, IComparable, IFormattable, IConvertible {
            /// <summary>
            /// Reports only whether value is a defined member; no value is returned.
            /// </summary>
            public static bool TryParse(string value) { 
                var isResult = false;
                if (Enum.IsDefined(typeof(T), value))
                    isResult = true;
                return isResult;
            }

            public static T Parse(string value, bool ignoreCase) {
                return (T)Enum.Parse(typeof(T), value, ignoreCase);
            }

            public static T Parse(string value) {
                return Parse(value, false);
            }
        }
    }
}

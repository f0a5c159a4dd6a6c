/*
 * Settings page that shows and saves the AppConfig.Current options. On first load it fills the
 * radio list from TempModeEnum and the check list from OwcFlagsEnum, then preselects the current
 * values. On submit it turns the controls back into enum values, clamps the image height and calls
 * Save, showing success or the exception message.
 */
namespace Tornenix.Sme.Web.Apps.DataAnalyzer
  {
  using System;
  using System.ComponentModel;
  using System.Linq;
  using System.Reflection;
  using System.Web;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using Tornenix.Sme.Core.Extensions;
  using System.Collections.Generic;


  public partial class Settings: Page
    {

    public Settings()
      {
      this.Load += this.PageLoad;
      }

    protected void PageLoad(object sender, EventArgs e)
      {
      // On postback the controls hold the user's choices, and rebinding them here would overwrite
      // those choices before ButtonSubmitClick reads them.
      if (this.IsPostBack)
        return;

      Response.Cache.SetCacheability(HttpCacheability.NoCache);
      BindEnumToUIControl<TempModeEnum>(this.ui_TempMode, (int)AppConfig.Current.TempMode);
      BindEnumToUIControl<OwcFlagsEnum>(this.ui_OwcFlags, (int)AppConfig.Current.OwcFlags);
      this.ui_OwcMaxImageHeight.Text = AppConfig.Current.OwcMaxImageHeight.ToString();
      }

    /// <summary>
    /// Metodo di utility per la trasposizione Enum<=>ListControl
    /// </summary>
    static IEnumerable<Tuple<string, string, int>> Enum2List<T>()
      {
      // Each tuple is (description, name, integer value); the name is passed as the default
      // description, and BindEnumToUIControl shows Item1 and stores Item3.
      var list = new List<Tuple<string, string, int>>();
      int i = 0;

      foreach (var enumName in Enum.GetNames(typeof(T)))
        {
        FieldInfo fi = typeof(T).GetField(enumName);
        var desc = fi.AttributePropertyGet<DescriptionAttribute, string>("Description", enumName);
        // The shared counter works because GetNames and GetValues list the members in the same
        // order.
        var intVal = Convert.ToInt32(Enum.GetValues(typeof(T)).GetValue(i));
        list.Add(new Tuple<string, string, int>(desc, enumName, intVal));
        ++i;
        }

      return list;
      }

    /// <summary>
    /// Lega l'enum al controllo passato
    /// </summary>
    static void BindEnumToUIControl<TEnum>(ListControl ctl, int initialValue = 0)
      {
      ctl.DataSource = Enum2List<TEnum>();
      ctl.DataTextField = "Item1";
      ctl.DataValueField = "Item3";
      ctl.DataBind();

      // Verifica se l'enum è di tipo "bit-field"
      var flag = typeof(TEnum).AttributeExists<FlagsAttribute>();
      bool isCheckList = ctl is CheckBoxList;

      // A bit-field enum needs a CheckBoxList and any other enum a single-choice control; a
      // mismatch throws after the items are already bound.
      if(!isCheckList && flag)
        throw new ArgumentException("Il controllo passato non può avere più di un item attivo, ma l'enum è di tipo bit-field!");

      if(isCheckList && !flag)
        throw new ArgumentException("Il controllo passato può avere più di un item attivo, ma l'enum non è di tipo bit-field!");

      if (!flag)
        ctl.Text = initialValue.ToString();
      else
        foreach(ListItem item in ctl.Items)
        {
        // Example: initialValue 3 checks both OwcFlagsEnum items (1 and 2), while 2 checks only
        // RenderPivotAsHtml.
        item.Selected = (initialValue & int.Parse(item.Value)) != 0;
        }
      }

    /// <summary>
    /// Metodo di utility per la trasposizione Enum<=>ListControl
    /// </summary>
    static TEnum ControlValue2Enum<TEnum>(ListControl ctl)
      where TEnum : struct, IComparable, IFormattable, IConvertible
      {
      var strValue = ctl.Text;
      var isFlag = typeof(TEnum).AttributeExists<FlagsAttribute>();

      // For a single-choice control, Text is the selected value, the integer string from Item3,
      // which Enum.Parse accepts. With nothing selected, the empty string makes Enum.Parse throw,
      // and ButtonSubmitClick shows the message.
      if (!isFlag)
        return (TEnum)Enum.Parse(typeof(TEnum), strValue);

      // Se è un enum di tipo "bit-field", allora viene analizzato un controllo "listcontrol"
      var allFlagValue = ctl.Items.Cast<ListItem>()
        .Where(item => item.Selected)
        .Select(item => int.Parse(item.Value))
        .Aggregate(0, (current, el) => current + el);

      return (TEnum)Enum.Parse(typeof(TEnum), allFlagValue.ToString());
      }

    protected void ButtonSubmitClick(object sender, EventArgs e)
      {
      try
        {
        // The 16000 default survives only a null Text, since TryParse writes 0 on failure; "abc"
        // or "" becomes 0 and then the minimum of 50.
        int height = 16000;
        string heightText = this.ui_OwcMaxImageHeight.Text;

        if (heightText != null)
          int.TryParse(heightText, out height);

        AppConfig.Current.TempMode = ControlValue2Enum<TempModeEnum>(this.ui_TempMode);
        AppConfig.Current.OwcFlags = ControlValue2Enum<OwcFlagsEnum>(this.ui_OwcFlags);
        AppConfig.Current.OwcMaxImageHeight = (height <= 50) ? 50 : height;
        AppConfig.Current.Save();

        this.infoBox.Visible = true;
        this.infoBox.Text = "Salvataggio effettuato";
        }
      catch (Exception ex)
        {
        this.errorBox.Visible = true;
        this.errorBox.Text = ex.Message;
        }
      }

    public static class GenericEnum<T>
      where T : struct, IComparable, IFormattable, IConvertible
      {
      /// <summary>
      /// Enum.IsDefined with a string checks member names only, case-sensitively, so a numeric
      /// string such as "1" returns false.
      /// </summary>
      public static bool TryParse(string value)
        {
        bool result = false;

        if (Enum.IsDefined(typeof(T), value))
          result = true;

        return result;
        }

      public static T Parse(string value, bool ignoreCase)
        {
        return (T)Enum.Parse(typeof(T), value, ignoreCase);
        }

      public static T Parse(string value)
        {
        return Parse(value, false);
        }
      }

    }
  }

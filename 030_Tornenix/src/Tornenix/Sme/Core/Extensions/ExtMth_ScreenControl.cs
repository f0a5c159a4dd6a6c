/*
 * Maps a stored ScreenControl record to the typed client control wrapper that matches its
 * ControlType, by passing the record to that wrapper's constructor. As<T> runs the same mapping
 * and then casts, so callers get the wrapper already typed. Each call builds a new wrapper and
 * nothing is cached. A ControlType the switch does not list yields null.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Web.Client.Screen;
using Screen = Tornenix.Sme.Web.Client.Screen.Screen;

namespace Tornenix.Sme.Core.Extensions
{
    public static class ExtMth_ScreenControl
    {
        /// <summary>
        /// Returns null both when the type is unmapped and when the built wrapper is not a T, for
        /// example As&lt;Grid&gt; on a record whose ControlType is Button.
        /// </summary>
        public static T As<T>(this ScreenControl sc) where T : Tornenix.Sme.Web.Client.Screen.Control
        { return sc.AsTypedCtrl() as T; }

        /// <summary>
        /// Has one case per supported ControlType value; adding a control kind means adding its
        /// case here, or it falls into the default.
        /// </summary>
        public static Control AsTypedCtrl(this ScreenControl sc)
        {
            switch (sc.ControlType)
            {
                case ControlType.Screen:
                    return new Screen(sc);
                case ControlType.Crud_Screen:
                    return new Crud_Screen(sc);
                case ControlType.PageSet:
                    return new PageSet(sc);
                case ControlType.Page:
                    return new Page(sc);
                case ControlType.Grid:
                    return new Grid(sc);
                case ControlType.GridColumn:
                    return new GridColumn(sc);
                case ControlType.OptionGroup:
                    return new OptionGroup(sc);
                case ControlType.Option:
                    return new Option(sc);
                case ControlType.Panel:
                    return new Panel(sc);
                case ControlType.Label:
                    return new Label(sc);
                case ControlType.CheckBox:
                    return new CheckBox(sc);
                case ControlType.TextBox:
                    return new TextBox(sc);
                case ControlType.ListBox:
                    return new ListBox(sc);
                case ControlType.ComboBox:
                    return new ComboBox(sc);
                case ControlType.ComboItem:
                    return new ComboItem(sc);
                case ControlType.Button:
                    return new Button(sc);
                case ControlType.Hyperlink:
                    return new Hyperlink(sc);
                case ControlType.Frame:
                    return new Frame(sc);
                case ControlType.TextArea:
                    return new TextArea(sc);
                case ControlType.SectionNavigator:
                    return new SectionNavigator(sc);
                case ControlType.Section:
                    return new Section(sc);
                case ControlType.ForTest:
                    return new ForTest(sc);
                // Unknown kinds give null rather than throwing, so callers must check the result.
                default:
                    return null;
            }
        }
    }
}

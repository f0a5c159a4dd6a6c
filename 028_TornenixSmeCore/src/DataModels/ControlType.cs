namespace Tornenix.Sme.Core.DataModels
{
	/// <summary>
	/// The kinds of control a screen is built from. ScreenControl stores the member name in a
	/// VarChar(40) column, so a name is never changed once rows use it.
	/// </summary>
	public enum ControlType
	{
		Screen,
		Crud_Screen,
		PageSet,
		Page,
		Grid,
		GridColumn,
		OptionGroup,
		Option,
		Panel,
		Label,
		CheckBox,
		TextBox,
		ListBox,
		ComboBox,
		ComboItem,
		Button,
		Hyperlink,
		Frame,
		TextArea,
		SectionNavigator,
		Section,
		ForTest,
	}
}

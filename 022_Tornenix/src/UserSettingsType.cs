namespace Tornenix
{
	/// <summary>
	/// Kind of a stored user setting; its name is written in ust.UserSettings.SettingType.
	/// </summary>
	public enum UserSettingsType
	{
		UserSettings,
		Task
	}
}

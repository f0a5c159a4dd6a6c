namespace Tornenix.Locales
{
	/// <summary>
	/// The value is the index into LanguageHlpr's LCID table (the SQL Server langid); the name is
	/// the SQL Server language alias with '_' in place of a space (see LanguageHlpr.ToSqlLangAlias).
	/// </summary>
	public enum LanguageEnum : short
	{
		English, German, French, Japanese, Danish, Spanish, Italian, Dutch, Norwegian, Portuguese,
		Finnish, Swedish, Czech, Hungarian, Polish, Romanian, Croatian, Slovak, Slovenian, Greek,
		Bulgarian, Russian, Turkish, British, Estonian, Latvian, Lithuanian, Brazilian,
		Traditional_Chinese, Korean, Simplified_Chinese, Arabic, Thai, Bokmål
	}
}

namespace Tornenix.ADB
{
	/// <summary>
	/// Web role of an operator (Operatore.Role, a tinyint).
	/// </summary>
	public enum WebRole : byte
	{
	}
}

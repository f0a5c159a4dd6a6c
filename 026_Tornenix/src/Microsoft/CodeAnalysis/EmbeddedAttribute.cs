namespace Microsoft.CodeAnalysis
{
	/// <summary>
	/// This is a marker type: the compiler looks for it by name to tag attributes it embeds.
	/// </summary>
	internal sealed partial class EmbeddedAttribute : System.Attribute
	{

	}
}

/*
 * Four icon sizes numbered 0 to 3, smallest to largest, with pixel dimensions in their Description
 * attributes.
 */
using System.ComponentModel;

namespace Tornenix.Extensions
{
	public enum IconSize 
	{
		[Description("Small size icon, 16x16")]
		Small = 0,
		[Description("Large size icon, 32x32")]
		Large = 1,
		[Description("Extralarge size icon, 48x48")]
		Extralarge = 2,
		[Description("Jumbo size icon, 256x256")]
		Jumbo = 3
	}
}

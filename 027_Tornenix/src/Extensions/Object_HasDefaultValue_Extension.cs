namespace Tornenix.Extensions
{
	public static class Object_HasDefaultValue_Extension
	{
		/// <summary>
		/// True for null and for a value equal to default of its own type, such as 0, false or Guid.Empty.
		/// </summary>
		public static bool HasDefaultValue(this object value) =>
			value == null || value.Equals(DefaultForTypeHelper.Get(value.GetType()));
	}
}

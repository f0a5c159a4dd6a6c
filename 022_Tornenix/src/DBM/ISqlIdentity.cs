namespace Tornenix.DBM
{
	/// <summary>
	/// An entity whose key is an SQL identity column, read and set through one property.
	/// </summary>
	public interface ISqlIdentity : ISqlIdentity<int>
	{
	}

	public interface ISqlIdentity<T>
	{
		T SqlIdentityProperty { get; set; }
	}
}

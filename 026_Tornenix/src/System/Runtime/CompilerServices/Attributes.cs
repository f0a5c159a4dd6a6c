/*
 * Declares the attributes the C# compiler recognizes by name to record nullable annotations in
 * metadata: one holds a flag per type position, the other a single default flag for a whole class,
 * method or similar scope.
 */
namespace System.Runtime.CompilerServices;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
internal sealed class NullableAttribute : Attribute
{
	public readonly byte[] NullableFlags;

	public NullableAttribute(byte a)
	{
		NullableFlags = new byte[] { a };
	}

	public NullableAttribute(byte[] a)
	{
		NullableFlags = a;
	}
}


[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
internal sealed class NullableContextAttribute : Attribute
{
	public readonly byte Flag;

	public NullableContextAttribute(byte a)
	{
		Flag = a;
	}
}

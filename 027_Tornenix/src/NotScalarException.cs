/*
 * Generic exception whose message reports T's full type name as not a simple or scalar type.
 */
using System;
using System.Runtime.InteropServices;

namespace Tornenix
{
	[Serializable]
	[ComVisible(true)]
	public class NotScalarException<T> : Exception
	{
        public NotScalarException() : 
            base($"{typeof(T).FullName} is not a simple/scalar type.") { }
    }
}

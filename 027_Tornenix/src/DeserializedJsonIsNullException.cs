/*
 * Exceptions raised when JSON deserialization yields null, derived from Newtonsoft's
 * JsonException. The generic form puts the target type in the message, e.g. T = string gives
 * "Object null after deserialization: System.String.".
 */
using System;
using System.Runtime.InteropServices;

namespace Tornenix
{
    [Serializable]
    [ComVisible(true)]
    public partial class DeserializedJsonIsNullException : Newtonsoft.Json.JsonException
    {
        private const string errorMessage = "Object null after deserialization";

        public DeserializedJsonIsNullException()
            : base($"{errorMessage}.") { }

        /// <summary>
        /// type must be non-null because its FullName is read while building the message.
        /// </summary>
        public DeserializedJsonIsNullException(Type type)
            : base($"{errorMessage}: {type.FullName}.") { }
    }

    [Serializable]
    public class DeserializedJsonIsNullException<T> : DeserializedJsonIsNullException
    {
        public DeserializedJsonIsNullException() 
            : base(typeof(T)) { }
    }
}

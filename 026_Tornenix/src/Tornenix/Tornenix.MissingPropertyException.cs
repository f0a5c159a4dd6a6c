using System;
using System.Runtime.InteropServices;

namespace Tornenix {
	/// <summary>
	/// Exception type which is thrown whenever a certain property is expected to exist but is otherwise missing.
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public class MissingPropertyException : Exception {
		const string errorMessage = "Missing property";

		public MissingPropertyException(string message) : base(message) { }
		public MissingPropertyException(string message, Exception innerException) : base(message, innerException) { }
		/// <summary>
		/// A null message drops the prefix; otherwise message "Ctx", property "Id" on System.String
		/// gives "Ctx.\nMissing property Id on type System.String". The type must not be null.
		/// </summary>
		public MissingPropertyException(Type type, string propertyName, string message = null) : base((message == null ? string.Empty : message + ".\n") + $"{errorMessage} {propertyName} on type {type.FullName}") { }
	}
}

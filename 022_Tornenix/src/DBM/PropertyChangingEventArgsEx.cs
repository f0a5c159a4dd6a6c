using System.ComponentModel;

namespace Tornenix.DBM
{
	/// <summary>
	/// PropertyChanging arguments that also carry the value before and after the change.
	/// </summary>
	public class PropertyChangingEventArgsEx : PropertyChangingEventArgs
	{
		public object OldValue { get; }
		public object NewValue { get; }

		public PropertyChangingEventArgsEx(string propertyName, object oldValue, object newValue) : base(propertyName)
		{
			OldValue = oldValue;
			NewValue = newValue;
		}
	}
}

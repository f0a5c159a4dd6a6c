using System.ComponentModel;

namespace Tornenix.Common
{
	/// <summary>
	/// An entity that tells when its properties change.
	/// </summary>
	public interface IEntity : INotifyPropertyChanging, INotifyPropertyChanged
	{
	}
}

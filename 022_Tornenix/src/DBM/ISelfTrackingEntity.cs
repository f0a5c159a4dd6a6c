using System.Collections.Generic;

namespace Tornenix.DBM
{
	/// <summary>
	/// An entity that records its own changes while detached from a data context.
	/// </summary>
	public interface ISelfTrackingEntity
	{
		ChangeTracker ChangeTracker { get; set; }
		void MarkAsAdded();
		void MarkAsDeleted();
		void MarkAsUnchanged(bool acceptChanges = true);
		void MarkAsModified(Dictionary<string, object> originalValues = null);
		bool IsTrackingOn();
		void StartTracking();
		void StopTracking();
	}

	/// <summary>
	/// A self-tracking entity mapped to a database table.
	/// </summary>
	public interface IDbmEntity : ISelfTrackingEntity
	{
		IPK IPK { get; }
		object[] PKAsObjectArray { get; }
		string[] PKAsSqlLiteralArray { get; }
	}
}

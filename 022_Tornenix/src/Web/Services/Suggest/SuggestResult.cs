using System.Collections.Generic;

namespace Tornenix.Web.Services.Suggest {
	/// <summary>
	/// Payload for a suggest request; Data holds the rows described by ColDefs.
	/// </summary>
	public class SuggestResult {
		
		public string SuggestId; // If this follows a BSFQuery, this is the Suggest.LogicalName, otherwise this is the original Entity.Primary Feature
		public List<ColumnDefC2S> ColDefs;
		public List<string> PrimaryKeys;
		public List<object> Data;
		public bool HasMoreResults;
	}
	
}

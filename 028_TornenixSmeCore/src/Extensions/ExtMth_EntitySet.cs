using System;
using System.Data.Linq;
using Tornenix.Extensions;

namespace Tornenix.Sme.Core.Extensions {
	public static class ExtMth_EntitySet {
		/// <summary>
		/// Runs the action on every entity of the set, at once.
		/// </summary>
		public static void ForEach<T>(this EntitySet<T> set, Action<T> action) where T : class {
			IEnumerable_Extensions.ForEach(set, action);
		}
	}
}

using System;
using System.Data.Linq;
using System.Linq;
using System.Reflection;

namespace Tornenix.Sme.Core.Extensions {
	public static class ExtMth_Entity {
		/// <summary>
		/// The data context that tracks the entity, found through the change tracker that
		/// subscribed to its PropertyChanging event; null when no context tracks it.
		/// </summary>
		public static TDC GetDataContext<TEntity, TDC>(this TEntity entity) where TDC : DataContext {
			for (var type = entity.GetType(); type != null; type = type.BaseType) {
				var handlers = type.GetField("PropertyChanging", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(entity) as Delegate;
				if (handlers == null)
					continue;
				foreach (var handler in handlers.GetInvocationList()) {
					var dc = findContext(handler.Target, 3) as TDC;
					if (dc != null)
						return dc;
				}
			}
			return null;
		}

		private static DataContext findContext(object owner, int depth) {
			if (owner == null || owner is DataContext || depth == 0)
				return owner as DataContext;
			foreach (var field in owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.FieldType.IsValueType && f.FieldType != typeof(string))) {
				var dc = findContext(field.GetValue(owner), depth - 1);
				if (dc != null)
					return dc;
			}
			return null;
		}
	}
}

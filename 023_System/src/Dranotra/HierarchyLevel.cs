/*
 * Maps named elements and their child-to-parent links to two depth numbers per element. The
 * constructor fixes the elements, and AddChild then records relations between them; both reject
 * empty names, and AddChild also rejects unknown names. ComputeLevels walks the relations
 * recursively in both directions and caches each level in case-insensitive dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Tornenix.Extensions.IEnumerable_Extensions;

namespace Dranotra
{
	public class HierarchyLevel
    {
		public HierarchyLevel(params string[] elements) : this((IEnumerable<string>)elements) { }
		/// <summary>
		/// The constructor rejects a name that matches an existing one when case is ignored, so
		/// "root" after "Root" throws.
		/// </summary>
		public HashSet<string> Elements = new HashSet<string>();
		public HashSet<(string Child, string Parent)> Relations = new HashSet<(string Child, string Parent)>();
		public HierarchyLevel(IEnumerable<string> elements)
		{
			foreach(var e in elements)
			{
				if (string.IsNullOrEmpty(e))
					throw new Exception($"NullOrEmpty element");
				if (Elements.Contains(e, StringComparer.InvariantCultureIgnoreCase))
					throw new Exception($"Element already present ({e})");
				Elements.Add(e);
			}
		}

		public void AddChild(string element, string parent)
		{
			if (string.IsNullOrEmpty(element))
				throw new Exception($"NullOrEmpty element");
			if (string.IsNullOrEmpty(parent))
				throw new Exception($"NullOrEmpty parent");
			if (!Elements.Contains(element, StringComparer.InvariantCultureIgnoreCase))
				throw new Exception($"Element not in list ({element})");
			if (!Elements.Contains(parent, StringComparer.InvariantCultureIgnoreCase))
				throw new Exception($"Parent not in list ({parent})");
			// This duplicate check uses plain tuple equality, so it only matches the exact pair as
			// given.
			if (Relations.Contains((element,parent)))
				throw new Exception($"Tuple already present ({(element,parent)})");
			Relations.Add((element, parent));
		}

		/// <summary>
		/// Level is the longest chain of parents above an element, and it is 0 when the element has
		/// none. InvertedLevel is the longest chain of children below it, and it is 0 for a leaf.
		/// With B under A and C under B, the result is A (0,2), B (1,1) and C (2,0).
		/// </summary>
		public HashSet<(string Element, int Level, int InvertedLevel)> ComputeLevels()
		{
			//First pass - compute all parent levels
			var parentLevels = Elements.ToDictionary(e => e, e => (int?)null, StringComparer.InvariantCultureIgnoreCase);
			//First pass - compute all children levels
			var childLevels = Elements.ToDictionary(e => e, e => (int?)null, StringComparer.InvariantCultureIgnoreCase);
			foreach (var e in Elements)
			{
				// A level already stored in the dictionary is returned as is. Otherwise the level
				// is one more than the highest parent level, and it is stored so that later
				// elements reuse it instead of recursing again.
				int parentLevel(Dictionary<string, int?> levels, string elem)
				{
					var knownLevel = levels[elem];
					if (knownLevel != null)
						return knownLevel.Value;
					else
					{
						var levelsOfParents = Relations.Where(e => string.Equals(e.Child, elem, StringComparison.InvariantCultureIgnoreCase) && e.Parent != null).Select(e => e.Parent).ToArray().Select(e => parentLevel(levels, e)).ToArray();
						var newLevel = levelsOfParents.Any() ? (levelsOfParents.Max() + 1) : 0;
						levels[elem] = newLevel;
						return newLevel;
					}
				}
				int childLevel(Dictionary<string, int?> levels, string elem)
				{
					var knownLevel = levels[elem];
					if (knownLevel != null)
						return knownLevel.Value;
					else
					{
						var levelsOfChilden = Relations.Where(e => string.Equals(e.Parent, elem, StringComparison.InvariantCultureIgnoreCase)).Select(e => e.Child).ToArray().Select(e => childLevel(levels, e)).ToArray();
						var newLevel = levelsOfChilden.Any() ? levelsOfChilden.Max() + 1 : 0;
						levels[elem] = newLevel;
						return newLevel;
					}
				}
				parentLevel(parentLevels, e);
				childLevel(childLevels, e);
			}
			return Elements.Select(e => (e, parentLevels[e]!.Value, childLevels[e]!.Value)).ToHashSet();
		}
	}
}

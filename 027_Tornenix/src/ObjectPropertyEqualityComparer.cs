/*
 * Compares reference-type objects by a key taken from each object with the supplied selector, so
 * hash-based collections and Distinct treat objects with equal keys as duplicates.
 */
using System;
using System.Collections.Generic;

namespace Tornenix;

public class ObjectPropertyEqualityComparer
		<TObject, TKeySelector>:
		IEqualityComparer<TObject>
		where TObject : class 
		where TKeySelector : IEquatable<TKeySelector> {
	
	private readonly Func<TObject, TKeySelector> keySelector;

	public ObjectPropertyEqualityComparer(
		Func<TObject, TKeySelector> keySelector) {

		this.keySelector = keySelector;
	}

	public bool Equals(TObject x, TObject y) {

		// The same reference, including both null, counts as equal, while exactly one null never
		// does; a null object or a null key hashes to 0.
		if (x == y)
			return true;

		if (x is null || y is null)
			return false;

		return EqualityComparer<TKeySelector>.Default.Equals(keySelector(x), keySelector(y));
	}

	public int GetHashCode(TObject x) {
		
		if (x is null)
			return 0;

		var targetValueOfX = keySelector(x);

		if (targetValueOfX is null)
			return 0;

		return targetValueOfX.GetHashCode();
	}
}

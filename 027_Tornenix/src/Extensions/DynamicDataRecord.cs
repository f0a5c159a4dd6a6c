using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;

namespace Tornenix.Extensions
{
	/// <summary>
	/// Provides access to a DataReader/DbRow as if it was a dynamic.
	/// </summary> 
	public class DynamicDataRecord : DynamicObject
	{
		/// <summary>
		/// The underlying <see cref="IDataRecord"/>.
		/// </summary>
		private readonly IDataRecord dataRecord;

		/// <summary>
		/// Initialize the object with a  <see cref="IDataRecord"/>
		/// </summary>
		public DynamicDataRecord(IDataRecord dataRecord)
		{
			// The record is not copied. Values reflect the reader's current row when accessed, so
			// the reader must stay on that row.
			this.dataRecord = dataRecord;
		}

		/// <summary>
		/// Returns the list of field names. This method is left public to help those using this wrapper with debugging so that the 
		/// column names show up in query watch.
		/// </summary>
		/// <returns>The list of field names/></returns>
		public override IEnumerable<string> GetDynamicMemberNames()
		{
			return Enumerable.Range(0, dataRecord.FieldCount).Select(i => dataRecord.GetName(i));
		}

		/// <summary>
		/// Allows you to cast back to an <see cref="IDataRecord"/>.
		/// </summary>
		/// <param name="binder">The binding conversion object.</param>
		/// <param name="result">The resulting object. The <see cref="DynamicDataRecord"/> object itself is returned for <c>IDataRecord</c>.</param>
		/// <returns>True if the conversion is for <c>IDataRecord</c>, otherwise defers to base.</returns>
		public override bool TryConvert(ConvertBinder binder, out object result)
		{
			// Casting to IDataRecord returns the wrapped record, not this wrapper.
			if (binder.Type == typeof(IDataRecord))
			{
				result = dataRecord;
				return true;
			}

			return base.TryConvert(binder, out result);
		}

		/// <summary>
		/// Enables indexing into the <see cref="IDataRecord"/> similar to Indexing into the underlying C# <see cref="IDataRecord"/> object.
		/// </summary>
		/// <param name="binder">The binding index object.</param>
		/// <param name="indexes">The array of parameters used for indexing.</param>
		/// <param name="result">The index value.</param>
		/// <returns>True</returns>
		public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result)
		{
			// Only a single index is handled. A string key like d["Name"] reads the named column;
			// any other key is converted to an int position.
			if (indexes.Length == 1)
			{
				result = indexes[0] is string name ? dataRecord[name] : dataRecord[Convert.ToInt32(indexes[0])];
				return true;
			}

			return base.TryGetIndex(binder, indexes, out result);
		}

		/// <summary>
		/// Allows for dynamic access to the C# <see cref="IDataRecord"/> indexer.
		/// </summary>
		/// <param name="binder">The binding member object.</param>
		/// <param name="result">The value indexed in the C# <see cref="IDataRecord"/> .</param>
		/// <returns>True</returns>
		public override bool TryGetMember(GetMemberBinder binder, out object? result)
		{
			// An unknown column name throws from the record's indexer rather than returning false.
			// DBNull comes back as null so dynamic callers can test with == null.
			result = dataRecord[binder.Name];
			if (result is DBNull)
			{
				result = null;
			}
			return true;
		}
	}

}

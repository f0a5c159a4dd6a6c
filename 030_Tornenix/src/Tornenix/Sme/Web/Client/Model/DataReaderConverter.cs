/*
 * Writes a data reader to JSON as one object with a "defs" member, which maps each column name to
 * the TypeManager.ToTSDefs text for its provider type, and a "data" array with one object per row.
 * Reading JSON back always throws. WriteJson passes no schema, while internal callers may pass a
 * dictionary that collects each column's type text.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web.Client.Model
{
	/// <summary>
	/// A data reader as JSON: its columns' TypeScript empty values (defs) and its rows (data).
	/// </summary>
	internal class DataReaderConverter : JsonConverter
	{
		public override bool CanConvert(System.Type objectType) => typeof(IDataReader).IsAssignableFrom(objectType);

		public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer) => throw new System.NotSupportedException();

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			SerializeDataReader(writer, (IDataReader)value, serializer, null);
		}

		internal static void SerializeDataReader(JsonWriter writer, IDataReader dr, JsonSerializer serializer, Dictionary<string, string> schema)
		{
			writer.WriteStartObject();

			if (dr == null)
			{
				writer.WritePropertyName("data");
				writer.WriteRawValue("null");

				writer.WritePropertyName("defs");
				writer.WriteRawValue("null");
			}
			else
			{
				var schemaTable = dr.GetSchemaTable();
                var colNameIndex = schemaTable.Columns["ColumnName"].Ordinal;
                // Column names come from the schema table's ColumnName rows in ordinal order, with
                // spaces turned into underscores, so "Order Date" becomes the key "Order_Date".
                // Both lists are indexed by the same i as the reader's fields.
                var colNamesAll = schemaTable.Rows.Cast<DataRow>().Select(row => row.Get<string>(colNameIndex).Replace(' ', '_')).ToList();
                var colTypesIndex = schemaTable.Columns["ProviderType"].Ordinal;
                // ProviderType is read as a SqlDbType and passed on as its lower-case name, which
                // is the text ToTSDefs receives.
                var colTypesAll = schemaTable.Rows.Cast<DataRow>().Select(row => ((SqlDbType)row[colTypesIndex]).ToLowerString()).ToList();
                

				writer.WritePropertyName("defs");
				{
					writer.WriteStartObject();

					for (var i = 0; i < dr.FieldCount; i++)
					{
						var colName = colNamesAll[i];
						var colType = colTypesAll[i];

						writer.WritePropertyName(colName);
						writer.WriteRawValue(TypeManager.ToTSDefs(colType));
					}

					writer.WriteEndObject();
				}


				writer.WritePropertyName("data");
				{
					writer.WriteStartArray();
					// Rows are written as the reader advances, so the reader is consumed only
					// once. The defs above are emitted before any row is read.
					while (dr.Read())
					{
						writer.WriteStartObject();
						for (var i = 0; i < dr.FieldCount; i++)
						{
							var colName = colNamesAll[i];
							var value = dr.GetValue(i);
							var tsType = TypeManager.ToTSDefs(colTypesAll[i]);
							// The schema dictionary is filled inside the row loop and the same
							// keys are overwritten on every row. With zero rows it is left
							// untouched.
							if (schema != null) schema[colName] = tsType;

							writer.WritePropertyName(colName);
							// Non-null values go through the serializer with its settings. A
							// DBNull cell is written as the column's raw ToTSDefs text instead of
							// JSON null.
							if (value.GetType() != typeof(System.DBNull))
							{
								serializer.Serialize(writer, value);
							}
							else
							{
								writer.WriteRawValue(tsType);
							}
						}
						writer.WriteEndObject();
					}
					writer.WriteEndArray();
				}
				// The reader is disposed once it has been fully written, so callers cannot read it
				// afterwards.
				dr.Dispose();
			}


			writer.WriteEndObject();
		}
	}
}

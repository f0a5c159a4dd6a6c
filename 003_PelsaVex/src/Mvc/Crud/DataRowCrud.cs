/*
 * Reads database rows as raw DataRow objects from one table described by a table name, a key
 * column and a column list. Read builds a select filtered on the key and returns its first row.
 * List derives a count query and a paged query from one list query, runs both, and packs the rows,
 * the total and the page into a Resultset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;
using Tornenix.Sme.Core.SqlBuilder.Items;

namespace PelsaVex.Mvc.Crud
{
	public abstract class DataRowCrud<TKey> : BaseCrud<System.Data.DataRow>, ICrud<DataRow, TKey>
	{
		protected DataRowCrud(string name)
			: base(name) { }

		protected DataRowCrud(
			 string name,
			 DranotraAdbDB database,
			 string table,
			 string columnId,
			 IEnumerable<string> columns)
				  : base(name, database)
		{

			this.ColumnID = columnId;
			this.ListTable = new TableItem(table);
			// Select is lazy, so each enumeration of ListColumns walks columns again and creates
			// new SelectItem objects.
			this.ListColumns = columns.Select(column => new SelectItem(column));
		}

		#region ICrud Members

		public DataRow Create()
		{
			throw new NotImplementedException();
		}

		public DataRow Create(DataRow model)
		{
			throw new NotImplementedException();
		}

		public DataRow Read(TKey id)
		{
			// FirstOrDefault gives null when no row has the key.
			return this.GetRows(this.CreateReadQuery(id)).FirstOrDefault();
		}

		public DataRow Update(DataRow model)
		{
			throw new NotImplementedException();
		}

		public void Delete(TKey id)
		{
			throw new NotImplementedException();
		}

		public Resultset<DataRow> List(Page page)
		{
			var query = this.CreateListQuery(page);
			// Both queries wrap the same list query, so the count covers all matching rows while
			// the paged query fetches only the requested page.
			var countQ = new Count(query);
			var pagedQ = new Paged(query, page);
			var rows = Database.ExecuteDataRowCollection(pagedQ);
			var count = Database.ExecuteScalar<int>(countQ);

			return new Resultset<DataRow>(page, rows, count);
		}
		#endregion


		public string ColumnID { get; set; }
		public TableItem ListTable { get; protected set; }
		public IEnumerable<SelectItem> ListColumns { get; protected set; }

		#region SQL

		protected virtual SelectQuery CreateListQuery(Page page)
		{
			var query = new SelectQuery()
			{
				From = { Table = ListTable }
			};
			query.Select.AddRange(ListColumns);
			// Rows are ordered by the first listed column; an empty column list makes First throw.
			query.OrderBy.Add(ListColumns.First());
			return new Paged(query, page);
		}

		/// <summary>
		/// Crea un'interrogazione al database per richiedere la riga corrispondente all'oggetto.
		/// </summary>
		/// <param name="id">L'id dell'oggetto</param>
		/// <returns>L'interrogazione al database</returns>
		protected virtual SelectQuery CreateReadQuery(TKey id)
		{
			var query = new SelectQuery()
			{
				From = { Table = ListTable }
			};
			query.Select.AddRange(ListColumns);
			// The key travels as the parameter id, matching the @id placeholder, instead of being
			// written into the SQL text.
			query.Where.Add(new WhereItem(ColumnID, Comparison.Equals,"@id"));
			query.Parameters.Add(id.ToSqlParameter("id"));
			return query;
		}
		#endregion

		/// <summary>
		/// Rows need no mapping, so each row read is returned as the model itself.
		/// </summary>
		protected override DataRow CreateModelInstance(DataRow dr)
		{
			return dr;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;
using Tornenix.Sme.Core.SqlBuilder;
using Tornenix.Sme.Core.SqlBuilder.Items;

using Vallarex.Calbenix;

namespace PelsaVex.Mvc.Crud
{
	/// <summary>
	/// Classe base per l'implementazione delle tabelle con una sola chiave univoca.
	/// </summary>
	/// <typeparam name="TObject">Il tipo dell'oggetto di riferimento</typeparam>
	/// <typeparam name="TKey">Il tipo della chiave univoca</typeparam>
	public class ModelCrud<TObject, TKey>
		: BaseCrud<TObject>, ICrud<TObject, TKey>
		where TObject : class, new()
	{
		/// <summary>
		/// Crea e inizializza una nuova istanza della classe ModelCrud
		/// </summary>
		/// <param name="name">Il nome della classe. Utilizzato per creare il Logger.</param>
		protected ModelCrud(string name)
			: base(name)
		{
			/* NOP */
		}

		/// <summary>
		/// Crea e inizializza una nuova istanza della classe ModelCrud
		/// </summary>
		/// <param name="name">Il nome della tabella. Utilizzato per creare il Logger.</param>
		/// <param name="database">Il riferimento al database da cui proviene l'oggetto</param>
		protected ModelCrud(string name, DranotraAdbDB database)
			: this(name, database,
				 GetTableAttribute<TObject>().TableName,
				 GetTableAttribute<TObject>().KeyFieldName)
		{
			/* NOP */
		}

		/// <summary>
		/// Crea e inizializza una nuova istanza della classe ModelCrud
		/// </summary>
		/// <param name="name">Il nome della tabella. Utilizzato per creare il Logger.</param>
		/// <param name="database">Il riferimento al database da cui proviene l'oggetto</param>
		/// <param name="tableName">Il nome della tabella.</param>
		/// <param name="keyField">Il nome del campo chiave nella tabella</param>
		protected ModelCrud(string name, DranotraAdbDB database, string tableName, string keyField)
			: base(name, database)
		{
			// Every operation uses the same table unless a subclass overrides SetAllTableNames.
			this.SetAllTableNames( tableName );
			this.KeyField = keyField;
			// Lists are sorted by the key field unless DefaultOrderBy is changed.
			this.DefaultOrderBy = keyField;
		}

		/// <summary>
		/// Restituisce l'attributo che contiene le informazioni sulla tabella da cui viene estratta l'informazione.
		/// </summary>
		/// <typeparam name="T">Il tipo dell'oggetto di riferimento</typeparam>
		/// <returns>L'attributo con le informazioni della tabella</returns>
		protected static OldTableAttribute GetTableAttribute<T>()
		{
			// Inherited attributes count. When several are found, only the first is used.
			var atts = typeof(T).GetCustomAttributes(typeof(OldTableAttribute), true);
			if (atts == null || atts.Length == 0)
			{
				// The two-argument constructor calls this, so constructing a crud for a model type
				// without the attribute fails here.
				throw new ArgumentException(
					 string.Format(
						  "Impossibile identificare la tabella sorgente per il modello di tipo {0}. " +
						  "E' necessario specificare una tabella sorgente con l'attributo 'Table'.",
						  typeof(T).FullName));
			}

			return (OldTableAttribute)atts[0];
		}

		#region ICrud<TObject,TKey> Members
		public TObject Create()
		{
			// A blank instance with only constructor defaults. Nothing is read from the database.
			return new TObject();
		}

		public TObject Create(TObject model)
		{
			// Cerco di eseguire l'insert nel database.
			InsertQuery q = this.CreateInsertStatement(model);
			// The model is returned unchanged. Nothing the insert produces in the database is read
			// back into it.
			Database.ExecuteNonQuery(q);

			return model;
		}

		public TObject Read(TKey id)
		{
			// Only the first row is mapped. Any further rows sharing the key are ignored.
			IEnumerable<DataRow> rows = Database.ExecuteDataRowCollection(this.CreateReadStatement(id));
			if (rows.Any())
			{
				return this.CreateModelInstance(rows.First());
			}
			else
			{
				// Callers get null for a missing key. ReadOrDefault supplies an instance instead.
				return null;
			}
		}
		public TObject ReadOrDefault(TKey id)
		{
			var value = this.Read(id);
			// A missing record yields a blank new instance, never null.
			return (value != null) ? value : this.Create();
		}

		public TObject ReadOrDefault(TKey id, TObject defaultValue)
		{
			var value = this.Read(id);
			// A null defaultValue falls back to a blank new instance, so the result is never null.
			return (value != null) ? value : (defaultValue != null) ? defaultValue : this.Create();
		}
		public TObject Update(TObject model)
		{
			throw new NotImplementedException();
		}

		public void Delete(TKey id)
		{
			throw new NotImplementedException();
		}

		public Resultset<TObject> List(Page page)
		{
			// The same unpaged query feeds both the page and the total count. The count therefore
			// covers all matching rows, not just the page.
			SelectQuery query = this.CreateListStatement(page);
			Count countQ = new Count(query);
			Paged pagedQ = new Paged(query, page);
			// Select is deferred, so rows are mapped to TObject only when the result set is
			// enumerated.
			IEnumerable<TObject> rows = Database.ExecuteDataRowCollection(pagedQ).Select(this.CreateModelInstance);
			// This is a second round trip, and it runs after the page query.
			int count = Database.ExecuteScalar<int>(countQ);

			return new Resultset<TObject>(page, rows, count);
		}
		#endregion

		public string KeyField { get; protected set; }

		/// <summary>
		/// Contiene il nome della tabella per le query di selezione che restituiscono più righe.
		/// </summary>
		public string ListTableName { get; protected set; }
		/// <summary>
		/// Contiene il nome della tabella per le query di selezione di una riga.
		/// </summary>
		public string ReadTableName { get; protected set; }
		/// <summary>
		/// Contiene il nome della tabella per le query di inserimento.
		/// </summary>
		public string InsertTableName { get; protected set; }
		/// <summary>
		/// Contiene il nome della tabella per le query di fine modifica di un oggetto.
		/// </summary>
		public string EditTableName { get; protected set; }
		/// <summary>
		/// Contiene il nome della tabella per le query di eliminazione di un oggetto.
		/// </summary>
		public string DeleteTableName { get; protected set; }

		protected virtual void SetAllTableNames(string name)
		{
			// All five names point to one table. A subclass can override this to use different
			// tables per operation.
			this.ListTableName = name;
			this.ReadTableName = name;
			this.InsertTableName = name;
			this.EditTableName = name;
			this.DeleteTableName = name;
		}

		protected virtual string DefaultOrderBy { get; set; }

		#region Sql Query
		/// <summary>
		/// Crea l'interrogazione al database per l'inserimento del record corrispondente all'oggetto.
		/// </summary>
		/// <param name="model">L'oggetto di riferimento</param>
		/// <returns>L'interrogazione da passare al database per l'inserimento del record corrispondente all'oggetto</returns>
		protected virtual InsertQuery CreateInsertStatement(TObject model)
		{
			InsertQuery q = new InsertQuery(InsertTableName);
			// One value is sent for every writable property of TObject, the key included.
			q.Values.AddRange(this.CreateFieldValues(model));

			return q;
		}

		/// <summary>
		/// Crea un'interrogazione al database per richiedere la riga corrispondente all'oggetto.
		/// </summary>
		/// <param name="id">L'id dell'oggetto</param>
		/// <returns>L'interrogazione al database</returns>
		protected virtual SelectQuery CreateReadStatement(TKey id)
		{
			SelectQuery q = new SelectQuery();

			// Selects one column per writable property of TObject.
			q.Select.AddRange(ModelFields.Select(item => item.CreateSelectItem()));

			q.From.Table = new TableItem(ReadTableName);

			q.Where.Add(new WhereItem(KeyField, Comparison.Equals, "@id"));
			// The key travels as the @id parameter rather than as text in the query.
			q.Parameters.Add(id.ToSqlParameter("id"));

			return q;
		}

		protected virtual SelectQuery CreateListStatement(Page page, string tableAlias = null)
		{
			SelectQuery q = new SelectQuery();

			// When tableAlias is set, every column and every order-by term is qualified by it.
			q.Select.AddRange(ModelFields.Select( item => item.CreateSelectItem(tableAlias)));

			q.From.Table = new TableItem(ReadTableName, tableAlias);

			this.CreateOrderBy(q, tableAlias);

			return q;
		}

		#endregion

		#region ISqlBuilder

		private ModelFieldsCollection _modelFields;

		/// <summary>
		/// Property di sola lettura che restituisce l'elenco dei ModelField che rappresentano la lista dei
		/// campi da migrare nella tabella da e verso il modellogico dell'applicazione.
		/// </summary>
		protected virtual ModelFieldsCollection ModelFields
		{
			get
			{
				// Built by reflection on first access and reused for the life of this instance.
				return this._modelFields ?? (this._modelFields = new ModelFieldsCollection(typeof(TObject)));
			}
		}

		public virtual IEnumerable<FieldValue> CreateFieldValues(object obj)
		{
			// Also deferred. Values are read from obj only when the sequence is enumerated.
			return ModelFields.Select(field => field.CreateFieldValue(obj));
		}

		#endregion

		protected override TObject CreateModelInstance(System.Data.DataRow dr)
		{
			return ModelFields.CreateModelInstance<TObject>(dr);
		}

		protected virtual void CreateOrderBy(SelectQuery query, string tableAlias = null)
		{
			// Without an alias, DefaultOrderBy goes in as a single item, so it may hold a
			// comma-separated list.
			if(string.IsNullOrEmpty(tableAlias))
			{
				query.OrderBy.Add(DefaultOrderBy);
			} 
			else
			{
				// With alias "t" and DefaultOrderBy "Year, Code", this adds "t.Year" and "t.Code".
				// Trim drops the space after the comma. Each part must be a bare column name,
				// because the alias is prefixed to it.
				foreach(var fld in DefaultOrderBy.Split(','))
				{
					query.OrderBy.Add(string.Format("{0}.{1}", tableAlias, fld.Trim()));
				}
			}
		}
	}

	/// <summary>
	/// Classe base per l'implementazione delle tabelle con due chiavi univoche.
	/// </summary>
	/// <typeparam name="TObject">Il tipo dell'oggetto di riferimento</typeparam>
	/// <typeparam name="TKey1">Il tipo della prima chiave univoca</typeparam>
	/// <typeparam name="TKey2">Il tipo della seconda chiave univoca</typeparam>
	public class ModelCrud<TObject, TKey1, TKey2>
		: BaseCrud<TObject>, ICrud<TObject, TKey1, TKey2>
		where TObject : class, new()
	{
		/// <summary>
		/// Crea e inizializza una nuova istanza della classe ModelCrud
		/// </summary>
		/// <param name="name">Il nome della classe. Utilizzato per creare il Logger.</param>
		protected ModelCrud(string name)
			: base(name)
		{
			/* NOP */
		}

		/// <summary>
		/// Crea e inizializza una nuova istanza della classe ModelCrud
		/// </summary>
		/// <param name="name">Il nome della tabella. Utilizzato per creare il Logger.</param>
		/// <param name="database">Il riferimento al database da cui proviene l'oggetto</param>
		protected ModelCrud(string name, DranotraAdbDB database)
			: this(name, database,
				ModelCrud<TObject, TKey1, TKey2>.GetTableAttribute<TObject>().TableName,
				ModelCrud<TObject, TKey1, TKey2>.GetTableAttribute<TObject>().KeyFieldName,
				ModelCrud<TObject, TKey1, TKey2>.GetTableAttribute<TObject>().KeyFieldNameExtra1)
		{
			/* NOP */
		}

		/// <summary>
		/// Crea e inizializza una nuova istanza della classe ModelCrud
		/// </summary>
		/// <param name="name">Il nome della tabella. Utilizzato per creare il Logger.</param>
		/// <param name="database">Il riferimento al database da cui proviene l'oggetto</param>
		/// <param name="tableName">Il nome della tabella.</param>
		/// <param name="keyField1">Il nome del campo chiave numero 1 nella tabella</param>
		/// <param name="keyField2">Il nome del campo chiave numero 2 nella tabella</param>
		protected ModelCrud(string name, DranotraAdbDB database, string tableName, string keyField1, string keyField2)
			: base(name, database)
		{
			this.SetAllTableNames(tableName);
			this.KeyField1 = keyField1;
			this.KeyField2 = keyField2;
			// Sorts by the second key first, then the first. Keys "Code" and "Year" give "Year,
			// Code".
			this.DefaultOrderBy = keyField2 + ", " + keyField1;
		}

		/// <summary>
		/// Restituisce l'attributo che contiene le informazioni sulla tabella da cui viene estratta l'informazione.
		/// </summary>
		/// <typeparam name="T">Il tipo dell'oggetto di riferimento</typeparam>
		/// <returns>L'attributo con le informazioni della tabella</returns>
		protected static OldTableAttribute GetTableAttribute<T>()
		{
			// The two-argument constructor calls this three times: once for the table name and
			// once for each key name.
			var atts = typeof(T).GetCustomAttributes(typeof(OldTableAttribute), true);
			if (atts == null || atts.Length == 0)
			{
				throw new ArgumentException(
					 string.Format(
						  "Impossibile identificare la tabella sorgente per il modello di tipo {0}. " +
						  "E' necessario specificare una tabella sorgente con l'attributo 'Table'.",
						  typeof(T).FullName));
			}

			return (OldTableAttribute)atts[0];
		}

		#region ICrud<TObject,TKey1> Members

		public TObject Create()
		{
			return new TObject();
		}

		public TObject Create(TObject model)
		{
			// Cerco di eseguire l'insert nel database.
			InsertQuery q = this.CreateInsertStatement(model);
			Database.ExecuteNonQuery(q);

			return model;
		}

		public TObject Read(TKey1 id1, TKey2 id2)
		{
			IEnumerable<DataRow> rows = Database.ExecuteDataRowCollection(this.CreateReadStatement(id1, id2));
			if (rows.Any())
			{
				return this.CreateModelInstance(rows.First());
			}
			else
			{
				return null;
			}
		}

		public TObject ReadOrDefault(TKey1 id1, TKey2 id2)
		{
			var value = this.Read(id1, id2);
			// Never null. It builds the instance directly, with the same result as Create.
			return (value != null) ? value : new TObject();
		}

		public TObject Update(TObject model)
		{
			throw new NotImplementedException();
		}

		public void Delete(TKey1 id1, TKey2 id2)
		{
			throw new NotImplementedException();
		}

		public Resultset<TObject> List(Page page)
		{
			// Unfiltered list of all rows, sorted by DefaultOrderBy.
			return List(this.CreateBaseListStatement(page), page);
		}

		public Resultset<TObject> List(Page page, TKey2 filter)
		{
			// Filters on the second key only, so it returns every row sharing one value of
			// KeyField2.
			return List(this.CreateListStatement(page, filter), page);
		}

		protected virtual Resultset<TObject> List(SelectQuery query, Page page)
		{
			// Count and Paged wrap the same query. The count is the total of matching rows, and
			// any filter applies to both.
			Count countQ = new Count(query);
			Paged pagedQ = new Paged(query, page);
			IEnumerable<TObject> rows = Database.ExecuteDataRowCollection(pagedQ).Select(this.CreateModelInstance);
			int count = Database.ExecuteScalar<int>(countQ);
			
			return new Resultset<TObject>(page, rows, count);
		}

		#endregion

		/// <summary>
		/// Restituisce la prima chiave che identifica il record nel database
		/// </summary>
		public string KeyField1 { get; protected set; }
		/// <summary>
		/// Restituisce la seconda chiave che identifica il record nel database
		/// </summary>
		public string KeyField2 { get; protected set; }

		/// <summary>
		/// Contiene il nome della tabella per le query di selezione che restituiscono più righe.
		/// </summary>
		public string ListTableName { get; protected set; }
		/// <summary>
		/// Contiene il nome della tabella per le query di selezione di una riga.
		/// </summary>
		public string ReadTableName { get; protected set; }
		/// <summary>
		/// Contiene il nome della tabella per le query di inserimento.
		/// </summary>
		public string InsertTableName { get; protected set; }
		/// <summary>
		/// Contiene il nome della tabella per le query di fine modifica di un oggetto.
		/// </summary>
		public string EditTableName { get; protected set; }
		/// <summary>
		/// Contiene il nome della tabella per le query di eliminazione di un oggetto.
		/// </summary>
		public string DeleteTableName { get; protected set; }

		protected virtual void SetAllTableNames(string name)
		{
			this.ListTableName = name;
			this.ReadTableName = name;
			this.InsertTableName = name;
			this.EditTableName = name;
			this.DeleteTableName = name;
		}

		protected virtual string DefaultOrderBy { get; set; }

		#region Sql Query
		/// <summary>
		/// Crea l'interrogazione al database per l'inserimento del record corrispondente all'oggetto.
		/// </summary>
		/// <param name="model">L'oggetto di riferimento</param>
		/// <returns>L'interrogazione da passare al database per l'inserimento del record corrispondente all'oggetto</returns>
		protected virtual InsertQuery CreateInsertStatement(TObject model)
		{
			InsertQuery q = new InsertQuery(InsertTableName);
			q.Values.AddRange(this.CreateFieldValues(model));

			return q;
		}

		/// <summary>
		/// Crea un'interrogazione al database per richiedere la riga corrispondente all'oggetto.
		/// </summary>
		/// <param name="id1">La prima chiave dell'oggetto</param>
		/// <param name="id2">La seconda chiave dell'oggetto</param>
		/// <returns>L'interrogazione al database</returns>
		protected virtual SelectQuery CreateReadStatement(TKey1 id1, TKey2 id2)
		{
			SelectQuery q = new SelectQuery();

			q.Select.AddRange(ModelFields.Select(item => item.CreateSelectItem()));

			q.From.Table = new TableItem(ReadTableName);

			// Both key conditions are added, each with its own parameter, @id1 and @id2.
			q.Where.Add(new WhereItem(KeyField1, Comparison.Equals, "@id1"));
			q.Where.Add(new WhereItem(KeyField2, Comparison.Equals, "@id2"));
			q.Parameters.Add(id1.ToSqlParameter("id1"));
			q.Parameters.Add(id2.ToSqlParameter("id2"));

			return q;
		}

		/// <summary>
		/// Crea la query base per la selezione.
		/// </summary>
		/// <param name="page">Parametri di paginazione</param>
		/// <param name="tableAlias">Nome della tabella di origine dei campi</param>
		/// <returns>Query di selezione dei dati su più campi</returns>
		protected virtual SelectQuery CreateBaseListStatement(Page page, string tableAlias = null)
		{
			SelectQuery q = new SelectQuery();

			q.Select.AddRange(ModelFields.Select(item => item.CreateSelectItem(tableAlias)));

			q.From.Table = new TableItem(ReadTableName, tableAlias);

			this.CreateOrderBy(q, tableAlias);

			return q;
		}

		protected virtual SelectQuery CreateListStatement(Page page, TKey2 filter, string tableAlias = null)
		{
			// The filter is added on top of the base query, so sorting and alias handling stay the
			// same.
			SelectQuery q = this.CreateBaseListStatement(page, tableAlias);

			q.Where.Add(new WhereItem(KeyField2, Comparison.Equals, "@filter"));
			q.Parameters.Add(filter.ToSqlParameter("filter"));

			return q;
		}

		#endregion

		#region ISqlBuilder

		private ModelFieldsCollection _modelFields;

		/// <summary>
		/// Property di sola lettura che restituisce l'elenco dei ModelField che rappresentano la lista dei
		/// campi da migrare nella tabella da e verso il modellogico dell'applicazione.
		/// </summary>
		protected virtual ModelFieldsCollection ModelFields
		{
			get
			{
				return this._modelFields ?? (this._modelFields = new ModelFieldsCollection(typeof(TObject)));
			}
		}

		public virtual IEnumerable<FieldValue> CreateFieldValues(object obj)
		{
			return ModelFields.Select(field => field.CreateFieldValue(obj));
		}

		#endregion

		/// <summary>
		/// Metodo che converte un oggetto di tipo DataRow in uno di tipo TObject.
		/// </summary>
		/// <param name="dr">DataRow da convertire</param>
		/// <returns>Oggetto di tipo TObject</returns>
		protected override TObject CreateModelInstance(System.Data.DataRow dr)
		{
			return this.ModelFields.CreateModelInstance<TObject>(dr);
		}

		protected virtual void CreateOrderBy(SelectQuery query, string tableAlias = null)
		{
			if(string.IsNullOrEmpty(tableAlias))
			{
				query.OrderBy.Add(DefaultOrderBy);
			} 
			else
			{
				// Same splitting as in the single-key class. "Year, Code" with alias "t" becomes
				// "t.Year" and "t.Code".
				foreach(var fld in DefaultOrderBy.Split(','))
				{
					query.OrderBy.Add(string.Format("{0}.{1}", tableAlias, fld.Trim()));
				}
			}
		}
	}
}

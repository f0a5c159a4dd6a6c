/*
 * Wraps one named browser entity for queries and layout storage. The constructor loads the stored
 * BrowserEntity definition by name and prefers its BrwName, then finds the mapped CLR type by
 * reflection. Queries use the DataContext that DataContextManager hands out for this entity and
 * database; Table and EntityColumns cache their first result in private fields for the life of the
 * instance. Standard columns and definitions are read and written through short-lived DataContexts
 * on the database connection, while per-operator layouts are read through a stored procedure and
 * saved by a generated SQL batch, after which the column cache is cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Reflection;
using AWF.DataModel;
using PelsaVex;
using PelsaVex.Mvc.Crud;
using Vallarex.Calbenix;
using log4net;
using static Tornenix.Extensions.ToSqlLiteral_Extensions;

namespace AWF
{
    public class EntityHelper
    {
        /// <summary>
        /// Definition is looked up before Entity is set because the stored name wins over the
        /// passed one, and EntityType is resolved last because it depends on Entity. A null or
        /// empty name leaves both Definition and EntityType null.
        /// </summary>
        public EntityHelper(string entity, DranotraAdbDB database, DranotraUser user)
        {
            Definition = FindEntity(entity, user);
            Entity     = Definition != null ? Definition.BrwName : entity;
            User       = user;
            Database   = database;
            EntityType = GetEntityType(Entity);
        }

        /// <summary>
        /// Returns null instead of throwing when the name is empty, no class matches, or the lookup
        /// throws; IsValidEntity reports that outcome.
        /// </summary>
        private static Type GetEntityType(string entity)
        {
            if (String.IsNullOrEmpty(entity))
                return null;

            try
            {
                // The type is first looked up by its exact name; if that fails, every class in the
                // assembly is searched ignoring case, so a name that differs only in letter case
                // still resolves. The data model's assembly is built into Suite beside the other parts,
                // so only its entity namespaces are searched.
                var t = Type.GetType("Vallarex.Calbenix.Dranotra.QDM.{0}, Suite".Merge(entity));
                if (t != null)
                    return t;
                
                var entityAssembly = Assembly.Load("Suite");
                if (entityAssembly == null)
                    return null;

                // If two classes in the searched namespaces differ only by letter case, the first
                // one GetTypes yields is returned.
                return entityAssembly.GetTypes()
                    .Where(type => type.IsClass && (type.Namespace == "Vallarex.Calbenix.Dranotra.QDM" || type.Namespace == "Vallarex.Calbenix.Dranotra.DORRANOR") && type.Name.EqualsTo(entity, true))
                    .FirstOrDefault();
            }
            catch (Exception)
            {
                // Any reflection failure, such as Suite failing to load, is treated like an
                // unknown entity.
                return null;
            }
        }

        private static readonly ILog Logger = LogManager.GetLogger(typeof(EntityHelper));

        public string Entity { get; protected set; }
        public BrowserEntity Definition { get; protected set; }
        public DranotraAdbDB Database { get; protected set; }
        public DranotraUser User { get; protected set; }
        public Type EntityType { get; protected set; }

        /// <summary>
        /// With no configured OrderBy, queries are ordered by the comma-separated primary-key list
        /// instead.
        /// </summary>
        public String DefaultOrderBy
        {
            get
            {
                if (Definition != null && !String.IsNullOrEmpty(Definition.OrderBy))
                    return Definition.OrderBy;
                return PrimaryKeys;
            }
        }

        public DataContext DataContext
        {
            // Nothing is cached here; each access asks DataContextManager again for this entity
            // and database.
            get { return DataContextManager.Instance.GetContext(Entity, Database); }
        }

        private ITable _table;
        public ITable Table
        {
            // The first access fixes the table, and later accesses reuse it without going back to
            // DataContextManager.
            get { return _table ?? (_table = DataContext.GetTable(EntityType)); }
        }

        public string PrimaryKeys
        {
            get
            {
                var tb =  DataContext.Mapping.GetTable(EntityType);
                // Key member names are joined in mapping order, e.g. keys Id and Year give "Id,
                // Year". Aggregate has no seed, so a type with no key member makes it throw
                // InvalidOperationException.
                return tb
                    .RowType
                    .DataMembers
                    .Where(d => d.IsPrimaryKey)
                    .Select(s => s.Name)
                    .Aggregate((s1, s2) => s1 + ", " + s2);
            }
        }

        public bool IsValidEntity
        {
            get { return EntityType != null; }
        }

        public IQueryable CreateQuery(DataFilter[] filters = null)
        {
            // User filters are applied first, with the EntityColumns layout. On first use, that
            // runs the layout procedure. The FixedWhere string is then added as a Dynamic LINQ
            // predicate, so it applies whatever filters are passed.
            var query = Table.Filter(filters, EntityColumns, EntityType);

            if (Definition != null && !String.IsNullOrEmpty(Definition.FixedWhere))
                query = query.Where(Definition.FixedWhere);
            
            return query;
        }

        public IEnumerable<BrowserColumn> GetStandardColumns()
        {
            IEnumerable<BrowserColumn> returnValue;
            // Tracking is off for this read. ToList runs inside the using block, so the rows are
            // materialised before the context and its connection are released.
            using (DataContext context = CreateDataContext(Database.Connection, false))
            {    
                returnValue = context
                    .GetTable<BrowserColumn>()
                    .Where(item => item.BrwName == Entity)
                    .OrderBy(item => item.ColOrder)
                    .ToList();   
            }
            return returnValue;
        }

        public void SetStandardColumns(BrowserColumn[] columns)
        {
            // Empty input is rejected before anything is changed. Each column is stamped with
            // Entity and renumbered from 1 in array order, so three columns get ColOrder 1, 2 and
            // 3.
            if (columns == null || columns.Count() <= 0)
                throw new ArgumentException("La lista delle colonne deve prevedere almeno una colonna", "columns");

            short i = 1;
            foreach (BrowserColumn column in columns)
            {
                column.BrwName = Entity;
                column.ColOrder = i++;
            }

            using (DataContext db = CreateDataContext(Database.Connection, true))
            {
                using (db.Transaction = db.Connection.BeginTransaction())
                {
                  try
                  {

                      var table = db.GetTable<BrowserColumn>();
                      var comp = new BrowserColumnSameKeyComparer();
                      var existingItem = table.Where(item => item.BrwName == Entity).ToList();
                      // Rows are matched by BrowserColumnSameKeyComparer. Stored rows with no
                      // matching incoming column are deleted and submitted first.
                      var oldItems = existingItem.Except(columns, comp);
                      table.DeleteAllOnSubmit(oldItems);
                      db.SubmitChanges();

                      // Incoming columns with no stored match are inserted in a second submit.
                      var newItems = columns.Except(existingItem, comp);
                      table.InsertAllOnSubmit(newItems);
                      db.SubmitChanges();

                      // Each incoming column is paired with its stored, tracked row by the same
                      // key. Copying onto the original marks it changed, so the third submit
                      // issues updates.
                      var joined = columns.Join(existingItem, modified => modified, original => original, (modified, original) => new{modified, original}, comp);
                      foreach (var row in joined)
                          row.original.Copy(row.modified);

                      db.SubmitChanges();
                      db.Transaction.Commit();
                  }
                  catch(Exception)
                  {
                    // Rolling back before rethrowing undoes any deletes or inserts already
                    // submitted, and the caller still gets the original exception.
                    db.Transaction.Rollback();
                    throw;
                  }
                }
            }
        }

        public IEnumerable<BrowserColumnEx> GetAllEntityColumns(string prefix = "")
        {
            return GetAllEntityColumns(EntityType, prefix);
        }

        /// <summary>
        /// Plain properties yield one column each. An association property recurses into the
        /// related type; the recursion adds the property name to the dataField prefix and adds the
        /// association's last ThisKey member to parentKey. Associations at depth 2 are skipped.
        /// Example: Customer with ThisKey "IdCustomer" at depth 0 gives its Name property the
        /// dataField "Customer.Name", the path "IdCustomer.Name", parentField "IdCustomer" and
        /// depth 1.
        /// </summary>
        private IEnumerable<BrowserColumnEx> GetAllEntityColumns(Type entityType, string prefix = "", string parentKey = "", int depth = 0)
        {
            foreach (var prop in entityType.GetProperties())
            {
                var dataField = prefix + prop.Name;
                var path      = string.IsNullOrEmpty(parentKey) ? prop.Name : parentKey + "." + prop.Name;

                // Below the top level, primary-key columns of the related type are left out.
                if (depth > 0 && prop.AttributeExists<ColumnAttribute>() && prop.AttributeGet<ColumnAttribute>().IsPrimaryKey)
                    continue;
                
                if (prop.AttributeExists<AssociationAttribute>())
                {
                    if (depth >= 2) // fermiamoci al secondo livello
                        continue;

                    // For a composite ThisKey such as "A,B", only "B" is used for the key path and
                    // the checks below.
                    var lastProp = prop.AttributeGet<AssociationAttribute>().ThisKey.Split(',').Last();

                    // At nested levels, an association whose last local key is a primary key of
                    // the current type is not followed.
                    if (depth > 0 && entityType.GetProperty(lastProp).AttributeGet<ColumnAttribute>().IsPrimaryKey)
                        continue;

                    var newPrefix = dataField + ".";
                    var newParentKey = string.IsNullOrEmpty(parentKey) ? lastProp : parentKey + "." + lastProp;
                    foreach (var column in GetAllEntityColumns(prop.PropertyType, newPrefix, newParentKey, depth + 1))
                        yield return column;

                    continue;
                }

                yield return new BrowserColumnEx()
                {
                    name        = prop.Name,
                    path        = path,
                    BrwName     = Entity,
                    dataField   = dataField,
                    fieldType   = prop.PropertyType.ToString(),
                    sortable    = true,
                    parentField = parentKey,
                    depth       = depth
                };
            }
        }

        private SlickColumn[] _columns;
        public IEnumerable<SlickColumn> EntityColumns
        {
            get
            {
                if (_columns != null)
                    return _columns;

                // The entity name is passed as a SQL literal together with the operator id. An
                // empty result is cached and returned without projecting.
                _columns = DataContext.ExecuteQuery<SlickColumn>("Exec aad.asp_BrowserItem {0}, {1}".Merge(Entity.ToSqlLiteral(), User.IdOperatore)).ToArray();
                if (_columns.Length <= 0)
                    return _columns;
                
                // The table is projected with the select built from the columns, and each
                // fieldType is overwritten by position with the projected property's type. This
                // relies on the projected properties appearing in select order. PrimaryKey2 comes
                // last, so it does not shift the first indexes.
                IQueryable query = Table.Select(CreateSelectStatement(_columns));
                PropertyInfo[] qProperties = query.ElementType.GetProperties();

                // Verifichiamo se i campi corrispondono, in caso contrario modifichiamone le proprietà
                for (int i = 0; i < _columns.Length; i++)
                    _columns[i].fieldType = qProperties[i].PropertyType.ToString();

                return _columns;
            }
        }

        public void SaveColumns(SlickColumn[] columns)
        {
            const string layoutSatement = "Exec aad.asp_BrowserItem {0}, {1}, 4, 1";
            string entitySql = Entity.ToSqlLiteral();

            // The current layout is loaded with the extra arguments 4, 1. It is compared with the
            // submitted columns position by position.
            List<SlickColumn> existingColumns = DataContext.ExecuteQuery<SlickColumn>(layoutSatement.Merge(entitySql, User.IdOperatore)).ToList(); // il campo Id_UsrBrowserItem per aggiornare una colonna escludendo ad esempio usergroup

            string sql = string.Empty;
            for (int i = 0; i < columns.Length; i++)
            {
                int? newPos = null;
                int? newWidth = null;

                var colAuth = existingColumns[i]; // Le colonne visibili devono avere lo stesso indice!
                var colUsr  = columns[i];

                // When the dataField at the same index differs, the stored column is found by
                // dataField and index i is recorded as its new position. Example: submitted [B, A]
                // against stored [A, B] records position 0 for B and 1 for A.
                if (colUsr.dataField != colAuth.dataField)
                {
                    colAuth = existingColumns.SingleOrDefault(c => c.dataField == colUsr.dataField);
                    if (colAuth == null)
                        throw new Exception("La colonna {} non esiste!".Merge(colUsr.dataField));

                    newPos = i;
                }

                if (colUsr.width != colAuth.width)
                    newWidth = colUsr.width;

                // A column whose position and width both match generates no SQL.
                if(!newPos.HasValue && !newWidth.HasValue)
                   continue;

                sql += "Insert cus.BrowserItem (Id_BrowserItem, Level,  Id_Operatore, Width, ColOrder )\n";
                // Each insert copies Id_BrowserItem from aad.BrowserItem for this entity's
                // dataField. It writes a level 4 row for the operator carrying the changed width
                // and position values.
                sql += "Select                  Id_BrowserItem,     4, @Id_Operatore,   {0},      {1} \n".Merge(newWidth.ToSqlLiteral(), newPos.ToSqlLiteral());
                sql += "From aad.BrowserItem Where BrwName = @BrwName And DataField = {0}\n\n".Merge(colUsr.dataField.ToSqlLiteral());
            }

            if (!sql.IsEmpty())
            {
                // The batch first deletes all of the operator's cus.BrowserItem rows for this
                // entity, so the generated inserts replace the earlier customisation. When nothing
                // differs, no batch runs and the existing rows stay.
                sql = ""
                      + "Begin Transaction\n\n"
                      + "Declare @BrwName Varchar(50); Set @BrwName      = {0};\n".Merge(Entity.ToSqlLiteral())
                      + "Declare @Id_Operatore    Int; Set @Id_Operatore = {0};\n".Merge(User.IdOperatore)
                      + "Declare @Id_BrowserItem  Int; \n"
                      + "\n"
                      + "Delete cus.BrowserItem\n"
                      + "From cus.BrowserItem c\n"
                      + "Join aad.BrowserItem s On c.Id_BrowserItem = s.Id_BrowserItem\n"
                      + "Where c.Id_Operatore = @Id_Operatore And s.BrwName = @BrwName\n\n"
                      + sql
                      + "If @@trancount > 0 Commit Transaction\n";
                
                DataContext.ExecuteCommand(sql);
            }

            // Clearing the cache makes the next EntityColumns read reload the layout and field
            // types.
            _columns = null;
        }

        // Methods for Entity Definition
        public BrowserEntity GetEntity()
        {
            // When no stored definition exists, a new one is returned carrying only the name; it
            // is not saved.
            return Definition ?? new BrowserEntity {BrwName = Entity};
        }

        public void SetEntity(BrowserEntity data)
        {
            using (var db = CreateDataContext(Database.Connection))
            {
                var table = db.GetTable<BrowserEntity>();
                // A new name is inserted. An existing one is attached, and Refresh with
                // KeepCurrentValues loads the stored values as originals while keeping data's
                // values, so SubmitChanges writes the differences as an update.
                bool exist = table.Count(item => item.BrwName == data.BrwName) > 0;
                if (!exist)
                {
                    table.InsertOnSubmit(data);
                }
                else
                {
                    table.Attach(data);
                    db.Refresh(RefreshMode.KeepCurrentValues, data);
                }

                db.SubmitChanges();
            }

            // Definition is replaced only after SubmitChanges returns without throwing.
            Definition = data;
        }

        // Static methods
        private static BrowserEntity FindEntity(string entityName, DranotraUser user)
        {
            if (string.IsNullOrEmpty(entityName))
                return null;

            using (var db = CreateDataContext(user.ADB.Connection, false))
            {
                var table = db.GetTable<BrowserEntity>();
                return table.Where(item => item.BrwName == entityName).FirstOrDefault();
            }
        }

        /// <summary>
        /// The write flag sets ObjectTrackingEnabled, and read-only callers pass false. The
        /// generated SQL is logged to this class's log4net logger through LinqLogger.
        /// </summary>
        private static DataContext CreateDataContext(IDbConnection connection, bool write = true)
        {
            return new DataContext(connection)
                       {
                           ObjectTrackingEnabled = write,
                           Log = new LinqLogger(Logger)
                       };
        }

        /// <summary>
        /// Builds a Dynamic LINQ projection string. Columns {dataField "Customer.Name", field
        /// "CustomerName"} and {dataField "Id", field "Id"} give "new(Customer.Name As
        /// CustomerName,Id,PrimaryKey2)". An alias is added only when field differs from dataField.
        /// </summary>
        public static string CreateSelectStatement(IEnumerable<SlickColumn> columns)
        {
            var selectExpression = new System.Text.StringBuilder("new(");
            foreach (var colDef in columns)
            {
                selectExpression.Append(colDef.dataField);
                if (colDef.dataField != colDef.field)
                    selectExpression.Append(" As ").Append(colDef.field);

                selectExpression.Append(",");
            }
            return selectExpression.Append("PrimaryKey2)").ToString();
        }
    }
}

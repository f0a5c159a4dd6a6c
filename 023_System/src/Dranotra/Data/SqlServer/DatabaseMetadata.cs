using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dranotra.Reflection;
using Dranotra.TSqlParser;
using Tornenix.Extensions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Dranotra.Data.SqlServer
{
	public class DatabaseMetadata
	{
		private readonly string sqlConnectString;
		/// <summary>
		/// Keyed by "schema.table" and compared ignoring case, so lookups from DataTable names or
		/// raw rows need not match the catalog's casing.
		/// </summary>
		public Dictionary<string, TableInfo> Tables;
		public List<Relation> AllRelations;
		/// <summary>
		/// Holds every unique or primary index read from the catalog, including those later removed
		/// from a table's PrimaryKeys by the constructor.
		/// </summary>
		public List<PrimaryKey> AllUniqueIndexes;

		public IEnumerable<ColumnInfo> AllColumns => AllTables.SelectMany(t => t.Columns);
		public IEnumerable<TableInfo> AllTables => (IEnumerable<TableInfo>)Tables.Values;

		public DatabaseMetadata(string sqlConnectString)
		{
			this.sqlConnectString = sqlConnectString;

			using(var conn = new SqlConnection(sqlConnectString))
			{
				conn.Open();
				(Tables, AllRelations, AllUniqueIndexes) = initialize(conn);
			}

			//I vincoli di FK possono avere PK differenti, devo tenerne solo una.
			var uksUsedBySomeFk = AllRelations.Select(e => e.ParentPK).ToList();

			// Each ParentPK is the index whose column set matches an FK's parent columns, so
			// uksUsedBySomeFk lists the indexes that foreign keys point at; matching is by
			// reference because PrimaryKey defines no equality.
			foreach(var tableInfo in AllTables.Where(t => t.PrimaryKeys.Length > 1))
			{
				var pksUsedByAnyFK = tableInfo.PrimaryKeys.Where(e => uksUsedBySomeFk.Contains(e));

				//Se ci sono PK Usate da FK tengo quelle (e porterò tutte le FK su quella PK)
				if(pksUsedByAnyFK.Any())
				{
					// The lazy pksUsedByAnyFK is enumerated inside ToList before RemovePk replaces
					// the array. If two indexes are both referenced by FKs, both stay, which is
					// why the ordering loop below is still needed.
					tableInfo.RemovePk( tableInfo.PrimaryKeys.Except(pksUsedByAnyFK).ToList() );
				}
				//Altrimenti lascio solo una PK.
				else
				{
					// Example: indexes UX_a (non-clustered unique) and PK_b (clustered primary
					// key) with no FK pointing at either keeps PK_b. A table whose indexes are all
					// non-clustered and not primary keys throws here.
					var toKeep =
						tableInfo.PrimaryKeys.FirstOrDefault(pk => pk.IsClustered)
						?? tableInfo.PrimaryKeys.FirstOrDefault(pk => pk.IsPrimaryKey) 
						?? throw new Exception("toKeep null!");

					tableInfo.SetPrimaryKeys(new[]{ toKeep });
				}
			}

			// Only tables with several FK-referenced indexes still have more than one key here;
			// ordering makes the clustered, then primary-key, index element 0, which is what
			// TableInfo.PrimaryKey returns.
			foreach(var tableInfo in AllTables.Where(t => t.PrimaryKeys.Length > 1))
			{
				tableInfo.OrderPrimaryKeys();
			}
		}

		public string SerializeToJson()
		{
			// Uses indented output by default.
			return this.SerializeToJson(new System.Text.Json.JsonWriterOptions{ Indented = true });
		}

		/// <summary>
		/// Writes each table with its columns as BuildType codes, the columns of its preferred key
		/// and the parent table of each foreign key.
		/// </summary>
		public string SerializeToJson(System.Text.Json.JsonWriterOptions options)
		{
			using(var stream = new System.IO.MemoryStream())
			{
				// The writer is disposed before the buffer is read at the return, so all buffered
				// output is flushed into the stream first.
				using(var writer = new System.Text.Json.Utf8JsonWriter(stream, options))
				{
					writer.WriteStartObject();
					foreach(var table in AllTables)
					{
						// One object per table, named "schema.table", holding "columns",
						// "primarykey" and "foreignkeys".
						writer.WriteStartObject(table.TableFullName);
						writer.WriteStartObject("columns");
						foreach(var column in table.Columns)
							writer.WriteString(column.Name, column.BuildType());
						writer.WriteEndObject();
						writer.WriteStartArray("primarykey");
						// A table with no unique index writes an empty array; otherwise the
						// columns come in index key order.
						foreach(var columnName in table.PrimaryKey?.ColumnNames ?? Array.Empty<string>())
							writer.WriteStringValue(columnName);
						writer.WriteEndArray();
						writer.WriteStartObject("foreignkeys");
						// Only FKs where this table is the child are listed, keyed by constraint
						// name with the parent's "schema.table" as the value.
						foreach(var fk in table.ForeingKeys)
							writer.WriteString(fk.Name, fk.ParentTableFullName);
						writer.WriteEndObject();
						writer.WriteEndObject();
					}
					writer.WriteEndObject();
				}
				return System.Text.Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		/// <summary>
		/// The four queries run as one batch and their result sets are read in the same order. The
		/// build order matters: columns need the table dictionary, PrimaryKey filters
		/// table.Columns, and Relation searches the parent's Columns and PrimaryKeys, so each must
		/// be set before the next.
		/// </summary>
		private (Dictionary<string, TableInfo>, List<Relation>, List<PrimaryKey>) initialize(SqlConnection sqlConnection)
		{
			// Selects objects of type U, V or TF that are not shipped with SQL Server, sorted by
			// schema and name.
			string sql1 = @"	Select SchemaName  = Schema_name(schema_id),
										 TableName   = name, 
										 Type        = type  -- V/U 
									From   sys.objects
									Where  ObjectpropertyEx(Object_id, 'IsMSShipped') = 0 and Type in ('U', 'V', 'TF')
									Order By 1,2;";

			// Same object filter as the first query, so every column row finds its table;
			// DefaultExpr is the default constraint text or null.
			string sql2 = @"	Select SchemaName			= Schema_name(schema_id), 
										 TableName			= O.name                , 
										 ColumnName			= C.name                ,
										 System_type_id   = C.system_type_id      ,
										 User_type_id     = C.user_type_id        ,
										 Max_length       = C.max_length          ,
										 Precision        = C.precision           ,
										 Scale            = C.scale               ,
										 Is_nullable      = C.is_nullable         ,
										 Is_computed      = C.is_computed         ,
										 Is_identity      = C.is_identity         ,
										 Is_rowguidcol    = C.is_rowguidcol			,
										 DefaultExpr	   = (Select definition From sys.default_constraints where parent_object_id = C.Object_id and parent_column_id = C.column_id)
									From   sys.columns      C
											 Join sys.objects O on C.Object_id = O.Object_id
									Where  ObjectpropertyEx(C.Object_id, 'IsMSShipped') = 0 and 
											 O.Type in ('U', 'V', 'TF');";

			// Reads unfiltered primary, unique and unique-constraint indexes. Columns is the
			// comma-joined key columns in key order, without included columns, and the Substring
			// from position 2 drops the leading comma; the sort puts clustered and primary-key
			// indexes first per table.
			string sql3 = @"	Select	IndexName    = name, 
												SchemaName   = Object_schema_name(object_id), 
												TableName    = Object_name(object_id),
												IsClustered  = Convert(bit, Iif(type           = 1, 1, 0)),
												IsPrimaryKey = Convert(bit, Iif(is_primary_key = 1, 1, 0)),
												Columns      = (Substring((Select ',' + (Col_name(Object_id, column_id)) From sys.index_columns Where object_id = I.object_id And index_id = I.index_id And is_included_column = 0 Order By key_ordinal For Xml Path('')), 2, 4096))
											From   sys.indexes I
											Where  (is_primary_key = 1 Or is_unique = 1 Or is_unique_constraint = 1) and
												ObjectpropertyEx(Object_id, 'IsMSShipped') = 0 and 
												has_filter = 0
											Order by SchemaName, TableName, IsClustered desc, IsPrimaryKey desc;";

			// Parent and child columns are both joined in constraint_column_id order, so the same
			// position pairs a child column with its parent column. The action codes line up
			// numerically with System.Data.Rule (None, Cascade, SetNull, SetDefault); constraints
			// whose names start with x or X are skipped.
			string sql4 = @" Select RelationName  = F.name,
											DeleteRule    = IsNull(F.delete_referential_action, 0),	-- 0 NO_ACTION, 1 CASCADE, 2 SET_NULL
											UpdateRule    = IsNull(F.update_referential_action, 0),	-- 0 NO_ACTION, 1 CASCADE, 2 SET_NULL
											ParentSchema  = Schema_name(R.schema_id),
											ParentTable   = R.name,
											ParentColumns = IsNull(Substring((Select ',' + (Col_name(referenced_object_id, referenced_column_id)) From sys.foreign_key_columns Where constraint_object_id = F.object_id Order By constraint_column_id For Xml Path('')), 2, 4096), ''),
											ChildSchema   = Schema_name(P.schema_id),
											ChildTable    = P.name,
											ChildColumns  = IsNull(Substring((Select ',' + (Col_name(parent_object_id, parent_column_id)) From sys.foreign_key_columns Where constraint_object_id = F.object_id Order By constraint_column_id For Xml Path('')), 2, 4096), '')
									From   sys.foreign_keys F
											 Join sys.tables  P on P.object_id = F.parent_object_id    
											 Join sys.tables  R on R.object_id = F.referenced_object_id
									Where LEFT(F.Name, 1) <> '" + "x" + @"' AND LEFT(F.Name, 1) <> '" + "X" + @"'
									Order by 1;";

			using(SqlDataReader rdr = sqlConnection.ExecReader(sql1 + sql2 + sql3 + sql4, Array.Empty<SqlParameter>()) )
			{
				Dictionary<string, TableInfo> tables;
				Dictionary<string, ScalarExpression> defaults;


				// The reading order must stay tables, columns, indexes, foreign keys to match the
				// batch.
				var rawTables = rdr.ReadObjectList<TableInfo.Raw>();
				rdr.NextResult();
				var columnsRaw = rdr.ReadObjectList<ColumnInfo.Raw>();
				rdr.NextResult();
				var pkRaw = rdr.ReadObjectList<PrimaryKey.Raw>();
				rdr.NextResult();
				var fkRaw = rdr.ReadObjectList<Relation.Raw>();
				rdr.NextResult();

				// ToDictionary throws if two objects have full names that differ only in case.
				tables  = rawTables.Select(o => new TableInfo(o) ).ToDictionary(e => e.TableFullName, e=> e, StringComparer.OrdinalIgnoreCase);
				
				// Columns without a default are looked up under "" in the next line, so the parsed
				// dictionary must hold an entry for every default text and for ""; a missing key
				// throws.
				defaults = new DefaultExpressionParser().ParseList(columnsRaw.Select(e=> e.DefaultExpr), true);
				List<ColumnInfo> columns = columnsRaw.Select(o => new ColumnInfo(tables[o.TableFullName] , o, defaults[o.DefaultExpr ?? ""])).ToList();
				foreach(var g in columns.GroupBy(e => e.Table))
				{
					g.Key.SetColumns(g.ToArray());
				}

				// Tables without any unique index keep the empty PrimaryKeys array.
				List<PrimaryKey> primaryKeys = pkRaw.Select(e=> new PrimaryKey(tables[e.TableFullName], e)).ToList();
				foreach(var g in primaryKeys.GroupBy(e => e.Table))
				{
					g.Key.SetPrimaryKeys(g.ToArray());
				}
				

				// Filtering happens on raw rows so dropped FKs never create Relation objects and
				// never register in ChildTables.
				fkRaw = fixMetadataFkCases(fkRaw, tables);

				// Each Relation constructor throws if no index of the parent table covers exactly
				// the FK's parent columns.
				var relations    = fkRaw.Select(r => new Relation(tables[r.ParentTableFullName], tables[r.ChildTableFullName], r)).ToList();

				foreach(var g in relations.GroupBy(e=> e.ChildTable))
				{
					g.Key.SetForeingKeys(g.ToArray());
				}

				return (tables, relations, primaryKeys);
			}
		}

		/// <summary>
		/// Every DataTable name in ds must be a "schema.table" key of Tables, otherwise the lookup
		/// throws. Returns the number of relations added.
		/// </summary>
		public int FillSchema(DataSet ds, string[] relationsToSkip)
		{
			var dsTables    = ds.Tables.Cast<DataTable>().Select(t => Tables[t.TableName]).ToList();
			// Keeps only FKs whose parent and child both have a DataTable in ds and whose name is
			// not in relationsToSkip.
			var dsRelations = dsTables.SelectMany(t => t.ForeingKeys).Where(fk => dsTables.Contains(fk.ParentTable) && dsTables.Contains(fk.ChildTable) && !relationsToSkip.ContainsIcIc(fk.Name)).ToList();

			foreach(DataTable dataTable in ds.Tables)
			{
				TableInfo tableInfo = Tables[dataTable.TableName];
				dataTable.Constraints.Clear();  //Wipe off all constraints, they seems to interfer with the FKs added below

				// A table with no unique index, for example most views, cannot be given a key and
				// makes the whole call throw.
				if(tableInfo.PrimaryKeys.Length == 0)
					throw new Exception("Non trovo la PK per la tabella " + tableInfo.TableFullName);
				else if(tableInfo.PrimaryKeys.Length == 1)
					addPkContraint(dataTable, tableInfo.PrimaryKeys[0]);
				else
				{
					// SingleOrDefault throws if two keys of this table are parents of relations
					// kept in ds. Example: keys A (element 0) and B with a kept FK pointing at B
					// picks B; with no such FK, A is used.
					PrimaryKey toKeep = (
						from u in tableInfo.PrimaryKeys
						where dsRelations.Select(r => r.ParentPK?.IndexName).Contains(u.IndexName)  //dsRelations non le contiene tutte, non devono esistere FK con parent su una PK diversa da quella scelta prima
						select u
					).SingleOrDefault() ?? tableInfo.PrimaryKeys.First();

					addPkContraint(dataTable, toKeep);
				}
			}

			// Relations are added only after every table has its key.
			foreach(Relation fk in dsRelations)
			{
				var parentTable = ds.Tables[fk.ParentTableFullName];
				var childTable  = ds.Tables[fk.ChildTableFullName];

				var parentColumns = fk.ParentDataColumns(parentTable);
				var childColumns  = fk.ChildDataColumns(childTable);

				// Passing true creates constraints, and the child's ForeignKeyConstraint carries
				// the relation name, which is how the next line finds it.
				DataRelation dataRelation = ds.Relations.Add(fk.Name, parentColumns, childColumns, true);
				var foreingKeyConstraint  = (ForeignKeyConstraint)childTable.Constraints[fk.Name];
				foreingKeyConstraint.DeleteRule			= fk.DeleteRule;
				// The update rule is set to Cascade for every relation rather than taken from
				// fk.UpdateRule.
				foreingKeyConstraint.UpdateRule			= System.Data.Rule.Cascade;
				foreingKeyConstraint.AcceptRejectRule	= AcceptRejectRule.None;
			}

			var hierarchy = new HierarchyLevel(ds.Tables.Cast<DataTable>().Select(t => t.TableName));
			foreach(DataRelation relation in ds.Relations)
			{
				// Edges come from all relations in ds, including any that existed before this
				// call.
				hierarchy.AddChild(relation.ChildTable.TableName, relation.ParentTable.TableName);
			}

			var levels = hierarchy.ComputeLevels();
			// Item2 of each computed tuple groups tables into top-down levels and Item3 into
			// bottom-up levels, stored on the DataSet as level to tables.
			DataSet_Extesions.TopDownTableLevels_Set(ds, levels.GroupBy(e => e.Item2).ToDictionary(e => e.Key, e => e.Select(a => ds.Tables[a.Item1])));
			DataSet_Extesions.BottomUpTableLevels_Set(ds, levels.GroupBy(e => e.Item3).ToDictionary(e => e.Key, e => e.Select(a => ds.Tables[a.Item1])));
			
			// Adds a unique constraint named after the index and marked as primary key, then sets
			// PrimaryKey to the same columns.
			void addPkContraint(DataTable dataTable, PrimaryKey pk)
			{
				// Columns are taken in index key order; a name absent from the DataTable gives a
				// null entry.
				DataColumn[] dataColumns = pk.DataColumns(dataTable);
				dataTable.Constraints.Add(pk.IndexName, dataColumns, true);
				dataTable.PrimaryKey = dataColumns;
			}

			return dsRelations.Count;
		}

		// --------------- parte di fixing dei case che non so gestire

		// 1. vincoli self reference
		
		// 2. child table correlate -2 vincoli
		/*
		 CREATE TABLE TableParent
		 (
		  id int identity(1,1),
		  Nome nvarchar(32),
		  constraint pk_TableParent primary key(id),
		 )

		 CREATE TABLE TableChild
		 (
		  id int identity(1,1),
		  Nome nvarchar(32),
		  IdParent1 int not null,
		  IdParent2 int null,
		  constraint pk_TableChild primary key(id),
		  constraint fk_TableChild_TableParent1 foreign key(IdParent1) references TableParent(Id),
		  constraint fk_TableChild_TableParent2 foreign key(IdParent2) references TableParent(Id),
		 )
		*/
		internal static List<Relation.Raw> fixMetadataFkCases(List<Relation.Raw> relationsRaw, Dictionary<string, TableInfo> tables)
		{
			// Self-referencing FKs, where parent and child are the same table, are collected here
			// and removed from the result.
			List<Relation.Raw> toRetain = new List<Relation.Raw>();

			//Caso 1.
			foreach(var r in relationsRaw)
			{
				if(r.ParentTableFullName == r.ChildTableFullName)
				{
					toRetain.Add(r);
				}
			}

			// Except compares Raw rows by reference, so only the exact rows collected above are
			// dropped.
			relationsRaw = relationsRaw.Except(toRetain).ToList();

			//Caso 3.
			foreach(var g in relationsRaw.GroupBy( r=> new {
					ChildTable		= r.ChildTableFullName,
					ParentTable		= r.ParentTableFullName,
					ChildColumns	= r.ChildColumns, 
					ParentColumns	= r.ParentColumns
			}).Where( g => g.Count() > 1).ToList())
			{
				// Rows with the same child, parent and column lists in the same order are
				// duplicates; only the first of each group is kept. Example: two constraints both
				// on TableChild(IdParent1) to TableParent(id) leave one.
				var arr = g.ToArray();
				for(int i = 1; i < arr.Length; i ++)
				{
					// The groups were materialized with ToList, so removing from relationsRaw
					// inside the loop is allowed.
					relationsRaw.Remove( arr[i] );
				}
			}
			
			// Drops an FK r when another FK e of the same child covers all of r's columns plus
			// only NOT NULL columns, and e's parent chain reaches r's parent on r's parent
			// columns. Example: C(p1,p2) to B(k1,k2), C(p1) to A(id), and B(k1) to A(id) drops
			// C(p1) to A(id).
			toRetain = new List<Relation.Raw>();
			foreach(var r in relationsRaw)
			{
				// Columns are matched with case-sensitive ==, and Single throws if an FK column
				// name is not found exactly once.
				var tbl = tables[r.ChildTableFullName];
				var otherRels = relationsRaw.Where(e => e != r         // altrimenti confronta sempre la stessa relazione
																&& e.ChildTableFullName == r.ChildTableFullName    //voglio solo trovare un es : lord table1 id.p1, id.p2 lord table2 id.p, id.p1
																&& e.ChildColumnsAsA.Length >= r.ChildColumnsAsA.Length
																&& r.ChildColumnsAsA.All(c => e.ChildColumnsAsA.Contains(c))    //mi assicuro che le colonne di "r" siano tutte presenti in "e"
																&& e.ChildColumnsAsA.Except(r.ChildColumnsAsA).All(e => !tbl.Columns.Single(c=>c.Name==e).Nullable));  //e tutte le altre colonne siano di tipo NOT NULL

				foreach(var rel in otherRels)
				{
					// Maps each of r's child columns to the parent column at the same position in
					// rel, e.g. p1 at index 0 of (p1,p2) maps to k1 of (k1,k2).
					string[] toColumns = r.ChildColumnsAsA.Select(c => rel.ChildColumnsAsA.IndexOf(c)).Select(i => rel.ParentColumnsAsA[i]).ToArray();
					if( eventallyLeadsTo(rel.ParentTableFullName, toColumns, r.ParentTableFullName, r.ParentColumnsAsA) )
					{
						toRetain.Add(r);
						break;
					}
				}
			}

			// Removal waits until every row has been tested, so each test sees the full list.
			relationsRaw = relationsRaw.Except(toRetain).ToList();
			return relationsRaw;

			// Only the first FK of fromTable whose child columns include fromCols is followed, and
			// its result is returned directly, so other candidate FKs of that table are not tried.
			bool eventallyLeadsTo(string fromTable, string[] fromCols, string toTable, string[] toCols)
			{
				foreach(Relation.Raw rel in relationsRaw.Where(r => r.ChildTableFullName == fromTable && fromCols.All(c => r.ChildColumnsAsA.Contains(c))))
				{
					// The parent columns must match in the same order, not just as a set.
					if(rel.ParentTableFullName == toTable && toCols.SequenceEqual(rel.ParentColumnsAsA))
						return true;

					string[] toColumns = fromCols.Select(c => rel.ChildColumnsAsA.IndexOf(c)).Select(i => rel.ParentColumnsAsA[i]).ToArray();
					return eventallyLeadsTo(rel.ParentTableFullName, toColumns, toTable, toCols);
				}

				return false;
			}
		}



		// ---------------	
		public class TableInfo
		{
			private readonly Raw rawData;

			public string SchemaName => rawData.SchemaName;
			public string TableName  => rawData.TableName;
			/// <summary>
			/// Type holds the catalog code; U marks a user table, which is neither a view nor a TF.
			/// </summary>
			public bool   IsView	 => rawData.Type == "V";
			public bool   IsTVF		 => rawData.Type == "TF";

			public string TableFullName => SchemaName + "." + TableName;

			/// <summary>
			/// After the constructor's ordering, element 0 is the FK-chosen, clustered or
			/// primary-key index.
			/// </summary>
			public PrimaryKey PrimaryKey => PrimaryKeys.Length == 0 ? null : PrimaryKeys[0];		//Primary Key...
			public ColumnInfo[] Columns  { get; private set; }
			public PrimaryKey[] PrimaryKeys  { get; private set; } = Array.Empty<PrimaryKey>();		//ma se è una primary key custom, chiamo le altre key unique index
			public Relation[] ForeingKeys { get; private set; } = Array.Empty<Relation>();
			/// <summary>
			/// Gains one entry per Relation built, so a child with two FKs to this table appears
			/// twice.
			/// </summary>
			public List<TableInfo> ChildTables { get; private set; } = new List<TableInfo>();

			public TableInfo(Raw rawData)
			{
				this.rawData   = rawData;
			}
			
			internal void SetColumns(ColumnInfo[] columns)
			{
				this.Columns = columns;
			}
			internal void SetPrimaryKeys(PrimaryKey[] primaryKeys)
			{
				this.PrimaryKeys = primaryKeys;
			}
			/// <summary>
			/// OrderByDescending on bool puts true first and is stable, so ties keep the catalog
			/// order.
			/// </summary>
			internal void OrderPrimaryKeys()
			{
				if(PrimaryKeys.Length > 1)
				{
					PrimaryKeys = PrimaryKeys.OrderByDescending(p => p.IsClustered).ThenByDescending(p => p.IsPrimaryKey).ToArray();
				}
			}
			internal void SetForeingKeys(Relation[] foreingKeys)
			{
				this.ForeingKeys = foreingKeys;
			}
			/// <summary>
			/// An empty argument changes nothing; removing every key throws instead of leaving the
			/// table keyless.
			/// </summary>
			internal void RemovePk(IEnumerable<PrimaryKey> pks2Remove)
			{
				if(pks2Remove.Any())
				{
					var newPks = PrimaryKeys.Except(pks2Remove).ToArray();
					if(newPks.Length == 0)
						throw new Exception("PrimaryKeys rimarrebbe vuota!");

					PrimaryKeys = newPks;
				}
			}
			
			public class Raw 
			{ 
				public string SchemaName; 
				public string TableName;
				public string Type;
			}
		}

		public class ColumnInfo
		{
			private readonly Raw	rawData;
			public TableInfo		Table     { get; internal set; }
			public Type				Type     { get; internal set; }

			public string				Name                    => rawData.ColumnName;

			public string				LowerColumnName			=> Name.ToLower();
			public SysSystemTypes		SystemTypeId            => (SysSystemTypes)rawData.System_type_id;
			public SysUserTypes			UserTypeId              => (SysUserTypes)rawData.User_type_id;
			public short				MaxLength				=> rawData.Max_length;
			public byte					Precision				=> rawData.Precision;
			public byte					Scale					=> rawData.Scale;
			/// <summary>
			/// A null is_nullable is treated as NOT NULL.
			/// </summary>
			public bool					Nullable				=> rawData.Is_nullable.GetValueOrDefault();
			public bool					IsComputed				=> rawData.Is_computed;
			public bool					IsIdentity				=> rawData.Is_identity;
			public bool					IsRowguidcol			=> rawData.Is_rowguidcol;
			public ScalarExpression		Default					{ get; internal set; }


			public string MetaNullable  => Nullable ? "|n"														: "";
			/// <summary>
			/// sys.columns reports -1 for max types and a byte count otherwise, so nvarchar(10)
			/// gives "20" and nvarchar(max) gives "00".
			/// </summary>
			public string MetaMaxLength => MaxLength != -1 ? $"{MaxLength}"										: "00";

			public ColumnInfo(TableInfo table, Raw rawData, ScalarExpression defaultExpr)
			{
				this.rawData = rawData;

				this.Table	= table;
				this.Type	= SystemTypeId.ToClosestRuntimeType(rawData.Is_nullable.GetValueOrDefault());
				this.Default= defaultExpr;
			}
			
			/// <summary>
			/// The first matching group wins and unmatched types return "". Examples: nullable
			/// nvarchar(10) gives "s(20)|n", not-null decimal(10,2) gives "d(10,2)", and int gives
			/// "i(10)" since the catalog precision of int is 10.
			/// </summary>
			public string BuildType()
			{
				if(SystemTypeId.IsIn(SysSystemTypes.Xml))																									return "a" + MetaNullable;

				if(SystemTypeId.IsIn(SysSystemTypes.Bit))																									return "b" + MetaNullable;

				if(SystemTypeId.IsIn(SysSystemTypes.Varbinary))																								return "v(mx)" + MetaNullable;

				if(SystemTypeId.IsIn(SysSystemTypes.Char , SysSystemTypes.Nchar))																			return "c("+ MetaMaxLength + ")" + MetaNullable;

				if(SystemTypeId.IsIn(SysSystemTypes.Real , SysSystemTypes.Float))																			return $"f({Precision}){MetaNullable}";

				if(SystemTypeId.IsIn(SysSystemTypes.Decimal , SysSystemTypes.Smallmoney , SysSystemTypes.Numeric , SysSystemTypes.Money))					return $"d({Precision},{Scale}){MetaNullable}";

				if(SystemTypeId.IsIn(SysSystemTypes.Int , SysSystemTypes.Bigint , SysSystemTypes.Tinyint , SysSystemTypes.Smallint))						return $"i({Precision}){MetaNullable}";

				if(SystemTypeId.IsIn(SysSystemTypes.Date , SysSystemTypes.Datetime , SysSystemTypes.Smalldatetime , SysSystemTypes.Datetime2 , SysSystemTypes.Datetimeoffset  , SysSystemTypes.Time))	return "m" + MetaNullable;

				if(SystemTypeId.IsIn(	SysSystemTypes.Varchar, 
										SysSystemTypes.Uniqueidentifier, 
										SysSystemTypes.Text, 
										SysSystemTypes.Ntext, 
										SysSystemTypes.Nvarchar, 
										SysSystemTypes.Nvarchar))																							return "s("+ MetaMaxLength +")" + MetaNullable;

				return "";
			}

			/// <summary>
			/// Unlike BuildType, Xml maps to "string" here, and an unmatched type throws instead of
			/// returning "".
			/// </summary>
			public string BuildTSType()
			{

				if(SystemTypeId.IsIn(SysSystemTypes.Bit))																									return "boolean";

				if(SystemTypeId.IsIn(SysSystemTypes.Varbinary))																								return "any";

				if(SystemTypeId.IsIn(SysSystemTypes.Char, SysSystemTypes.Nchar))																			return "string";

				if(SystemTypeId.IsIn(SysSystemTypes.Real, SysSystemTypes.Float))																			return "number";

				if(SystemTypeId.IsIn(SysSystemTypes.Decimal, SysSystemTypes.Smallmoney, SysSystemTypes.Numeric, SysSystemTypes.Money))						return "number";

				if(SystemTypeId.IsIn(SysSystemTypes.Int , SysSystemTypes.Bigint , SysSystemTypes.Tinyint, SysSystemTypes.Smallint))						return "number";

				if(SystemTypeId.IsIn(SysSystemTypes.Date , SysSystemTypes.Datetime , SysSystemTypes.Smalldatetime , SysSystemTypes.Datetime2, SysSystemTypes.Datetimeoffset , SysSystemTypes.Time))				return "Date";

				if(SystemTypeId.IsIn(	SysSystemTypes.Varchar, 
										SysSystemTypes.Uniqueidentifier, 
										SysSystemTypes.Text, 
										SysSystemTypes.Ntext, 
										SysSystemTypes.Nvarchar, 
										SysSystemTypes.Xml, 
										SysSystemTypes.Nvarchar))																							return "string";


				throw new Exception("cannot build ts type");
			}

			/// <summary>
			/// Property names match the column aliases of the second query in initialize.
			/// </summary>
			public class Raw
			{						
				public string        SchemaName			{ get; init; }
				public string        TableName			{ get; init; }
				public string        ColumnName			{ get; init; }
				public byte          System_type_id		{ get; init; }
				public int           User_type_id		{ get; init; }
				public short         Max_length			{ get; init; }
				public byte          Precision			{ get; init; }
				public byte          Scale				{ get; init; }
				public bool?         Is_nullable		{ get; init; }
				public bool          Is_computed		{ get; init; }
				public bool          Is_identity		{ get; init; }
				public bool          Is_rowguidcol		{ get; init; }
				public string		 DefaultExpr		{ get; init; }

				public string TableFullName => SchemaName + "." + TableName;
			}
		}

		public class Relation
		{
			private readonly Raw rawData;
			
			public string Name		{ get { return rawData.RelationName; } }

			public Rule DeleteRule	{ get { return rawData.DeleteRule; } }
			public Rule UpdateRule	{ get { return rawData.UpdateRule; } }

			public string ParentTableName	{ get { return rawData.ParentTable; } }
			public string ParentColumnsList	{ get { return rawData.ParentColumns; } }

			public string ChildTableName	{ get { return rawData.ChildTable; } }
			public string ChildColumnsList	{ get { return rawData.ChildColumns; } }


			public readonly TableInfo ParentTable;
			public PrimaryKey ParentPK { get; }

			public readonly TableInfo ChildTable;

			public string ParentTableFullName => rawData.ParentTableFullName;
			public string ChildTableFullName => rawData.ChildTableFullName;


			public ColumnInfo[]	ChildColumns { get; }
			public ColumnInfo[]	ParentColumns { get; }

			public string[]    ChildColumnNames { get; }
			public string[]    ParentColumnNames { get; }

			/// <summary>
			/// Both column lists are split in constraint order and resolved by name ignoring case;
			/// First throws if a column is missing, so the tables' Columns must already be set.
			/// </summary>
			public Relation(TableInfo parentTable, TableInfo childTable, Raw rawData)
			{
				this.rawData	=	rawData;

				ParentTable = parentTable;
				ChildTable		=	childTable;

				ParentColumnNames =	ParentColumnsList.Split(',');
				ChildColumnNames  =	ChildColumnsList.Split(',');

				ParentColumns = ParentColumnNames.Select( c => ParentTable.Columns.First(c2 => c2.Name.EqualsIcIc(c) ) ).ToArray();
				ChildColumns  = ChildColumnNames.Select( c => ChildTable.Columns.First(c2 => c2.Name.EqualsIcIc(c) ) ).ToArray();

				// Column order is ignored: an FK to (b,a) matches an index on (a,b), but counts
				// must be equal, so a wider index never matches.
				ParentPK = ParentTable.PrimaryKeys.FirstOrDefault( pk => ParentColumns.Length == pk.Columns.Length && ParentColumns.All( c=> pk.Columns.Contains(c)));

				if( ParentPK == null)
				{
					throw new Exception($"Non sono riuscito a determinare la parent table pk per la FK " + this.Name);
				}

				// Registers the child on the parent once per relation, including for several FKs
				// between the same tables.
				ParentTable.ChildTables.Add(childTable);
			}

			/// <summary>
			/// Columns keep the FK order so they pair with ChildDataColumns by position; a name not
			/// in the DataTable gives null.
			/// </summary>
			public DataColumn[] ParentDataColumns(DataTable dataTable)
			{
				return ParentColumnNames.Select(c=> dataTable.Columns[c]).ToArray();
			}
			
			public DataColumn[] ChildDataColumns(DataTable dataTable)
			{
				return ChildColumnNames.Select(c=> dataTable.Columns[c]).ToArray();
			}

			public class Raw
			{
				private			string[] parentColumnsAsA;
				private			string[] childColumnsAsA;

				public   string			RelationName { get; init; }
				
				public   Rule			DeleteRule { get; init; }
				public   Rule			UpdateRule { get; init; }

				public   string			ParentSchema { get; init; }
				public   string			ParentTable { get; init; }
				public   string			ParentColumns { get; init; }

				public   string			ChildSchema { get; init; }
				public   string			ChildTable { get; init; }
				public   string			ChildColumns { get; init; }

				public	 string			ParentTableFullName => ParentSchema + "." + ParentTable;
				public	 string			ChildTableFullName => ChildSchema + "." + ChildTable;
				
				/// <summary>
				/// The split is cached on first use; the source strings are init-only, so the cache
				/// cannot go out of date.
				/// </summary>
				public  string[] ParentColumnsAsA	=> parentColumnsAsA ??= ParentColumns.Split(',');
				public  string[] ChildColumnsAsA	=> childColumnsAsA	??= ChildColumns.Split(',');
			}
		}

		public class PrimaryKey
		{
			private readonly Raw rawData;
			
			public string IndexName		=> rawData.IndexName;
			public string SchemaName	=> rawData.SchemaName;
			public string TableName		=> rawData.TableName;
			public string TableFullName	=> SchemaName + '.' + TableName;
			public bool   IsClustered	=> rawData.IsClustered;
			public bool   IsPrimaryKey	=> rawData.IsPrimaryKey;
			public string ColumnList	=> rawData.Columns;

			public TableInfo    Table     { get; }
			public string[]     ColumnNames  { get; }
			public ColumnInfo[] Columns { get; }

			public PrimaryKey(TableInfo table, Raw rawData)
			{
				this.rawData = rawData;

				Table			=	table;
				ColumnNames	=	rawData.Columns.Split(',');
				// Columns follow the table's column order, while ColumnNames keep index key order,
				// so the two arrays may differ in order.
				Columns		=	table.Columns.Where( c => c.Name.IsIn(ColumnNames)).ToArray();
			}

			/// <summary>
			/// Uses ColumnNames, so the DataColumns come in index key order.
			/// </summary>
			public DataColumn[] DataColumns(DataTable dataTable)
			{
				return ColumnNames.Select(c=> dataTable.Columns[c]).ToArray();
			}
			
			/// <summary>
			/// Property names match the column aliases of the third query in initialize.
			/// </summary>
			public class Raw
			{
				public string IndexName { get; init; }
				public string SchemaName { get; init; }
				public string TableName { get; init; }
				public bool IsClustered { get; init; }
				public bool IsPrimaryKey { get; init; }
				public string Columns { get; init; }

				public string TableFullName => SchemaName + "." + TableName;
			}
		}
	}
}

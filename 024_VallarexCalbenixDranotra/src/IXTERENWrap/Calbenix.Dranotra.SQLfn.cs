/*
 * Wraps four SQL table-valued functions as LINQ to SQL result types. Each class holds one row's
 * columns as public fields, and its Load overloads all end in a four-argument version. That
 * version builds a Select over the function, splices the caller's filter and ordering text into
 * the statement, and passes the table name or userObjects flag to DataContext.ExecuteQuery as the
 * function's single parameter. The doubled braces survive formatting as {0}, which ExecuteQuery
 * then binds to that parameter. ExecuteQuery fills each row by matching column names to field
 * names.
 */
namespace Vallarex.Calbenix.Dranotra.IXTERENWrap
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;

    /// <summary>
    /// Holds one ColumnsInfo row. A field is filled only when its name matches a column in the
    /// Select list below, so renaming one side alone leaves the field at its default.
    /// </summary>
    [DebuggerDisplay("{ColName}")]
    public class ColumnsInfoResult
    {
        public string ColName;
        public short Precision;
        public byte Scale;
        public bool IsKeyCol;
        public bool IsNullable;
        public bool IsIdentity;
        public bool IsRowGuid;
        public bool IsComputed;
        public bool IsTimestamp;
        public bool IsBlob;
        public bool IsUpdatable;
        public bool IsPrevent;
        public SqlNativeType SqlType;
        public int xUserType;
        public int Id;
        public int ColId;
        public int ColOrder;
        public short Length;
        public short Prec;
        public int cDefault;
        public int Object_Id;
        public int Column_Id;
        public int Default_Object_Id;
        public int User_Type_Id;
        public int Primary_Index_Id;

        /// <summary>
        /// Shorthand with no filter and no ordering. Both null arguments are handled in the
        /// four-argument Load.
        /// </summary>
        public static IEnumerable<ColumnsInfoResult> Load(DataContext dc, string tblName)
        {
            return Load(dc, tblName, null, null);
        }

        public static IEnumerable<ColumnsInfoResult> Load(DataContext dc, string tblName, string where)
        {
            return Load(dc, tblName, where, null);
        }

        /// <summary>
        /// Builds the statement text in two stages: string.Format here, then parameter binding in
        /// ExecuteQuery.
        /// </summary>
        public static IEnumerable<ColumnsInfoResult> Load(DataContext dc, string tblName, string @where, string orderBy)
        {
            // A null or empty orderBy adds nothing, so no order by clause is sent. An orderBy of
            // ColOrder becomes "order by ColOrder".
            orderBy = orderBy.IsNullOrEmpty() ? "" : "order by " + orderBy;
            // {0} takes the filter text, with 1=1 as the fallback handed to Default, a condition
            // that keeps every row. {1} takes the ordering clause. {{0}} comes out as {0} and is
            // left for ExecuteQuery.
            string query = string.Format(@"
            Select
					 ColName					
					,Precision			
					,Scale				
					,IsKeyCol			
					,IsNullable			
					,IsIdentity			
					,IsRowGuid			
					,IsComputed			
					,IsTimestamp		
					,IsBlob				
					,IsUpdatable		
					,IsPrevent			
					,SqlType				
					,xUserType			
					,Id					
					,ColId				
					,ColOrder			
					,Length				
					,Prec					
					,cDefault			
					,Object_Id			
					,Column_Id			
					,Default_Object_Id
					,User_Type_Id		
					,Primary_Index_Id
            From 
               ColumnsInfo({{0}}) 
            Where {0} {1}", where.Default("1=1"), orderBy);
            // tblName is bound as the query's one parameter, the argument to ColumnsInfo, rather
            // than spliced into the text.
            return dc.ExecuteQuery<ColumnsInfoResult>(query, tblName);
        }
    }

    /// <summary>
    /// Same columns as ColumnsInfoResult plus five text columns from ColumnsInfo_Ex. The debugger
    /// shows the name followed by the formula.
    /// </summary>
    [DebuggerDisplay("{ColName} {Formula}")]
    public class ColumnsInfo_ExResult
    {
        public string ColName;
        public short Precision;
        public byte Scale;
        public bool IsKeyCol;
        public bool IsNullable;
        public bool IsIdentity;
        public bool IsRowGuid;
        public bool IsComputed;
        public bool IsTimestamp;
        public bool IsBlob;
        public bool IsUpdatable;
        public bool IsPrevent;
        public SqlNativeType SqlType;
        public int xUserType;
        public int Id;
        public int ColId;
        public int ColOrder;
        public short Length;
        public short Prec;
        public int cDefault;
        public int Object_Id;
        public int Column_Id;
        public int Default_Object_Id;
        public int User_Type_Id;
        public int Primary_Index_Id;
        public string DefaultValue;
        public string ColDescription;
        public string Type;
        public string Formula;
        public string Declare;

        public static IEnumerable<ColumnsInfo_ExResult> Load(DataContext dc, string tblName)
        {
            return Load(dc, tblName, null, null);
        }

        public static IEnumerable<ColumnsInfo_ExResult> Load(DataContext dc, string tblName, string where)
        {
            return Load(dc, tblName, where, null);
        }

        public static IEnumerable<ColumnsInfo_ExResult> Load(DataContext dc, string tblName, string @where, string orderBy)
        {
            orderBy = orderBy.IsNullOrEmpty() ? "" : "order by " + orderBy;
            // Declare is bracketed because DECLARE is a T-SQL keyword. The filter and ordering are
            // spliced in as in ColumnsInfoResult.Load.
            string query = string.Format(@"
            Select 
					 ColName					
					,Precision			
					,Scale				
					,IsKeyCol			
					,IsNullable			
					,IsIdentity			
					,IsRowGuid			
					,IsComputed			
					,IsTimestamp		
					,IsBlob				
					,IsUpdatable		
					,IsPrevent			
					,SqlType				
					,xUserType			
					,Id					
					,ColId				
					,ColOrder			
					,Length				
					,Prec					
					,cDefault			
					,Object_Id			
					,Column_Id			
					,Default_Object_Id
					,User_Type_Id		
					,Primary_Index_Id

               ,DefaultValue
               ,ColDescription
               ,Type
               ,Formula
               ,[Declare]	
            From 
               ColumnsInfo_Ex({{0}}) where {0} {1}", where.Default("1=1"), orderBy);
            return dc.ExecuteQuery<ColumnsInfo_ExResult>(query, tblName);
        }
    }

    /// <summary>
    /// Holds one Du_Si_Columns row. ColPrec and ColScale are nullable, so rows with NULL in those
    /// columns can still be materialized.
    /// </summary>
    [DebuggerDisplay("{TblName}.{ColName}")]
    public class Du_Si_ColumnsResult 
    {
        public int Id;
        public string TblName;
        public short ColId;
        public int ColOrder;
        public string ColName;
        public string TypeName;
        public short ColLength;
        public short? ColPrec;
        public int? ColScale;
        public bool IsIdentity;
        public bool IsComputed;
        public bool IsNullable;
        public bool IsTimeStamp;
        public string DefName;
        public string DefExpr;
        public string ComputedExpr;
        public string Comment;
        public string Source;
        public string Collation;

        /// <summary>
        /// Uses userObjects false and no filter. Ordering falls back to TblName in the
        /// four-argument Load.
        /// </summary>
        public static IEnumerable<Du_Si_ColumnsResult> Load(DataContext dc)
        {
            return Load(dc, false, null, null);
        }

        public static IEnumerable<Du_Si_ColumnsResult> Load(DataContext dc, string tblName)
        {
            // Builds an equality filter from the name. Single quotes are doubled and null becomes
            // empty, so a'b yields TblName = 'a''b'. Results are ordered by TblName.
            return Load(dc, false, $"TblName = '{(tblName ?? "").Replace("'", "''")}'", "TblName");
        }

        public static IEnumerable<Du_Si_ColumnsResult> Load(DataContext dc, bool? userObjects, string tblName)
        {
            return Load(dc, userObjects, $"TblName = '{(tblName ?? "").Replace("'", "''")}'", "TblName");
        }

        public static IEnumerable<Du_Si_ColumnsResult> Load(DataContext dc, bool? userObjects)
        {
            return Load(dc, userObjects, null, null);
        }

        /// <summary>
        /// Unlike the ColumnsInfo loaders, this always emits an Order by clause. An empty orderBy
        /// therefore falls back to TblName instead of dropping the clause.
        /// </summary>
        public static IEnumerable<Du_Si_ColumnsResult> Load(DataContext dc, bool? userObjects, string @where, string orderBy)
        {
            string query = @"
				Select 
					Id,				
					TblName,		
					ColId,			
					ColOrder,		
					ColName,		
					TypeName,		
					ColLength,	
					ColPrec,		
					ColScale,		
					IsIdentity,	
					IsComputed,	
					IsNullable,	
					IsTimeStamp,	
					DefName,		
					DefExpr,		
					ComputedExpr,
					Comment,		
					Source,		
					Collation
				From 
					Du_Si_Columns({{0}}) 
				Where {0} 
				Order by {1}";
            // The text is formatted first, turning {{0}} into {0}. ExecuteQuery then binds
            // userObjects, which may be null, to that placeholder.
            return dc.ExecuteQuery<Du_Si_ColumnsResult>(string.Format(query, where.Default("1=1"), orderBy.Default("TblName")), userObjects);
        }
    }

    /// <summary>
    /// Holds one Du_Si_Tables row: the id, name, source and comment of a table.
    /// </summary>
    [DebuggerDisplay("{TblName}")]
    public class Du_Si_TablesResult
    {
        public int Id;
        public string TblName;
        public string Source;
        public string Comment;

        public static IEnumerable<Du_Si_TablesResult> Load(DataContext dc)
        {  
            // Each shorter overload passes tblName as the ordering, while the first overload also
            // fixes userObjects at false.
            return Load(dc, false, null, "tblName");
        }

        public static IEnumerable<Du_Si_TablesResult> Load(DataContext dc, bool? userObjects)
        {
            return Load(dc, userObjects, null, "tblName");
        }

        public static IEnumerable<Du_Si_TablesResult> Load(DataContext dc, bool? userObjects, string where)
        {
            return Load(dc, userObjects, where, "tblName");
        }

        public static IEnumerable<Du_Si_TablesResult> Load(DataContext dc, bool? userObjects, string @where, string orderBy)
        {
            // The interpolated verbatim string fills in the filter and ordering directly. {{0}}
            // yields the literal {0} that ExecuteQuery binds to userObjects.
            string query = $@"Select Id, TblName, Source, Comment From Du_Si_Tables({{0}}) where {where.Default("1=1")} order by {orderBy.Default("TblName")}";
            return dc.ExecuteQuery<Du_Si_TablesResult>(query, userObjects);
        }
    }
}

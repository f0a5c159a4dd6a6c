/*
 * Defines attribute classes that attach extra column metadata to data-model classes, properties,
 * fields and methods, on top of the LINQ to SQL mapping attributes. CheckInfoAttribute and
 * ColumnExAttribute turn their comma-separated column strings into string lists. ColumnExAttribute
 * also mirrors the values of a System.Data.Linq.Mapping.ColumnAttribute. Initialize copies those
 * values into private fields, or fills them with defaults when given null. Every mirrored getter
 * throws until Initialize has run, so Initialize must be called before any of them is read.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Core.DataModels
{
    /// <summary>
    /// Corrisponde ai possibili contenuti dell'attributo ColumnSetAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class ColumnSetAttribute : Attribute
    {
        public string Description { get; set; }
         
    }





    /// <summary>
    /// Corrisponde ai possibili contenuti dell'attributo ColumnRefAttribute (proprietà Ref_ di una associazione).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ColumnRefAttribute : Attribute
    {
        public bool CanBeNull { get; set; }
    }

    /// <summary>
    /// Corrisponde ai possibili contenuti dell'attributo di metodo.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class CheckInfoAttribute : Attribute
    {
        public string Name { get; set; }
        public string SourceSQL { get; set; }
        public string SourceCS { get; set; }
        public string SourceTS { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Separati da virgola
        /// </summary>
        public string Columns { get; set; }

        /// <summary>
        /// Cache for ColumnsAA. It is filled on the first read and never cleared, so later changes
        /// to Columns are not reflected in it.
        /// </summary>
        private List<string> columnsAA;
        public List<string> ColumnsAA
        {
            get
            {
                // The ?? assignment runs the SplitAndTrim split at ',' only while the cache is
                // still null; every later read returns the same list instance.
                return columnsAA ?? (columnsAA = Columns.SplitAndTrim(',').ToList());
            }
        }

        public bool MultiCol
        {
            get
            {
                // True when Columns yields two or more entries: for example, "A,B" gives a count
                // of 2 and true, while "A" gives 1 and false.
                return ColumnsAA.Count > 1;
            }
        }
    }



    




    /// <summary>
    /// Corrisponde ai possibili contenuti dell'attributo ColumnExAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class ColumnExAttribute : Attribute
    {
        public string Description { get; set; }
        public short Length { get; set; }
        public byte Precision { get; set; }
        public byte Scale { get; set; }
        public string DefaultTS { get; set; }

        public string CheckName { get; set; }
        public string CheckExpr { get; set; }
       
        public string ExpressionTSQL { get; set; }
        public string ExpressionTS { get; set; }

        public string DepOnColums { get; set; }
        public List<string> DepOnColumsAA
        {
            get
            {
                // Unlike ColumnsAA, this list is rebuilt on every read and its entries are not
                // trimmed, so "A, B" yields "A" and " B". A null DepOnColums makes the Split call
                // throw NullReferenceException.
                return DepOnColums.Split(',').ToList();
            }
        }
        public bool IsComputed
        {
            get
            {
                // A computed column is recognized only by a non-null ExpressionTSQL, so an empty
                // string still counts as computed.
                return ExpressionTSQL != null;
            }
        }

        public string VEName { get; set; }
        public string VEThisKey { get; set; }
        public string VEOtherKey { get; set; }


        #region Swap modulo contenuto in Sme.Core, classe ColumnAttribute.

        

        /// <summary>
        /// Each field in this region is written only by Initialize and is read through a getter
        /// that first calls chkk4Initialized.
        /// </summary>
        private bool isPersisted;
        public bool IsPersisted
        {
            get
            {
                chkk4Initialized();
                return this.isPersisted;
            }
        }



        private string dbType;
        public string DbType
        {
            get
            {
                chkk4Initialized();
                return this.dbType;
            }
        }

        private string expression;
        public string Expression
        {
            get
            {
                chkk4Initialized();
                return this.expression;
            }
        }

        private bool isPrimaryKey;
        public bool IsPrimaryKey
        {
            get
            {
                chkk4Initialized();
                return this.isPrimaryKey;
            }
        }


        private bool isDbGenerated;
        public bool IsDbGenerated
        {
            get
            {
                chkk4Initialized();
                return this.isDbGenerated;
            }
        }

        private bool isVersion;
        public bool IsVersion
        {
            get
            {
                chkk4Initialized();
                return this.isVersion;
            }
        }

        private UpdateCheck updateCheck;
        public UpdateCheck UpdateCheck
        {
            get
            {
                chkk4Initialized();
                return updateCheck;
            }
        }

        private AutoSync autoSync;
        public AutoSync AutoSync
        {
            get
            {
                chkk4Initialized();
                return autoSync;
            }
        }

        private bool isDiscriminator;
        public bool IsDiscriminator
        {
            get
            {
                chkk4Initialized();
                return this.isDiscriminator;
            }
        }

        private bool canBeNull;
        public bool CanBeNull
        {
            get
            {
                chkk4Initialized();
                return this.canBeNull;
            }
        }
        #endregion
        /// <summary>
        /// Da chiamare per primo!
        /// </summary>
        public ColumnExAttribute Initialize(ColumnAttribute columnAttr)
        {

            initialized = true;
            // A null argument marks a member with no database column: the flags become false,
            // DbType and Expression become empty strings, and UpdateCheck and AutoSync become
            // Never.
            if (columnAttr == null)
            {
                isPersisted = false;
                dbType = "";
                expression = "";
                isPrimaryKey = false;
                isDbGenerated = false;
                isVersion = false;
                updateCheck = UpdateCheck.Never;
                autoSync = AutoSync.Never;
                isDiscriminator = false;
                canBeNull = false;
            }
            else
            {
                // Otherwise the member counts as persisted and each value is copied from the
                // ColumnAttribute. Returning this allows calls like
                // attr.Initialize(col).IsPrimaryKey.
                isPersisted = true;
                dbType = columnAttr.DbType;
                expression = columnAttr.Expression;
                isPrimaryKey = columnAttr.IsPrimaryKey;
                isDbGenerated = columnAttr.IsDbGenerated;
                isVersion = columnAttr.IsVersion;
                updateCheck = columnAttr.UpdateCheck;
                autoSync = columnAttr.AutoSync;
                isDiscriminator = columnAttr.IsDiscriminator;
                canBeNull = columnAttr.CanBeNull;
            }
            initialized = true;
            return this;
        }

        /// <summary>
        /// Stays false until Initialize runs, and nothing in this class sets it back to false.
        /// </summary>
        bool initialized;
        /// <summary>
        /// Guards every mirrored getter by throwing a plain Exception when it is read before
        /// Initialize.
        /// </summary>
        private void chkk4Initialized()
        {
            if (!initialized)
                throw new Exception("Prima di accedere alla property bisogna chiamare il metodo SetColumnAttribute passandogli il ColumnAttribute per le colonne 'vere', null per le altre.");
        }
        
    }

}

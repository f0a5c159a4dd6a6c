/*
 * Validation attributes that check a property value against a database table by building a
 * SelectQuery with a parameterised equality filter and running it through the Database property.
 * ForeignKeyAttribute requires exactly one row whose column equals the value. UniqueFieldAttribute
 * fails when a matching row yields a non-empty value. Each IsValid stores the tested value in the
 * attribute's Value property before querying, and FormatErrorMessage reads it back to fill the
 * error text.
 */
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.TornenixDB;
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;
using Tornenix.Sme.Core.SqlBuilder;
using Tornenix.Sme.Core.SqlBuilder.Items;
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;

namespace PelsaVex.Mvc.Validation
{
    public static class ValidationDatasource
    {
        public static TornenixADB Database{get;set;}
    }
    public abstract class DatabaseValidationAttribute : ValidationAttribute
    {
        public TornenixADB Database { get { return GS.ADB; } }
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    public class ForeignKeyAttribute : DatabaseValidationAttribute
    {
        public ForeignKeyAttribute()
        {
        }


        public ForeignKeyAttribute(string tableName, string field)
        {
            TableName = tableName;
            Field = field;
        }

        public string Field { get; set; }

        public string TableName { get; set; }

        public string Value { get; protected set; }

        /// <summary>
        /// In ErrorMessageString, {0} is the member name passed in and {1} is the value last tested
        /// by IsValid.
        /// </summary>
        public override string FormatErrorMessage(string name)
        {
            return string.Format(CultureInfo.CurrentCulture, ErrorMessageString, new object[]
            { 
                name,
                this.Value
            });
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // A null value fails with a message naming the member instead of reaching the query.
            if (value == null)
                return new ValidationResult(string.Format("{0} non specificato", validationContext.MemberName));

            Value = value.ToString();

            // With no Field given, the property's display name is used as the column name, and the
            // assignment persists on this attribute instance.
            if (string.IsNullOrEmpty(this.Field))
                Field = validationContext.DisplayName;
            // Counts rows where Field equals @value, which is supplied by the parameter named
            // "value" added next. Exactly one matching row passes; zero or several rows fail.
            SelectQuery Select = new SelectQuery(TableName, "COUNT(*)", new WhereItem(Field, Comparison.Equals, "@value"));
            Select.Parameters.Add(Value.ToSqlParameter("value"));
            if (Database.ExecuteScalar<int>(Select) != 1)
                return new ValidationResult(this.FormatErrorMessage(validationContext.MemberName));
            return ValidationResult.Success;
        }
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    public class UniqueFieldAttribute : DatabaseValidationAttribute
    {
        private string _field;
        private string _tableName;
        private string _matchField;

        /// <summary>
        /// Uses field as the match column too, so a conflict reports the duplicated value itself.
        /// </summary>
        public UniqueFieldAttribute(string tableName, string field) : this(tableName, field, field)
        {
        }


        public UniqueFieldAttribute(string tableName, string field, string matchField)
        {
            TableName = tableName;
            Field = field;
            MatchField = matchField;
        }

        /// <summary>
        /// Each setter rejects a null or empty string with ArgumentNullException, so the
        /// constructors throw on empty names.
        /// </summary>
        public string Field 
        {
            get { return this._field; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException("Il valore della proprietà Field non può essere una stringa nulla o vuota");
                }
                this._field = value;
            }
        }

        public string TableName 
        {
            get { return this._tableName; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException("Il valore della proprietà TableName non può essere una stringa nulla o vuota");
                }
                this._tableName = value;
            }
        }

        public string MatchField 
        {
            get { return _matchField; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException("Il valore della proprietà MatchField non può essere una stringa nulla o vuota");
                }
                this._matchField = value;
            }
        }

        public string Value { get; protected set; }
        public string MatchValue { get; protected set; }

        /// <summary>
        /// AllowMultiple lets one property carry several instances. The default TypeId is the
        /// attribute type, which would make them look the same, so the concatenated names keep them
        /// apart: Users, Email and Id give "UsersEmailId".
        /// </summary>
        public override object TypeId
        {
            get
            {
                return string.Concat(this.TableName, this.Field, this.MatchField);
            }
        }

        /// <summary>
        /// {2} receives MatchValue, the MatchField value of the conflicting row found by IsValid.
        /// </summary>
        public override string FormatErrorMessage(string name)
        {
            return string.Format(CultureInfo.CurrentCulture, ErrorMessageString, new object[]
            { 
                name,
                this.Value,
                this.MatchValue
            });
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (value == null)
                return new ValidationResult(string.Format("{0} non specificato", validationContext.MemberName));

            Value = value.ToString();

            if (string.IsNullOrEmpty(this.Field))
                Field = validationContext.DisplayName;
            if (string.IsNullOrEmpty(this.MatchField))
                MatchField = Field;

            // Selects MatchField from the rows whose Field equals the value. Example: table Users,
            // Field Email and MatchField Id return that row's Id if the address is already stored.
            SelectQuery Select = new SelectQuery(TableName, MatchField, new WhereItem(Field, Comparison.Equals, "@value"));
            Select.Parameters.Add(Value.ToSqlParameter("value"));
            // The scalar result is kept in MatchValue before the test. Any non-empty result means
            // the value is already taken, while null or empty, as when no row matches, passes.
            if (!string.IsNullOrEmpty(MatchValue = (Database.ExecuteScalar<string>(Select))))
                return new ValidationResult(FormatErrorMessage(validationContext.MemberName));
            return ValidationResult.Success;
        }
    }
}

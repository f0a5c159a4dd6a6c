/*
 * DataFilter turns a field name, a comparison mode and a value into a textual predicate in which
 * @0 stands for the value, adapting the text to the field's .NET type. String-only modes yield
 * nothing for other types, and the empty and less-than tests add a null check where the type
 * allows null. IsValid uses that text to decide whether a filter can be applied. NoCacheAttribute
 * sets response headers that stop browsers and proxies from caching an action's output.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace Tornenix.Sme.Core.Mvc
{
    public class DataFilter
    {
        public string Field { get; set; }

        public string Value { get; set; }

        public FilterMode FilterType { get; set; }



        public string ToWhere(Type type, string dataField = null)
        {
            string field = dataField ?? Field;

            switch (FilterType)
            {
                case FilterMode.StartsWith:
                    if (typeof(string) == type)
                        return field + ".StartsWith(@0)";
                    break;
                case FilterMode.Contains:
                    if (typeof(string) == type)
                        return field + ".Contains(@0)";
                    break;
                case FilterMode.EndsWith:
                    if (typeof(string) == type)
                        return field + ".EndsWith(@0)";
                    break;
                case FilterMode.Equals:
                    return field + ".Equals(@0)";

                case FilterMode.Greater:
                    return field + " > @0";

                case FilterMode.GreaterEquals:
                    return field + " >= @0";

                // IsEmpty takes no parameter. For an int? field Qty it yields "Qty == 0  || Qty ==
                // null"; for a string field Name it yields "Name.Equals(String.Empty) || Name ==
                // null".
                case FilterMode.IsEmpty:
                    if (IsNumericType(type))
                        return field + " == 0 " + OrIsNull(type);
                    return field + ".Equals(String.Empty)" + OrIsNull(type);

                case FilterMode.Less:
                    return field + " < @0 " + OrIsNull(type);

                case FilterMode.LessEquals:
                    return field + " <= @0 " + OrIsNull(type);

                case FilterMode.NotContains:
                    return "!" + field + ".Contains(@0)";

                case FilterMode.NotEquals:
                    return "!" + field + ".Equals(@0)";

                case FilterMode.NotIsEmpty:
                    if (IsNumericType(type))
                        return "!(" + field + " == 0 " + OrIsNull(type) + ")";
                    return "!(" + field + ".Equals(String.Empty)" + OrIsNull(type) + ")";
            }
            return string.Empty;
        }


        public bool IsValid(Type type)
        {
            var whereQuery = ToWhere(type);
            if (string.IsNullOrEmpty(whereQuery)) return false;
            if (!whereQuery.Contains("@0")) return true; // Where with no parameters
            return !string.IsNullOrEmpty(Value);
        }

        /// <summary>
        /// Non-nullable numeric types cannot hold null, so they get no null clause; nullable
        /// numerics and every other type get " || field == null".
        /// </summary>
        private string OrIsNull(Type type, string dataField = null)
        {
            string field = dataField ?? Field;
            if (IsNumericType(type))
                if (IsNullableType(type))
                    return " || " + field + " == null";
                else
                    return String.Empty;
            return " || " + field + " == null";
        }

        public static bool IsNumericType(Type type)
        {
            if (type == null)
            {
                return false;
            }

            // Nullable<T> reports TypeCode.Object, so that case unwraps it and recurses:
            // typeof(int?) becomes int and returns true.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                case TypeCode.Object:
                    return type.IsGenericType
                        && (type.GetGenericTypeDefinition() == typeof(Nullable<>))
                        && IsNumericType(Nullable.GetUnderlyingType(type));
                default:
                    return false;
            }
        }

        public static bool IsNullableType(Type type)
        {
            return type.IsGenericType
                && (type.GetGenericTypeDefinition() == typeof(Nullable<>));
        }



    }

    /// <summary>
    /// Disables caching of content for non-cachable content
    /// </summary>
    public class NoCacheAttribute : ActionFilterAttribute
    {
        /// <summary>
        /// Runs before the action. A past expiry, revalidation for all caches, no-cache and
        /// no-store together prevent any reuse of the response.
        /// </summary>
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            HttpContext.Current.Response.Cache.SetExpires(DateTime.UtcNow.AddDays(-1));
            HttpContext.Current.Response.Cache.SetValidUntilExpires(false);
            HttpContext.Current.Response.Cache.SetRevalidation(HttpCacheRevalidation.AllCaches);
            HttpContext.Current.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            HttpContext.Current.Response.Cache.SetNoStore();
        }
    }

    public class NoCacheDebugAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {

        }
    }
}

/*
 * Turns one field filter into a text predicate expression whose comparison value is the
 * placeholder @0, choosing the operator from FilterMode and the column type. ToWhere builds the
 * expression, and OrIsNull adds a null alternative for columns that can hold null. IsNumericType
 * and IsNullableType steer both of them. IsValid reuses ToWhere to decide whether the filter can
 * be applied with the current Value.
 */
using System;

namespace PelsaVex.Mvc.Crud
{
	public class DataFilter
	{
		public string Field { get; set; }
		public string Value { get; set; }
		public FilterMode FilterType { get; set; }

		/// <summary>
		/// The text-only modes (StartsWith, Contains, EndsWith) yield an empty expression unless
		/// type is string; dataField, when given, replaces Field as the name written into the
		/// expression.
		/// </summary>
		public string ToWhere(Type type, string dataField = null)
      {
          string df = dataField ?? this.Field;
          switch (this.FilterType)
          {
					case FilterMode.StartsWith:
						{
							return (typeof(string).Equals(type)) ? $"{df}.StartsWith(@0)" : $"";
						}

					case FilterMode.Contains:
						{
							return (typeof(string).Equals(type)) ? $"{df}.Contains(@0)" : $"";
						}
					
					case FilterMode.EndsWith:
						{
							return (typeof(string).Equals(type)) ? $"{df}.EndsWith(@0)" : $"";
						}
					
					case FilterMode.Equals:
						{
							return $"{df}.Equals(@0)";
						}

					case FilterMode.GreaterThan:
						{
							return $"{df} > @0";
						}

					case FilterMode.GreaterOrEqual:
						{
							return $"{df} >= @0";
						}

					// IsEmpty uses no @0: numeric columns compare to 0 and others to String.Empty.
					// For Field "Age" and type int? the result is "Age == 0  || Age == null",
					// while plain int adds no null clause.
					case FilterMode.IsEmpty:
						{
							if (DataFilter.IsNumericType(type))
							{
								return $"{df} == 0 {this.OrIsNull(type)}";
							}
							else
							{
								return $"{df}.Equals(String.Empty){this.OrIsNull(type)}";
							}
						}

					case FilterMode.Less:
						{
							if (DataFilter.IsNumericType(type))
							{
								return $"{df} < @0 {this.OrIsNull(type)}";
							}
							else
							{
								return $"{df} < @0 {this.OrIsNull(type)}";
							}
						}

					case FilterMode.LessOrEqual:
						{
							if (DataFilter.IsNumericType(type))
							{
								return $"{df} <= @0 {this.OrIsNull(type)}";
							}
							else
							{
								return $"{df} <= @0 {this.OrIsNull(type)}";
							}
						}

					case FilterMode.NotContain:
						{
							return $"!{df}.Contains(@0)";
						}
					
					case FilterMode.NotEqual:
						{
							return $"!{df}.Equals(@0)";
						}

					case FilterMode.NotIsEmpty:
						{
							if (DataFilter.IsNumericType(type))
							{
								return $"!({df} == 0 {this.OrIsNull(type)})";
							}
							else
							{
								return $"!({df}.Equals(String.Empty){this.OrIsNull(type)})";
							}
						}

					case FilterMode.Disabled:
					default:
						{
							return string.Empty;
						}
        	}
        }

        public bool IsValid(Type type)
        {
            string w = this.ToWhere(type);
            if (string.IsNullOrEmpty(w))
            {
                return false;
            }
            else if (!w.Contains("@0"))
            {
                return true;
            }
            else
            {
                return !string.IsNullOrEmpty(this.Value);
            }
        }

		  /// <summary>
		  /// Non-nullable numeric types cannot be null, so nothing is appended; nullable numerics
		  /// and every non-numeric type get a " || field == null" alternative with a leading space.
		  /// </summary>
		  private string OrIsNull(Type type, string dataField = null)
		  {
				string df = dataField ?? this.Field;
				if (DataFilter.IsNumericType(type))
				{
					if (!DataFilter.IsNullableType(type))
					{
						return string.Empty;
					}
					else
					{
						return $" || {df} == null";
					}
				}
				else
				{
					return $" || {df} == null";
				}
			}

        public static bool IsNumericType(Type type)
        {
            if (type == null)
            {
                return false;
            }
            TypeCode tc = Type.GetTypeCode(type);
            switch (tc)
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
                    {
                        return true;
                    }

                // Nullable<T> reports TypeCode.Object, so it is unwrapped and its underlying type
                // checked again: int? recurses on int and returns true, while other object types
                // return false.
                case TypeCode.Object:
                    {
                        return ((type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(Nullable<>))) && DataFilter.IsNumericType(Nullable.GetUnderlyingType(type)));
                    }

                default:
                    {
                        return false;
                    }
            }
        }

        public static bool IsNullableType(Type type)
        {
            return (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(Nullable<>)));
        }
  }
}

/*
 * Turns OData query text into LINQ over a query of T. For each T, a model listing T's public
 * properties whose types map to a primitive kind is built lazily and cached. The $filter text is
 * parsed against that model by Microsoft.OData.UriParser. The resulting tree is rewritten into the
 * older Microsoft.Data.OData semantic nodes, from which a visitor builds the boolean body of a
 * lambda over T. ApplyODataSyntax applies filter, order, skip, take and select in that order.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using Tornenix.Linq.Dynamic;
using Old = Microsoft.Data.OData.Query.SemanticAst;

namespace Tornenix.OData
{
	/// <summary>
	/// Applies OData query options ($filter, $orderby, $skip, $top, $select) to a query of T.
	/// $filter is parsed by Microsoft.OData.Core against a model of T's scalar properties and
	/// turned into a predicate by ODataSemanticAstWhereVisitor; $orderby and $select go through
	/// Dynamic LINQ.
	/// </summary>
	internal static class EdmPrimitiveKinds
	{
		/// <summary>
		/// The OData primitive kind of each CLR type that a model's properties map.
		/// </summary>
		internal static readonly Dictionary<Type, EdmPrimitiveTypeKind> OfClrType = new Dictionary<Type, EdmPrimitiveTypeKind>
		{
			[typeof(string)] = EdmPrimitiveTypeKind.String, [typeof(char)] = EdmPrimitiveTypeKind.String, [typeof(bool)] = EdmPrimitiveTypeKind.Boolean,
			[typeof(byte)] = EdmPrimitiveTypeKind.Byte, [typeof(short)] = EdmPrimitiveTypeKind.Int16, [typeof(int)] = EdmPrimitiveTypeKind.Int32,
			[typeof(long)] = EdmPrimitiveTypeKind.Int64, [typeof(decimal)] = EdmPrimitiveTypeKind.Decimal, [typeof(double)] = EdmPrimitiveTypeKind.Double,
			[typeof(float)] = EdmPrimitiveTypeKind.Single, [typeof(Guid)] = EdmPrimitiveTypeKind.Guid, [typeof(DateTime)] = EdmPrimitiveTypeKind.DateTimeOffset,
			[typeof(DateTimeOffset)] = EdmPrimitiveTypeKind.DateTimeOffset, [typeof(TimeSpan)] = EdmPrimitiveTypeKind.Duration, [typeof(byte[])] = EdmPrimitiveTypeKind.Binary,
		};
	}

	/// <summary>
	/// Each T closes its own copy of this class, so each T has its own model.
	/// </summary>
	internal static class ODataHepler<T> where T : class
	{
		/// <summary>
		/// The Lazy builds the model on the first non-empty filter and then reuses it.
		/// </summary>
		private static readonly Lazy<(IEdmModel model, IEdmEntityType type, IEdmEntitySet set)> model = new Lazy<(IEdmModel, IEdmEntityType, IEdmEntitySet)>(buildModel);

		public static IQueryable ApplyODataSyntax(IQueryable<T> qry, string select, string filter, string orderby, int? skip, int? take)
		{
			// Filtering first means paging counts only the rows that match.
			qry = ApplyODataFilter(qry, filter);
			// OData separates nested properties with '/', while Dynamic LINQ uses '.', so
			// "Address/City desc" becomes "Address.City desc".
			if (!string.IsNullOrWhiteSpace(orderby)) qry = qry.OrderBy(orderby.Replace('/', '.'));
			if (skip.HasValue) qry = qry.Skip(skip.Value);
			if (take.HasValue) qry = qry.Take(take.Value);
			// The select comes last because it changes the element type to a row class made at run
			// time.
			return ApplyODataSelect(qry, select);
		}

		public static IQueryable<T> ApplyODataFilter(IQueryable<T> qry, string filter)
		{
			// A blank filter leaves the query as it is, without building the model.
			if (string.IsNullOrWhiteSpace(filter)) return qry;
			var (edmModel, type, set) = model.Value;
			// Only $filter is given to the parser, and it is checked against the model, so the
			// filter can name only the properties the model holds.
			var clause = new ODataQueryOptionParser(edmModel, type, set, new Dictionary<string, string> { ["$filter"] = filter }).ParseFilter();
			var visitor = new ODataSemanticAstWhereVisitor(typeof(T));
			var body = convert(clause.Expression).Accept(visitor);
			// A fresh $it parameter is used when the visitor did not set ItVariable, as for a
			// filter such as "1 eq 1", because the lambda still needs its parameter.
			var it = visitor.ItVariable ?? Expression.Parameter(typeof(T), "$it");
			return qry.Where(Expression.Lambda<Func<T, bool>>(body, it));
		}

		public static IQueryable ApplyODataSelect(IQueryable<T> qry, string select)
			=> string.IsNullOrWhiteSpace(select) ? qry : ((IQueryable)qry).Select(select.Split(',').Select(c => c.Trim()).ToArray());

		private static (IEdmModel, IEdmEntityType, IEdmEntitySet) buildModel()
		{
			var edmModel = new EdmModel();
			var type = new EdmEntityType("Tornenix.OData", typeof(T).Name);
			// A property whose type has no primitive kind, such as a collection or a nested class,
			// stays out of the model.
			foreach (var p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				var clr = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
				// Enum properties are modelled as strings.
				if (EdmPrimitiveKinds.OfClrType.TryGetValue(clr.IsEnum ? typeof(string) : clr, out var kind))
					type.AddStructuralProperty(p.Name, kind, !p.PropertyType.IsValueType || clr != p.PropertyType);
			}
			// The parser's constructor takes an entity set, so one named after T is put in a
			// container.
			var container = new EdmEntityContainer("Tornenix.OData", "Container");
			var set = container.AddEntitySet(typeof(T).Name, type);
			edmModel.AddElement(type);
			edmModel.AddElement(container);
			return (edmModel, type, set);
		}

		/// <summary>
		/// The parsed tree in the node kinds ODataSemanticAstWhereVisitor visits.
		/// </summary>
		private static Old.SingleValueNode convert(QueryNode node)
		{
			switch (node)
			{
				case BinaryOperatorNode b:
					// Operator kinds are matched by name; a kind that the older enum lacks makes
					// Enum.Parse throw.
					return new Old.BinaryOperatorNode((Microsoft.Data.OData.Query.BinaryOperatorKind)Enum.Parse(typeof(Microsoft.Data.OData.Query.BinaryOperatorKind), b.OperatorKind.ToString()), convert(b.Left), convert(b.Right));
				case ConstantNode c:
					// A DateTimeOffset constant keeps only its DateTime part, which drops the
					// offset; a Date constant becomes a DateTime.
					return new Old.ConstantNode(c.Value is DateTimeOffset dto ? dto.DateTime : c.Value is Date date ? (DateTime)date : c.Value);
				case ConvertNode cv:
					// The conversion's target type is dropped, and only its converted source is
					// kept.
					return new Old.ConvertNode(convert(cv.Source));
				case ResourceRangeVariableReferenceNode r:
					return new Old.EntityRangeVariableReferenceNode(r.Name);
				case SingleValuePropertyAccessNode p:
					// Only the property's name goes through, wrapped in the Property class.
					return new Old.SingleValuePropertyAccessNode(convert(p.Source), new Property(p.Property.Name));
				case SingleValueFunctionCallNode f:
					// Function calls such as contains or startswith keep their name and get their
					// arguments converted.
					return new Old.SingleValueFunctionCallNode(f.Name, f.Parameters.Select(convert).ToList());
				default:
					// Any other node kind, such as any/all lambdas, ends the filter with an
					// exception.
					throw new NotSupportedException("OData filter node not supported: " + node.Kind);
			}
		}

		/// <summary>
		/// Holds only a property name.
		/// </summary>
		private class Property : Microsoft.Data.Edm.IEdmProperty
		{
			public Property(string name) { Name = name; }
			public string Name { get; }
		}
	}

	/// <summary>
	/// Column names of a query's rows: the public properties of its element type, in order.
	/// </summary>
	internal static class ColumnNamesFromODataQueryable
	{
		/// <summary>
		/// After ApplyODataSelect, these are the members of the selected row class; without a
		/// select they are all of T's public properties, including those the model left out.
		/// </summary>
		internal static string[] ExtractNames(IQueryable qry)
			=> qry.ElementType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Select(p => p.Name).ToArray();
	}
}

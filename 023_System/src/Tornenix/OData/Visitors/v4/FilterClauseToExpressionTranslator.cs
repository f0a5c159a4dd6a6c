/*
 * Translates a parsed OData $filter tree into a LINQ predicate over T by visiting each node and
 * building an expression tree bottom-up. Translate starts the walk, and each Visit overload
 * returns the expression for its node. The range variable visit creates the lambda parameter once
 * and stores it in ItVariable, and Translate reads it back to build the lambda. Binary operators
 * pass their translated operands through liftExpr, which reconciles mismatched types such as null
 * literals, enums against strings, nullable against plain types and narrow against wide numbers,
 * before the matching Expression factory is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;

using Tornenix.Extensions;

namespace Tornenix.OData.Visitors.v4
{
    public class FilterClauseToExpressionTranslator<T> : QueryNodeVisitor<Expression>
{
	/// <summary>
	/// Shared lambda parameter. It is set on the first range variable visit and reused afterwards,
	/// so every reference in the body binds to the same ParameterExpression instance. It is never
	/// reset, so a later Translate on the same instance reuses the parameter from the first call.
	/// </summary>
	public ParameterExpression ItVariable { get; private set; }

	public Expression<Func<T, bool>> Translate( FilterClause filterClause )
	{
		// The body must be built before the parameter array, because visiting is what assigns
		// ItVariable.
		Expression body = filterClause.Expression.Accept( this );
		// A filter that never refers to the range variable leaves ItVariable null, and the lambda
		// then gets an unused parameter of type T.
		ParameterExpression[] itVariable = new ParameterExpression[] { this.ItVariable ?? Expression.Parameter( typeof(T) ) };
		return Expression.Lambda<Func<T, bool>>( body, itVariable );
	}

    #region Visit Node
    public override Expression Visit(BinaryOperatorNode nodeIn)
    {
        // Both operands are translated first, so each generator receives finished child
        // expressions; operators without a case, Modulo included, throw NotImplementedException.
        Expression left = nodeIn.Left.Accept(this);
        Expression right = nodeIn.Right.Accept(this);

        switch (nodeIn.OperatorKind)
        {
            case BinaryOperatorKind.Or:
                return this.generateOr(left, right);

            case BinaryOperatorKind.And:
                return this.generateAnd(left, right);

            case BinaryOperatorKind.Equal:
                return this.generateEqual(left, right);

            case BinaryOperatorKind.NotEqual:
                return this.generateNotEqual(left, right);

			case BinaryOperatorKind.GreaterThan:
				return this.generateGreaterThan( left, right );

			case BinaryOperatorKind.GreaterThanOrEqual:
				return this.generateGreaterThanEqual( left, right );

			case BinaryOperatorKind.LessThan:
				return this.generateLessThan( left, right );

			case BinaryOperatorKind.LessThanOrEqual:
				return this.generateLessThanEqual( left, right );

			case BinaryOperatorKind.Add:
                return this.generateAdd(left, right);

			case BinaryOperatorKind.Subtract:
				return this.generateSubtract( left, right );

			case BinaryOperatorKind.Multiply:
                return this.generateMultiply(left, right);

			case BinaryOperatorKind.Divide:
                return this.generateDivide(left, right);

			case BinaryOperatorKind.Modulo:
                throw new NotImplementedException();

			default:
                throw new NotImplementedException();
        }
    }

	public override Expression Visit( ConstantNode nodeIn )
	{
		// An OData null literal becomes a constant whose static type is object, which is the form
		// IsObjectNullLiteral recognises later.
		return Expression.Constant( nodeIn.Value );
	}

	public override Expression Visit( ConvertNode nodeIn )
	{
		// The conversion is dropped and the source expression returned; type differences are
		// instead reconciled by liftExpr when the operands meet in a generator.
		return nodeIn.Source.Accept( this );
	}

	public override Expression Visit( ResourceRangeVariableReferenceNode nodeIn )
	{
		// The parameter is created only on first use and then returned as is, so it takes the
		// range variable name seen first.
		return this.ItVariable ?? ( this.ItVariable = Expression.Parameter( typeof(T), nodeIn.Name ) );
	}

	public override Expression Visit( SingleValueFunctionCallNode nodeIn )
	{
		// The first argument is the instance and the second is the method argument, e.g.
		// startswith(Name,'A') becomes Name.StartsWith("A"), with the method chosen by name and
		// argument types.
		var args = nodeIn.Parameters.Select( e => e.Accept( this ) ).ToArray();
		switch (nodeIn.Name)
		{
			case "startswith":
				return this.generateInstanceMethodCall( "StartsWith", args[0], args[1] );

			case "endswith":
				return this.generateInstanceMethodCall( "EndsWith", args[0], args[1] );

			case "indexof":
				return this.generateInstanceMethodCall( "IndexOf", args[0], args[1] );

			default:
				throw new NotImplementedException();
		}
	}
	
	public override Expression Visit( SingleValuePropertyAccessNode nodeIn)
    {
        Expression source = nodeIn.Source.Accept(this);
        // The member name is matched case-insensitively against public fields and properties of
        // the source type and its ancestors, and a property is preferred only when the first match
        // is one.
        MemberInfo member = findPropertyOrField(source.Type, nodeIn.Property.Name);
        if (member is PropertyInfo pInfo)
            return Expression.Property(source, pInfo);
        return Expression.Field(source, (FieldInfo)member);
    }
	#endregion

	#region Utilities
	private MemberInfo findPropertyOrField(Type type, string memberName, bool staticAccess = false )
    {
        // DeclaredOnly means each type in the walk is searched for its own members only, so the
        // first match in walk order, derived before base, is the one returned.
        BindingFlags     flags = staticAccess ? BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly : BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
        foreach (Type t in selfAndBaseTypes(type))
        {
	        var members = t.FindMembers(MemberTypes.Field | MemberTypes.Property, flags, Type.FilterNameIgnoreCase, memberName);
            if (members.Length != 0)
                return members[0];
        }
        // When no type in the walk has the member, lookup fails with a plain Exception.
        throw new Exception("Property/Field " + type.Name + " not found in " + memberName);
    }

    /// <summary>
    /// Holds the Enum.Parse(Type, string, bool) overload, which the enum lifts call with true so
    /// that parsing ignores case.
    /// </summary>
    static readonly MethodInfo miParse = typeof(Enum).GetMethodWeiN("Parse", typeof(Type), typeof(string), typeof(bool));
	
	private static IEnumerable<Type> selfAndBaseTypes(Type type)
    {
        // Interfaces have no BaseType chain, so their inherited interfaces are gathered instead,
        // with the interface itself first.
        if (type.IsInterface)
        {
            var types = new List<Type>();
            addInterface(types, type);
            return types;
        }
        return walkBaseTypes(type);
        IEnumerable<Type> walkBaseTypes(Type _type)
        {
            while (_type != null)
            {
                yield return _type;
                _type = _type.BaseType;
            }
        }
    }

    private static void addInterface(List<Type> types, Type type)
    {
        // The Contains check keeps an interface reached through two paths from being listed twice,
        // and it also stops the recursion there.
        if (!types.Contains(type))
        {
            types.Add(type);
            foreach (var t in type.GetInterfaces())
                addInterface(types, t);
        }
    }

	internal static bool liftEnumString( ref Expression left, ref Expression right )
	{
		// Tries the left operand as the enum side first; a false result with secondCall unset
		// retries once with the operands swapped, so recursion depth is at most two.
		return lift( ref left, ref right );

		bool lift( ref Expression l, ref Expression r, bool secondCall = false )
		{
			if ( l.Type.IsEnum )
			{
				// Example: Status eq 'active' gives Status == (Status)Enum.Parse(typeof(Status),
				// "active", true).
				if ( r.Type == typeof(string) )
				{
					r = Expression.Convert( Expression.Call( miParse, Expression.Constant( l.Type ), r, Expression.Constant( true ) ), l.Type );
					return true;
				}
				else if ( r.IsObjectNullLiteral() )
				{
					r = Expression.Call( miParse, Expression.Constant( l.Type ), r, Expression.Constant( true ) );
					l = Expression.Convert( l, l.Type.ToNullableOf() );
					r = Expression.Convert( r, l.Type );
					return true;
				}

				// A non-nullable enum paired with anything other than a string or null literal
				// returns false here, without trying the swapped order.
				return false;
			}
			else if ( l.Type.UnwrapNullableType().IsEnum )
			{
				if ( r.Type == typeof(string) )
				{
					var enumParseCall = Expression.Convert( Expression.Call( miParse, Expression.Constant( l.Type.UnwrapNullableType() ), r, Expression.Constant( true ) ), l.Type );
					var nullAssignment = Expression.Convert( Expression.Constant( null ), l.Type );
					var nullCheck = Expression.MakeBinary( ExpressionType.Equal, r, Expression.Convert( Expression.Constant( null ), typeof(string) ) );

					// A null string yields a null of the nullable enum type, and any other string
					// is parsed as the underlying enum and converted to the nullable type.
					r = Expression.Condition( nullCheck, nullAssignment, enumParseCall );
					return true;
				}
				else if ( r.IsObjectNullLiteral() )
				{
					r = Expression.Convert( r, l.Type );
					return true;
				}
			}

			return !secondCall && lift( ref r, ref l, true );
		}
	}

    internal static bool liftObjectNull( ref Expression left, ref Expression right )
    {
        return lift( ref left, ref right, false );

        bool lift( ref Expression l, ref Expression r, bool secondCall )
        {
            // Example: with an int Age, Age eq null makes l a null constant of int? and converts
            // Age to int?, so Equal sees matching types.
            if ( l.IsObjectNullLiteral() )
            {
				if ( r.Type.IsNullableOf() )
					l = Expression.Constant( null, r.Type );
		        else
                {
					l = Expression.Constant( null, r.Type.ToNullableOf() );
                    r = Expression.Convert( r, r.Type.ToNullableOf() );
                }

                return true;
            }

            return !secondCall && lift( ref r, ref l, true );
        }
    }

	internal static bool liftNullable(ref Expression left, ref Expression right)
	{
		return lift( ref left, ref right, false );

		bool lift( ref Expression l, ref Expression r, bool secondCall )
		{
			// Only the exact pairing of T? with T is handled here, e.g. int? against int converts
			// the int side to int?.
			if ( l.Type.IsNullableOf() && Nullable.GetUnderlyingType( l.Type ) == r.Type )
			{
				r = Expression.Convert( r, l.Type );
				return true;
			}

			return !secondCall && lift( ref r, ref l, true );
		}
	}

	internal static bool liftNumeric( ref Expression left, ref Expression right )
	{
		var originalLeft = left;
		var originalRight = right;

		Type leftType = left.Type;
		Type rightType = right.Type;

		TypeCode leftTypeCode = Type.GetTypeCode( leftType.UnwrapNullableType() );
		TypeCode rightTypeCode = Type.GetTypeCode( rightType.UnwrapNullableType() );

		// either of them is not numeric
		if ( leftTypeCode < TypeCode.SByte || leftTypeCode > TypeCode.Decimal || rightTypeCode < TypeCode.SByte || rightTypeCode > TypeCode.Decimal )
			return false;

		// one of them is nullable, while the other isn't.
		if ( leftType.IsNullableOf() && !rightType.IsNullableOf() )
			right = Expression.Convert( right, rightType.ToNullableOf() );

		if ( rightType.IsNullableOf() && !leftType.IsNullableOf() )
			left = Expression.Convert( left, leftType.ToNullableOf() );

		// replace the smaller type expression with larger one as necessary.
		if ( leftTypeCode < rightTypeCode )
			left = Expression.Convert( left, right.Type );
		else if ( leftTypeCode > rightTypeCode )
			right = Expression.Convert( right, left.Type );

		// Reference comparison reports whether either side was replaced by a conversion.
		return left != originalLeft || right != originalRight;
	}

    public static void liftExpr(ref Expression left, ref Expression right)
    {
        if (left.Type == right.Type)
            return;

        // The lifts run in a fixed order and the first to return true wins, so a null literal is
        // typed before the enum, nullable or numeric rules look at it.
        if ( liftObjectNull( ref left, ref right ) )
            return;

		if (liftEnumString(ref left, ref right)) // edge cased anyway.
			return;

		if ( liftNullable( ref left, ref right ) )
            return;

		if ( liftNumeric( ref left, ref right ) )
			return;
    }

	#region Generators
	private Expression generateOr(Expression left, Expression right)
    {
        liftExpr(ref left, ref right);
        // OrElse and AndAlso give short-circuit evaluation.
        return Expression.OrElse(left, right);
    }

    private Expression generateAnd(Expression left, Expression right)
    {
        liftExpr(ref left, ref right);
        return Expression.AndAlso(left, right);
    }

    private Expression generateEqual(Expression left, Expression right)
    {
        liftExpr(ref left, ref right);
        return Expression.Equal(left, right);
    }

    private Expression generateNotEqual(Expression left, Expression right)
    {
        liftExpr(ref left, ref right);
        return Expression.NotEqual(left, right);
    }

    private Expression generateSubtract(Expression left, Expression right)
    {
        liftExpr(ref left, ref right);
        return Expression.Subtract(left, right);
    }

    private Expression generateMultiply(Expression left, Expression right)
    {
        liftExpr(ref left, ref right);
        return Expression.Multiply(left, right);
    }

    private Expression generateDivide(Expression left, Expression right)
    {
	    liftExpr( ref left, ref right );
	    return Expression.Divide( left, right );
    }
    
    // generateGreaterThan
    private Expression generateGreaterThan(Expression left, Expression right)
	{
		// Expression.GreaterThan has no operator for strings, so two strings are compared with
		// string.Compare and the result is tested against zero; the other three comparisons follow
		// the same pattern.
		if ( left.Type == typeof(string) && right.Type == typeof(string) )
		{
			return Expression.GreaterThan( this.generateStaticMethodCall("Compare", left, right), Expression.Constant( 0 ) );
		}

		liftExpr(ref left, ref right);
        return Expression.GreaterThan(left, right);
    }
	
	// generateGreaterThanOrEqual
    private Expression generateGreaterThanEqual(Expression left, Expression right)
	{
		if (left.Type == typeof (string) && right.Type == typeof (string))
		{
			return Expression.GreaterThanOrEqual( this.generateStaticMethodCall("Compare", left, right), Expression.Constant( 0 ) );
		}

		liftExpr(ref left, ref right);
        return Expression.GreaterThanOrEqual(left, right);
    }
	
	// generateLessThan
    private Expression generateLessThan(Expression left, Expression right)
    {
		if (left.Type == typeof (string) && right.Type == typeof (string))
		{
			return Expression.LessThan( this.generateStaticMethodCall("Compare", left, right), Expression.Constant( 0 ) );
		}

		liftExpr(ref left, ref right);
        return Expression.LessThan(left, right);
    }
	
	// generateLessThanOrEqual
    private Expression generateLessThanEqual(Expression left, Expression right)
	{
		if (left.Type == typeof (string) && right.Type == typeof (string))
		{
			return Expression.LessThanOrEqual( this.generateStaticMethodCall("Compare", left, right), Expression.Constant( 0 ) );
		}

		liftExpr(ref left, ref right);
        return Expression.LessThanOrEqual(left, right);
    }

    private Expression generateAdd(Expression left, Expression right)
    {
        // Two strings are joined with string.Concat, since Expression.Add has no operator for
        // strings.
        if ( left.Type == typeof(string) && right.Type == typeof(string) )
        {
            return this.generateStaticMethodCall("Concat", left, right);
        }
        liftExpr(ref left, ref right);
        return Expression.Add(left, right);
    }

    private Expression generateStaticMethodCall(string methodName, Expression left, Expression right)
    {
        // The method is looked up on the left operand's type by name and both operand types, so
        // for strings this resolves string.Compare or string.Concat.
        MethodInfo mi = left.Type.GetMethodWeiN(methodName, left.Type, right.Type);
        return Expression.Call(null, mi, left, right);
    }

    private Expression generateInstanceMethodCall(string methodName, Expression inst, params Expression[] args)
    {
        MethodInfo mi = inst.Type.GetMethodWeiN( methodName, args.Select( e => e.Type ).ToArray() );
        return Expression.Call(inst, mi, args);
    }
	
	#endregion

	#endregion
}

internal static class Expression_Extensions
{
	internal static bool IsObjectNullLiteral( this Expression e )
	{
		var constantDown = e as ConstantExpression;

		// Only an untyped null constant, as produced by Visit(ConstantNode), matches; a null
		// already typed as, for example, int? does not.
		return constantDown != null && constantDown.Type == typeof(object) && constantDown.Value == null;
	}
}
}

/*
 * Translates an OData semantic filter tree into a LINQ expression tree over a given element type.
 * Each node's Accept calls back into the matching Visit override, children are translated before
 * their parent, and binary operators pass both sides through liftExpr, which inserts conversions
 * for null literals, enum-versus-string, nullable-versus-plain and mixed numeric operands so the
 * Expression factory methods accept them. The range variable becomes one shared
 * ParameterExpression kept in ItVariable and created lazily, so it is only set once the tree has
 * been visited. Member lookup is case-insensitive and walks class bases or the full interface
 * hierarchy.
 */
using Microsoft.Data.Edm;
using Microsoft.Data.OData.Query;
using Microsoft.Data.OData.Query.SemanticAst;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.OData
{
    internal class ODataSemanticAstWhereVisitor : QueryNodeVisitor<Expression>
    {
        /// <summary>
        /// Element type given to the parameter expression when the range variable is first met.
        /// </summary>
        private readonly Type itType;
        public ODataSemanticAstWhereVisitor(Type itType)
        {
            this.itType = itType;
        }
        /// <summary>
        /// Null until the first range variable reference; later references reuse it so every access
        /// binds to the same parameter.
        /// </summary>
        public ParameterExpression ItVariable { get; private set; }
        public override Expression Visit(BinaryOperatorNode nodeIn)
        {
            // Both operands are translated, left first, before the operator is known; Modulo and
            // any kind not listed fall through to the base visitor.
            Expression left = nodeIn.Left.Accept(this);
            Expression right = nodeIn.Right.Accept(this);
            switch (nodeIn.OperatorKind)
            {
                case Microsoft.Data.OData.Query.BinaryOperatorKind.Or:
                    {
                        return generateOr(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.And:
                    {
                        return generateAnd(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.Equal:
                    {
                        return generateEqual(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.NotEqual:
                    {
                        return generateNotEqual(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.GreaterThan:
                    {
                        return generateGreaterThan(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.GreaterThanOrEqual:
                    {
                        return generateGreaterThanEqual(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.LessThan:
                    {
                        return generateLessThan(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.LessThanOrEqual:
                    {
                        return generateLessThanEqual(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.Add:
                    {
                        return generateAdd(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.Subtract:
                    {
                        return generateSubtract(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.Multiply:
                    {
                        return generateMultiply(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.Divide:
                    {
                        return generateDivide(left, right);
                    }
                case Microsoft.Data.OData.Query.BinaryOperatorKind.Modulo:
                    {
                        return base.Visit(nodeIn);
                    }
            }
            return base.Visit(nodeIn);
        }
        public override Expression Visit(ConstantNode nodeIn)
        {
            // The constant takes the value's runtime type; a null value yields a constant of type
            // object, which is what IsObjectNullLiteral detects later.
            return Expression.Constant(nodeIn.Value);
        }
        public override Expression Visit(ConvertNode nodeIn)
        {
            // The conversion target is discarded; type reconciliation is left to liftExpr at the
            // enclosing operator.
            return nodeIn.Source.Accept(this);
        }
        public override Expression Visit(EntityRangeVariableReferenceNode nodeIn)
        {
            // The parameter name comes from whichever range variable node is visited first.
            return ItVariable ?? (ItVariable = Expression.Parameter(itType, nodeIn.Name));
        }
        public override Expression Visit(SingleValueFunctionCallNode nodeIn)
        {
            // Every argument is translated before the name is checked; the three handled names
            // become an instance call on the first argument, e.g. startswith(Name,'A') turns into
            // Name.StartsWith("A"), and others go to the base visitor.
            var args = nodeIn.Arguments.Select(e => e.Accept(this)).ToArray();
            switch (nodeIn.Name)
            {
                case "startswith":
                    return generateInstanceMethodCall("StartsWith", args[0], args[1]);
                case "endswith":
                    return generateInstanceMethodCall("EndsWith", args[0], args[1]);
                case "indexof":
                    return generateInstanceMethodCall("IndexOf", args[0], args[1]);
            }
            return base.Visit(nodeIn);
        }
        public override Expression Visit(SingleValuePropertyAccessNode nodeIn)
        {
            var expr = nodeIn.Source.Accept(this);
            // Lookup uses the static type of the translated source, so a nested access resolves
            // against the previous member's type.
            var mi = findPropertyOrField(expr.Type, nodeIn.Property.Name);
            return mi is PropertyInfo ? Expression.Property(expr, (PropertyInfo)mi) : (Expression)Expression.Field(expr, (FieldInfo)mi);
        }


        /// <summary>
        /// Returns the first public property or field whose name matches ignoring case, searching
        /// the type itself before its bases, so OData "name" matches Name; returns null when
        /// nothing matches.
        /// </summary>
        private MemberInfo findPropertyOrField(Type type, string memberName, bool staticAccess = false)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.IgnoreCase |
                (staticAccess ? BindingFlags.Static : BindingFlags.Instance);
            foreach (Type t in selfAndBaseTypes(type))
            {
                MemberInfo[] members = t.FindMembers(MemberTypes.Property | MemberTypes.Field,
                    flags, Type.FilterNameIgnoreCase, memberName);
                if (members.Length != 0) return members[0];
            }
            return null;
        }

        private static IEnumerable<Type> selfAndBaseTypes(Type type)
        {
            // Interfaces have no BaseType, so their inherited members are found through the
            // collected interface hierarchy instead.
            if (type.IsInterface)
            {
                List<Type> types = new List<Type>();
                addInterface(types, type);
                return types;
            }
            return selfAndBaseClasses(type);
        }

        static IEnumerable<Type> selfAndBaseClasses(Type type)
        {
            while (type != null)
            {
                yield return type;
                type = type.BaseType;
            }
        }

        private static void addInterface(List<Type> types, Type type)
        {
            // The Contains check stops an interface reachable by several paths from being added,
            // and recursed into, more than once.
            if (!types.Contains(type))
            {
                types.Add(type);
                foreach (Type t in type.GetInterfaces()) addInterface(types, t);
            }
        }

        #region Lifts. OK to mutate refs. 

        /// <summary>
        /// Enum.Parse(Type, string, bool) overload; the callers pass true, making the name match
        /// case-insensitive.
        /// </summary>
        static MethodInfo miParse = typeof(Enum).GetMethod("Parse",
                    new[] { typeof(Type), typeof(string), typeof(bool) });
        internal static bool liftEnumString(ref Expression left, ref Expression right)
        {
            return zl(ref left, ref right);
        }

    
        /// <summary>
        /// Example: Status eq 'active' with Status a plain enum rewrites the right side to
        /// (Status)Enum.Parse(typeof(Status), "active", true). A plain enum facing anything other
        /// than a string or null literal returns false at once without trying the swapped order.
        /// </summary>
        internal static bool zl(ref Expression l, ref Expression r, bool secondCall = false)
        {
            if (l.Type.IsEnum)
            {
                if (r.Type == typeof(string))
                {
                    r = Expression.Convert(Expression.Call(miParse,
                        Expression.Constant(l.Type), r, Expression.Constant(true)), l.Type);
                    return true;
                }
                else if (r.IsObjectNullLiteral())
                {
                    r = Expression.Call(miParse, Expression.Constant(l.Type), r, Expression.Constant(true));
                    l = Expression.Convert(l, l.Type.ToNullableOf());
                    r = Expression.Convert(r, l.Type);
                    return true;
                }
                else return false;
            }
            else if (l.Type.UnwrapNullableType().IsEnum)
            {
                // For a nullable enum the parse uses the underlying enum type and the result is
                // converted to the nullable type, e.g. Status? against 'A' becomes
                // (Status?)Enum.Parse(typeof(Status), "A", true).
                if (r.Type == typeof(string))
                {
                    r = Expression.Convert(Expression.Call(miParse,
                        Expression.Constant(l.Type.UnwrapNullableType()), r, Expression.Constant(true)), l.Type);
                    return true;
                }
                else if (r.IsObjectNullLiteral())
                {
                    r = Expression.Convert(r, l.Type);
                    return true;
                }
            }
            // Retries with the operands swapped so 'active' eq Status also lifts; because the
            // parameters are ref, rewriting r in the swapped call rewrites the caller's left.
            // secondCall limits this to one swap.
            return !secondCall && zl(ref r, ref l, true);
        }


        internal static bool liftObjectNull(ref Expression left, ref Expression right)
        {
            return zm(ref left, ref right, false);
        }

     
        /// <summary>
        /// When either side is an untyped null literal, that side is replaced with a null constant
        /// of the opposite operand's type. A non-nullable value operand is converted to nullable first.
        /// </summary>
        internal static bool zm(ref Expression l, ref Expression r, bool secondCall)
        {
            if (r.IsObjectNullLiteral())
            {
                if (TypeUtils.IsNullableType(l.Type) || !l.Type.IsValueType)
                {
                    // Here l already accepts null, so only r needs replacing.
                    r = Expression.Constant(null, l.Type); //force the constant type to the nullable type.
                }
                else
                {
                    // l must be converted first: the null constant on the next line takes l.Type,
                    // which is only nullable after this step, e.g. Age (int) eq null becomes
                    // (int?)Age == null typed int?.
                    l = Expression.Convert(l, l.Type.ToNullableOf());
                    r = Expression.Constant(null, l.Type);
                }
                return true;
            }
            else return !secondCall && zm(ref r, ref l, true);
        }


        internal static bool liftNullable(ref Expression left, ref Expression right)
        {
            return zn(ref left, ref right, false);
        }

        /// <summary>
        /// Only an exact underlying match is lifted, e.g. int? against int converts the int to
        /// int?; int? against long is left for the numeric rule. As in the other rules, one swapped
        /// retry covers the reverse order.
        /// </summary>
        internal static bool zn(ref Expression l, ref Expression r, bool secondCall)
        {
            if (TypeUtils.IsNullableType(l.Type) && Nullable.GetUnderlyingType(l.Type) == r.Type)
            {
                r = Expression.Convert(r, l.Type);
                return true;
            }
            else return !secondCall && zn(ref r, ref l, true);
        }

        #region Lift Numerics. 

        internal static bool liftNumeric(ref Expression left, ref Expression right)
        {
            return zo(ref left, ref right);
        }

        internal static bool zo(ref Expression l, ref Expression r)
        {
            Expression tl = l;
            Expression tr = r;
            Type lt = l.Type;
            Type rt = r.Type;
            // Nullable wrappers are removed first so int? and int share the Int32 code.
            TypeCode ltc = Type.GetTypeCode(lt.UnwrapNullableType());
            TypeCode rtc = Type.GetTypeCode(rt.UnwrapNullableType());
            // The SByte to Decimal range of TypeCode holds the numeric types; Boolean, Char,
            // DateTime, String and Object fall outside and are not lifted.
            if (ltc < TypeCode.SByte || ltc > TypeCode.Decimal) return false;
            if (rtc < TypeCode.SByte || rtc > TypeCode.Decimal) return false;
            // Nullability is matched before widening so the widening target, taken from the
            // already converted operand's Type, carries it.
            if (TypeUtils.IsNullableType(lt) && !TypeUtils.IsNullableType(rt))
            {
                r = Expression.Convert(r, rt.ToNullableOf());
            }
            if (TypeUtils.IsNullableType(rt) && !TypeUtils.IsNullableType(lt))
            {
                l = Expression.Convert(l, lt.ToNullableOf());
            }
            // The operand with the lower TypeCode is converted to the other's type. Example: int?
            // against double makes the right double?, then Int32 (9) is below Double (14), so the
            // left is converted to double?.
            if (ltc < rtc)
            {
                l = Expression.Convert(l, r.Type);
            }
            else if (ltc > rtc)
            {
                r = Expression.Convert(r, l.Type);
            }
            // Reference comparison against the saved originals shows whether any conversion was
            // added.
            return l != tl || r != tr; //lifted or not.
        }
        #endregion

        /// <summary>
        /// Same-typed operands are untouched; otherwise the rules run in a fixed order and stop at
        /// the first that applies, so an untyped null is handled before the enum and nullable rules
        /// see it. If no rule applies the operands stay as they are for the Expression factory to
        /// accept or reject.
        /// </summary>
        public static void liftExpr(ref Expression left, ref Expression right)
        {
            if (left.Type == right.Type) return;
            if (liftObjectNull(ref left, ref right)) return;
            if (liftEnumString(ref left, ref right)) return;
            if (liftNullable(ref left, ref right)) return;
           liftNumeric(ref left, ref right);
        }

        #endregion

        #region Virtual Expression Generator

        /// <summary>
        /// OrElse and AndAlso short-circuit, so the right operand is evaluated only when needed.
        /// </summary>
        Expression generateOr(Expression left, Expression right)
        {
            liftExpr(ref left, ref right);
            return Expression.OrElse(left, right);
        }

        Expression generateAnd(Expression left, Expression right)
        {
            liftExpr(ref left, ref right);
            return Expression.AndAlso(left, right);
        }

        /// <summary>
        /// Equality relies on liftExpr having given both sides the same type, e.g. an enum compared
        /// with a parsed string.
        /// </summary>
        Expression generateEqual(Expression left, Expression right)
        {
            liftExpr(ref left, ref right);
            return Expression.Equal(left, right);
        }

        Expression generateNotEqual(Expression left, Expression right)
        {
            liftExpr(ref left, ref right);
            return Expression.NotEqual(left, right);
        }

        Expression generateSubtract(Expression left, Expression right)
        {
            liftExpr(ref left, ref right);
            return Expression.Subtract(left, right);
        }

        Expression generateMultiply(Expression left, Expression right)
        {
            liftExpr(ref left, ref right);
            return Expression.Multiply(left, right);
        }

        Expression generateDivide(Expression left, Expression right)
        {
            liftExpr(ref left, ref right);
            return Expression.Divide(left, right);
        }

        Expression generateGreaterThan(Expression left, Expression right)
        {
            // The Expression comparison operators are not defined for string, so two strings are
            // compared through String.Compare and its result tested against 0, e.g. Name gt 'M'
            // becomes String.Compare(Name, "M") > 0.
            if (left.Type == typeof(string) && right.Type == typeof(string))
                return Expression.GreaterThan(generateStaticMethodCall("Compare", left, right), Expression.Constant(0));
            liftExpr(ref left, ref right);
            return Expression.GreaterThan(left, right);
        }

        Expression generateGreaterThanEqual(Expression left, Expression right)
        {
            // Same String.Compare approach as the greater-than case, here testing the result for
            // >= 0.
            if (left.Type == typeof(string) && right.Type == typeof(string))
                return Expression.GreaterThanOrEqual(generateStaticMethodCall("Compare", left, right), Expression.Constant(0));
            liftExpr(ref left, ref right);
            return Expression.GreaterThanOrEqual(left, right);
        }

        Expression generateLessThan(Expression left, Expression right)
        {
            // Same String.Compare approach, here testing the result for < 0.
            if (left.Type == typeof(string) && right.Type == typeof(string))
                return Expression.LessThan(generateStaticMethodCall("Compare", left, right), Expression.Constant(0));
            liftExpr(ref left, ref right);
            return Expression.LessThan(left, right);
        }

        Expression generateLessThanEqual(Expression left, Expression right)
        {
            // Same String.Compare approach, here testing the result for <= 0.
            if (left.Type == typeof(string) && right.Type == typeof(string))
                return Expression.LessThanOrEqual(generateStaticMethodCall("Compare", left, right), Expression.Constant(0));
            liftExpr(ref left, ref right);
            return Expression.LessThanOrEqual(left, right);
        }

        Expression generateAdd(Expression left, Expression right)
        {
            // Two strings are joined with String.Concat(string, string) rather than an Add node.
            if (left.Type == typeof(string) && right.Type == typeof(string))
                return generateStaticMethodCall("Concat", left, right);
            liftExpr(ref left, ref right);
            return Expression.Add(left, right);
        }

        Expression generateStaticMethodCall(string methodName, Expression left, Expression right)
        {
            // The public method is looked up on the left operand's type by the exact parameter
            // types of both operands; a null instance makes the call static.
            var mi = left.Type.GetMethod(methodName, new Type[] { left.Type, right.Type });
            return Expression.Call(null, mi, left, right);
        }

        Expression generateInstanceMethodCall(string methodName, Expression inst, params Expression[] args)
        {
            // The overload is chosen by the exact static types of the translated arguments, e.g.
            // StartsWith(string) for a string argument.
            var mi = inst.Type.GetMethod(methodName, args.Select(e => e.Type).ToArray());
            return Expression.Call(inst, mi, args);
        }

        #endregion
    }
}

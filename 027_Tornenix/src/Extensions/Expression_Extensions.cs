/*
 * Combines two single-parameter predicate lambdas into one lambda that keeps the first lambda's
 * parameter. The second lambda is called through an Invoke node instead of having its parameter
 * rewritten, and the two bodies are joined by the chosen operator. GetMemberName returns the
 * member or method name at the top of a selector lambda's body.
 */
using System;
using System.Linq.Expressions;

namespace Tornenix.Extensions
{
    /// <summary>Provides extension methods to System.Linq.Expressions.</summary>
    public static class Expression_Extensions
    {
        /// <summary>Conditional AND combination of expressions.</summary>
        public static Expression<Func<T, bool>> AndAlso<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
        {
            // A null second predicate returns the first unchanged; a null first predicate throws
            // NullReferenceException when its Parameters are read.
            if (expr2 == null)
                return expr1;

            // The second predicate keeps its own parameter, and the Invoke passes it the first
            // one's parameter, so x => x > 0 with y => y < 5 becomes x => x > 0 && Invoke(y => y <
            // 5, x).
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(expr1.Body, invokedExpr), expr1.Parameters);
        }

        /// <summary>Conditional OR combination of expressions.</summary>
        public static Expression<Func<T, bool>> OrElse<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
        {
            if (expr2 == null)
                return expr1;

            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters);
            return Expression.Lambda<Func<T, bool>>(Expression.OrElse(expr1.Body, invokedExpr), expr1.Parameters);
        }
        
        /// <summary>Bitwise combination of expression.</summary>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
        {
            if (expr2 == null)
                return expr1;

            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters);
            // Unlike AndAlso, And evaluates both sides even when the first is false.
            return Expression.Lambda<Func<T, bool>>(Expression.And(expr1.Body, invokedExpr), expr1.Parameters);
        }
        
        /// <summary>Bitwise combination of expression.</summary>
        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
        {
            if (expr2 == null)
                return expr1;

            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters);
            // Or evaluates both sides even when the first is true.
            return Expression.Lambda<Func<T, bool>>(Expression.Or(expr1.Body, invokedExpr), expr1.Parameters);
        }

        /// <summary>Provides an easy way to get property names by using lambda and selection expressions.</summary>
        public static string GetMemberName<T1, T2>(this Expression<Func<T1, T2>> expression)
        {
            // A Convert node appears when a value-type member is boxed, as in x => (object)x.Id;
            // any operand other than a method call or member access makes the cast throw
            // InvalidCastException.
            string getMemberName(UnaryExpression ue)
            {
                if (ue.Operand is MethodCallExpression mc)
                    return mc.Method.Name;
                else // MemberExpression
                    return ((MemberExpression)ue.Operand).Member.Name;
            }

            if (expression == null)
                throw new ArgumentNullException("expression");

            var body =  expression.Body;

            // x => x.Name returns "Name", and x => x.ToString() returns "ToString".
            if (body is MemberExpression me)
                return me.Member.Name;

            if (body is MethodCallExpression mce)
                return mce.Method.Name;

            if (body is UnaryExpression ue)
                return getMemberName(ue);

            // Other body forms, such as constants or comparisons, throw.
            throw new ArgumentException("Invalid expression");
        }
    }
}

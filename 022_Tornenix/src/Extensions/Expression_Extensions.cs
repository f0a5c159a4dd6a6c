/*
 * Turns a lambda such as x => x.Name into the name of the property, field or method its body
 * refers to.
 */
namespace Tornenix.Extensions {
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;

    /// <summary>   Expression extension methods.</summary>
    [DebuggerStepThrough]
    public static class Expression_Extensions {

        static string getMemberName(Expression expression) {
            // A UnaryExpression appears when a value is converted, as in x => (object)x.Id with an
            // int Id. The operand is a call, giving its method name, or otherwise a member access,
            // giving "Id".
            Func<UnaryExpression, string> FUE = ue => {
                var x = ue.Operand as MethodCallExpression;
                return x == null
                    ? ((MemberExpression)ue.Operand).Member.Name
                    : x.Method.Name;
            };

            var me = expression as MemberExpression;
            if (me != null)
                return me.Member.Name;
            var mc = expression as MethodCallExpression;
            if (mc != null)
                return mc.Method.Name;
            var ue = expression as UnaryExpression;
            if (ue != null)
                return FUE(ue);
            // Any other body, such as a constant or the bare parameter, is rejected.
            throw new ArgumentException("Invalid expression");
        }

        public static string GetMemberName<T1, T2>(this Expression<Func<T1, T2>> expression) {
            return getMemberName(expression.Body);
        }
    }
}

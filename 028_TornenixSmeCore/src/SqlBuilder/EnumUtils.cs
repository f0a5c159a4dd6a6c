/*
 * Turns the query-builder enums into SQL keywords by reading each member's DescriptionAttribute,
 * and appends those keywords with surrounding spaces.
 */
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using System;
using System.Text;
using System.Reflection;
using System.ComponentModel;

namespace Tornenix.Sme.Core.SqlBuilder
{
    public class EnumUtils
    {
        /// <summary>
        /// Looks the member up as a field named by its ToString text and returns that field's
        /// Description. A member without a DescriptionAttribute throws and names both the member
        /// and the enum type. Reflection runs on every call; nothing is cached.
        /// </summary>
        static string GetDescription<T>(T enumMember)
        {
            Type type = typeof(T);
            FieldInfo fi = type.GetField(enumMember.ToString());

            var attributes =
                (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes.Length <= 0)
                throw new Exception(string.Format("Missing description for element {0} of enum {1}", enumMember.ToString(), type.FullName));


            return attributes[0].Description;

        }

        public static void Append(JoinType joinType, StringBuilder builder)
        {
            builder.Append(' ');
            builder.Append(GetDescription(joinType));
            builder.Append(' ');
        }

        public static void Append(Comparison comparison, StringBuilder builder)
        {
            builder.Append(' ');
            builder.Append(GetDescription(comparison));
            builder.Append(' ');
        }

        public static void Append(LogicOperator logicOperator, StringBuilder builder)
        {
            builder.Append(' ');
            builder.Append(GetDescription(logicOperator));
            builder.Append(' ');
        }

        /// <summary>
        /// Sorting gets a leading space but no trailing one, unlike the other three overloads, so
        /// whatever follows must supply its own spacing.
        /// </summary>
        public static void Append(Sorting sorting, StringBuilder builder)
        {
            builder.Append(' ');
            builder.Append(GetDescription(sorting));
        }
    }

}

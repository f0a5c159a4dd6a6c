/*
 * Returns the declared type of a property or field described by a MemberInfo, and null for any
 * other member kind, such as a method or event.
 */
using System;
using System.Reflection;

namespace Tornenix.Extensions
{
    public static class MemberInfo_Extensions
    {
        public static Type? MemberType(this MemberInfo mi)
        {
            if (mi.MemberType == MemberTypes.Property)
            {
                return ((PropertyInfo)mi).PropertyType;
            }
            else if (mi.MemberType == MemberTypes.Field)
            {
                return ((FieldInfo)mi).FieldType;
            }
            else
            {
                return default;
            }
        }
    }
}

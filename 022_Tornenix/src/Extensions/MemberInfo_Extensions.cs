/*
 * Maps a reflected property or field to its declared type, returning null for any other member
 * kind such as a method or event.
 */
using System;
using System.Reflection;

namespace Tornenix.Extensions
{
    public static class MemberInfo_Extensions
    {
        public static Type MemberType(this MemberInfo mi)
        {
            Type mt;

            switch (mi.MemberType)
            {
                case MemberTypes.Property:
                    mt = ((PropertyInfo)mi).PropertyType;
                    break;
                case MemberTypes.Field:
                    mt = ((FieldInfo)mi).FieldType;
                    break;
                default:
                    mt = null;
                    break;
            }
            return mt;
        }
    }
}

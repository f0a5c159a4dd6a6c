/*
 * Extension helpers for reflection on Type and Assembly: classifying types (static, nullable,
 * anonymous, integer, numeric), reading embedded manifest resources as text, bytes or files, and
 * fetching members by name. The Type-based resource methods scope the resource name by the type's
 * namespace, while the Assembly-based ones use the name as given. The missing-resource overloads
 * either throw or return the caller's default. The member lookups return the reflection result and
 * fall back to a Throw helper call only when the lookup finds nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Extension methods for Type.
    /// </summary>
    public static class Type_Extensions
    {
        /// <summary>
        /// Return if a Type is a static class.
        /// </summary>
        public static bool IsStatic(this Type type)
        {
            // Static classes are emitted as abstract and sealed, so any other abstract sealed type
            // also returns true here.
            return type.IsAbstract && type.IsSealed;
        }

        public static bool IsNullable(this Type type)
        {
            // Reference types and Nullable<T> both accept null: string and int? give true, int
            // gives false.
            return !type.IsValueType || type.IsNullableOf();
        }


        /// <summary>
        /// Returns true if type represents a nullable type.
        /// </summary>
        /// <param name="type">Type to Check.</param>
        public static bool IsNullableOf(this Type type)
        {
            // Only a closed or open Nullable<> qualifies, so int? is true while List<int>, though
            // generic, is false.
            return type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(Nullable<>));
        }

        /// <summary>
        /// Returns true if type represents a nullable type. If true an output parameter is being set with the type arguments
        /// of the type
        /// </summary>
        /// <param name="type">Type to Check.</param>
        /// <param name="genericArgumentType">Type argument of the given nullable type</param>
        public static bool IsNullableOf(this Type type, out Type genericArgumentType)
        {
            if (IsNullableOf(type))
            {
                // Nullable<T> has exactly one type argument, so index 0 is its underlying type,
                // e.g. int for int?.
                genericArgumentType = type.GetGenericArguments()[0];
                return true;

            }

            genericArgumentType = null;
            return false;
        }

        /// <summary>
        /// Returns the nullable variant of given type in case the given type is a value type and not already Nullable
        /// </summary>
        /// <param name="type">Type to be checked</param>
        public static Type ToNullableOf(this Type type)
        {
            // The guard keeps MakeGenericType from being handed a reference type or an existing
            // Nullable: int becomes int?, while int? and string come back unchanged.
            return type.IsValueType && !IsNullableOf(type) ? typeof(Nullable<>).MakeGenericType(type) : type;
        }

        /// <summary>
        /// If given type is Nullable returns the underlying type (eg int? to int), otherwise returns itself.
        /// </summary>
        /// <param name="type">Nullable type</param>
        public static Type UnwrapNullableType(this Type type)
        {
            // GetUnderlyingType yields null for anything that is not a closed Nullable<T>, so the
            // fallback returns the input itself, e.g. string stays string.
            return Nullable.GetUnderlyingType(type) ?? type;
        }

        public static bool IsAnonymous(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            // Matches the markers compilers put on anonymous types: no namespace, object base,
            // sealed, generic, a C# "<>" or VB "VB$" name prefix, non-public visibility and a
            // CompilerGenerated attribute declared on the type itself (inherit false).
            return type.Namespace == null && type.BaseType == typeof(object) && type.IsSealed
                    && type.IsGenericType && type.Name.Contains("AnonymousType")
                    && (type.Name.StartsWith("<>") || type.Name.StartsWith("VB$"))
                    && (type.Attributes & TypeAttributes.NotPublic) == TypeAttributes.NotPublic
                    && Attribute.IsDefined(type, typeof(CompilerGeneratedAttribute), false);
        }



        public static bool IsIntegerType(this Type type, bool alsoNullableOf = true)
        {
            // For enums GetTypeCode reports the underlying integral code, so enums count as
            // integers; Char and Boolean fall to default, and a null type gives Empty, which
            // returns false.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    return true;
                case TypeCode.Object:
                    // Nullable<T> reports TypeCode.Object, so the check unwraps it and recurses on
                    // the argument: int? goes to Int32 and returns true. The recursion stops
                    // because the argument is never itself Nullable.
                    return alsoNullableOf && type.IsNullableOf(out Type argType) && argType != null && argType.IsIntegerType();
                default:
                    return false;
            }
        }


        public static bool IsNumericType(this Type type, bool alsoNullableOf = true)
        {
            // Same classification as IsIntegerType plus the three floating and decimal codes, so
            // double and decimal? are numeric and char is not.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single:
                    return true;
                case TypeCode.Object:
                    // Unwraps Nullable the same way as IsIntegerType, e.g. double? resolves to
                    // Double and returns true.
                    return alsoNullableOf && type.IsNullableOf(out Type argType) && argType != null && argType.IsNumericType();
                default:
                    return false;
            }
        }

        #region ManifestResource


        public static Stream GetManifestResourceStream(this Type type, string resourceName)
        {
            // The Type overload of Assembly.GetManifestResourceStream prefixes the name with the
            // type's namespace, so callers pass only the short resource name.
            return type.Assembly.GetManifestResourceStream(type, resourceName);
        }


        public static string GetManifestResourceToString(this Type type, string resourceName)
        {
            using Stream stream = type.Assembly.GetManifestResourceStream(type, resourceName);
            // A missing resource yields a null stream, which is reported as an exception naming
            // the resource rather than failing later in the reader.
            if (stream == null) throw new Exception("Resource " + resourceName + " is not present.");

            using StreamReader reader = new StreamReader(stream);
            return reader.ReadToEnd();
        }

        public static string GetManifestResourceToString(this Type type, string resourceName, string defaultValue)
        {
            using Stream stream = type.Assembly.GetManifestResourceStream(type, resourceName);
            // Returns the caller's default instead of throwing when the resource is absent.
            if (stream == null) return defaultValue;

            using StreamReader reader = new StreamReader(stream);
            return reader.ReadToEnd();
        }

        public static byte[] GetManifestResourceToByteArray(this Type type, string resourceName)
        {
            using Stream stream = type.GetManifestResourceStream(resourceName);
            byte[] result = stream?.ToArray();
            // The null-conditional leaves result null only when the stream is missing, and that
            // case is turned into the same exception as the string variant.
            return result ?? throw new Exception("Resource " + resourceName + " is not present.");
        }

        public static byte[] GetManifestResourceToByteArray(this Type type, string resourceName, byte[] defaultValue)
        {
            using Stream stream = type.GetManifestResourceStream(resourceName);
            return stream == null ? defaultValue : stream.ToArray();
        }

        public static void GetManifestResourceToFile(this Type type, string resourceName, string fileName)
        {
            using Stream stream = type.Assembly.GetManifestResourceStream(type, resourceName);
            // The stream is checked before File.Create, so a missing resource leaves no empty file
            // behind. File.Create overwrites any existing file.
            if (stream == null) throw new Exception("Resource " + resourceName + " is not present.");

            using FileStream fileStream = File.Create(fileName);
            stream.CopyTo(fileStream);
        }

        #region ManifestResouse Assembly


        /// <summary>
        /// These Assembly overloads take the full manifest name with no namespace scoping;
        /// otherwise they mirror the Type variants above.
        /// </summary>
        public static string GetManifestResourceToString(this Assembly assembly, string resourceName)
        {
            using Stream stream = assembly.GetManifestResourceStream(resourceName);
            if (stream == null) throw new Exception("Resource " + resourceName + " is not present.");

            using StreamReader reader = new StreamReader(stream);
            return reader.ReadToEnd();
        }

        public static string GetManifestResourceToString(this Assembly assembly, string resourceName, string defaultValue)
        {
            using Stream stream = assembly.GetManifestResourceStream(resourceName);
            if (stream == null) return defaultValue;

            using StreamReader reader = new StreamReader(stream);
            return reader.ReadToEnd();
        }

        public static byte[] GetManifestResourceToByteArray(this Assembly assembly, string resourceName)
        {
            using Stream stream = assembly.GetManifestResourceStream(resourceName);
            byte[] result = stream?.ToArray();
            return result ?? throw new Exception("Resource " + resourceName + " is not present.");
        }

        public static byte[] GetManifestResourceToByteArray(this Assembly assembly, string resourceName, byte[] defaultValue)
        {
            using Stream stream = assembly.GetManifestResourceStream(resourceName);
            return stream == null ? defaultValue : stream.ToArray();
        }

        public static void GetManifestResourceToFile(this Assembly assembly, string resourceName, string fileName)
        {
            using Stream stream = assembly.GetManifestResourceStream(resourceName);
            // As with the Type variant, the target file is only created once the resource is known
            // to exist.
            if (stream == null) throw new Exception("Resource " + resourceName + " is not present.");

            using FileStream fileStream = File.Create(fileName);
            stream.CopyTo(fileStream);
        }

        #endregion
        #endregion

        #region implements interface

        /// <summary>
        /// Returns true if the given type implements the other type. Throws ArgumentException if 'interface' is not acutally
        /// an interface.
        /// </summary>
        /// <param name="type">Type.</param>
        /// <param name="interface">Interface.</param>
        public static bool Implements(this Type type, Type @interface)
        {
            // IsAssignableFrom is also true when type is the interface itself. A null or
            // non-interface argument falls through to the ArgumentException below.
            if (@interface!=null && @interface.IsInterface)
                return @interface.IsAssignableFrom(type);

            throw new ArgumentException("Only interfaces can be 'implemented'.");
        }

        public static bool Implements<T>(this Type type)
        {
            // Generic shorthand, so typeof(List<int>).Implements<IList<int>>() returns true.
            return Implements(type, typeof(T));
        }
        #endregion


        /// <summary>
        /// Returns true if the given type is a value type or has a parameterless constructor.
        /// </summary>
        public static bool HasEmptyConstructor(this Type t)
        {
            // Value types always have an implicit default constructor.
            // GetConstructor(Type.EmptyTypes) only finds a public instance constructor taking no
            // parameters.
            return t.IsValueType || t.GetConstructor(Type.EmptyTypes) != null;
        }

        /// <summary>
        /// Returns true it the given type is a subclass of the otherType.
        /// </summary>
        public static bool InheritsFrom(this Type type, Type baseType)
        {
            // IsAssignableFrom also returns true when type equals baseType, not only for
            // subclasses. Null, interface or value-type arguments throw instead.
            if (!(baseType is null) && baseType.IsClass)
                return baseType.IsAssignableFrom(type);

            throw new ArgumentException("baseType must be the type of a Class");
        }

        public static PropertyInfo GetPropertyWeiN(this Type type, string name, BindingFlags bindingAttr = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public)
        {
            // When GetProperty finds no match, the result comes from
            // Throw.MissingPropertyException for this type and name. The default flags search
            // public instance and static members.
            return type.GetProperty(name, bindingAttr)
                ?? Throw.MissingPropertyException(type, name, null);
        }

        public static FieldInfo GetFieldWeiN(this Type type, string name, BindingFlags bindingAttr = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public)
        {
            // Same lookup-or-fallback pattern as the property lookup, but for fields.
            return type.GetField(name, bindingAttr)
                ?? Throw.MissingFieldException(type, name, null);
        }

        public static MethodInfo GetMethodWeiN(
            this Type type,
            string name,
            BindingFlags bindingAttr = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public)
        {
            // Name-only lookup with the given binding flags, falling back to
            // Throw.MissingMethodException when nothing matches.
            return type.GetMethod(name, bindingAttr)
                ?? Throw.MissingMethodException(type, name, null);
        }

        public static MethodInfo GetMethodWeiN(this Type type, string name, params Type[] types)
        {
            // This overload picks a public method whose parameter types match the given array
            // exactly, which separates overloads that share a name.
            return type.GetMethod(name, types)
                ?? Throw.MissingMethodException(type, name, null);
        }

        public static ConstructorInfo GetConstructorWeiN(this Type type, Type[] paramTypes)
        {
            // Matches a public instance constructor by exact parameter types. Passing
            // Type.EmptyTypes selects the parameterless one.
            return type.GetConstructor(paramTypes)
                ?? Throw.MissingConstructorException(type, paramTypes, null);
        }

    }
}

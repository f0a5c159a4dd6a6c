using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    /// <summary>
    /// Extension methods on <see cref="Type"/> class.
    /// </summary>
    public static class Type_Extensions
    {

        #region Type
        /// <summary>
        /// Returns the value indicating whether a type is
        /// <see langword="static"/>
        /// .
        /// </summary>
        /// <param name="type">
        /// Type to verify.
        /// </param>
        /// <returns>
        /// <see langword="true"/>
        /// if the type is static;
        /// <see langword="false"/>
        /// otherwise.
        /// </returns>
        public static bool IsStatic(this Type type)
        {
            // Static classes are emitted as both abstract and sealed, and no other class can carry
            // both flags together.
            return type.IsAbstract && type.IsSealed;
        }

        /// <summary>
        /// Returns the value indicating whether a type is nullable or not.
        /// </summary>
        /// <param name="type">
        /// Type to verify.
        /// </param>
        /// <returns>
        /// <see langword="true"/>
        /// if the type is nullable;
        /// <see langword="false"/>
        /// otherwise.
        /// </returns>
        public static bool IsNullable(this Type type)
        {
            // Every reference type counts as nullable; a value type counts as nullable only when
            // it is a Nullable<T>.
            return !type.IsValueType || type.IsNullableOf();
        }

        /// <summary>
        /// Returns the value indicating whether a type is nullable or not.
        /// </summary>
        /// <param name="type">
        /// Type to verify.
        /// </param>
        /// <returns>
        /// <see langword="true"/>
        /// if the type is nullable;
        /// <see langword="false"/>
        /// otherwise.
        /// </returns>
        public static bool IsNullableOf(this Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        /// <summary>
        /// Returns the value indicating whether a type is nullable or not.
        /// </summary>
        /// <param name="type">
        /// Type to verify.
        /// </param>
        /// <param name="genericArgumentType">
        /// This parameter receives the type of nullable type.
        /// </param>
        /// <returns>
        /// <see langword="true"/>
        /// if the type is nullable;
        /// <see langword="false"/>
        /// otherwise.
        /// </returns>
        public static bool IsNullableOf(this Type type, out Type genericArgumentType)
        {
            if (type.IsNullableOf())
            {
                // Nullable<T> always has exactly one generic argument, so index 0 is always valid.
                genericArgumentType = type.GetGenericArguments()[0];
                return true;
            }

            genericArgumentType = null;
            return false;
        }

        /// <summary>
        /// Returns the nullable version of a type.
        /// </summary>
        /// <param name="type">
        /// Type to convert in nullable.
        /// </param>
        /// <returns>
        /// Nullable type.
        /// </returns>
        public static Type ToNullableOf(this Type type)
        {
            // Reference types and types that are already Nullable<T> are returned unchanged, so
            // calling this again is harmless; int becomes int?.
            return type.IsValueType && !type.IsNullableOf() ? typeof(Nullable<>).MakeGenericType(type) : type;
        }

        /// <summary>
        /// If <paramref name="type"/> is a <see cref="Nullable{T}"/> type, the underlying type <code>T</code> is returned;
        /// otherwise, <paramref name="type"/> itself is returned.
        /// </summary>
        /// <param name="type">
        /// Type to unwrap, if <see cref="System.Nullable"/>.
        /// </param>
        /// <returns>
        /// The underlying type, if <paramref name="type"/> is <see cref="System.Nullable"/>; otherwise, <paramref name="type"/>.
        /// </returns>
        public static Type UnwrapNullableType(this Type type)
        {
            var underlyingType = Nullable.GetUnderlyingType(type);
            // Nullable.GetUnderlyingType returns null for any type that is not a closed
            // Nullable<T>, so in that case the input type is returned.
            return underlyingType != null ? underlyingType : type;
        }

        /// <summary>
        /// Returns a value indicating whether the type is anonymous.
        /// </summary>
        /// <param name="type">
        /// Reference type to evaluate.
        /// </param>
        /// <returns>
        /// <see langword="true"/>
        /// if the type is anonymous;
        /// <see langword="false"/>
        /// otherwise.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when the <paramref name="type"/> is null.
        /// </exception>
        /// <remarks>
        /// Only reference types are considered
        /// candidates for anonymous types.
        /// </remarks>
        public static bool IsAnonymous(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            // try a coarse check first, so that
            // we can fail fast for 99% of cases
            // which are definitely not anonymous types
            if (type.Namespace == null
                && type.BaseType == typeof(object)
                && type.IsSealed
                && type.IsGenericType
                && type.Name.Contains("AnonymousType"))
            {
                // Anonymous type names start with "<>" in C# and with "VB$" in Visual Basic;
                // neither prefix is a legal identifier in user source.
                if ((type.Name.StartsWith("<>"))
                    || (type.Name.StartsWith("VB$")))
                {
                    // works up to 3.5 beta 2
                    if ((type.Attributes & TypeAttributes.NotPublic) == TypeAttributes.NotPublic)
                    {
                        // means that this type is not public
                        // unlike user generated types, which are
                        // public, anonymous types are not public
                        // thus eliminating the chance that a user
                        // creates such a type (accidentally or deliberately)

                        // now all we have to do is check if this type is compiler generated
                        // using the CompilerGeneratedAttribute
                        return Attribute.IsDefined(type, typeof(CompilerGeneratedAttribute), false);
                    }
                }
            }

            return false;
        }
        #endregion

        #region IntegerType
        /// <summary>
        /// Returns the value indicating whether a type is an integer type, also <see cref="Nullable{T}"/> of it.
        /// </summary>
        /// <param name="type">
        /// Type to verify.
        /// </param>
        /// <param name="alsoNullableOf">
        /// <see langword="true"/>
        /// to evaluate also <see cref="Nullable{T}"/> of an integer type;
        /// <see langword="false"/>
        /// otherwise.
        /// </param>
        /// <returns>
        /// <see langword="true"/>
        /// if the type is an integer type;
        /// <see langword="false"/>
        /// otherwise.
        /// </returns>
        public static bool IsIntegerType(this Type type, bool alsoNullableOf = true)
        {
            // An enum's type code is that of its underlying type, so integer-backed enums also
            // return true here.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    return true;

                // Nullable<T> reports TypeCode.Object, so these types are unwrapped and their
                // argument type is checked instead.
                case TypeCode.Object:
                    return alsoNullableOf
                        && type.IsNullableOf(out var genericArgumentType)
                        && genericArgumentType != null
                        && genericArgumentType.IsIntegerType(alsoNullableOf: true);

                // This also covers Char, Boolean and DateTime, which have their own type codes and
                // are not treated as integers.
                default:
                    return false;
            }
        }
        #endregion

        #region NumericType
        /// <summary>
        /// Returns the value indicating whether a type is a numeric type, also <see cref="Nullable{T}"/> of it.
        /// </summary>
        /// <param name="type">
        /// Type to verify.
        /// </param>
        /// <param name="alsoNullableOf">
        /// <see langword="true"/>
        /// to evaluate also <see cref="Nullable{T}"/> of a numeric type;
        /// <see langword="false"/>
        /// otherwise.
        /// </param>
        /// <returns>
        /// <see langword="true"/>
        /// if the type is a numeric type;
        /// <see langword="false"/>
        /// otherwise.
        /// </returns>
        public static bool IsNumericType(this Type type, bool alsoNullableOf = true)
        {
            // An enum's type code is that of its underlying type, so enums also count as numeric
            // here.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Decimal:
                case TypeCode.Single:
                case TypeCode.Double:
                    return true;

                case TypeCode.Object:
                    return alsoNullableOf
                        && type.IsNullableOf(out var genericArgumentType)
                        && genericArgumentType != null
                        && genericArgumentType.IsNumericType(alsoNullableOf: true);

                default:
                    return false;
            }
        }
        #endregion

        #region Type ManifestResources
        /// <summary>
        /// Get the manifest resource as <see cref="System.IO.Stream"/>.
        /// </summary>
        /// <param name="type">
        /// The type used by compiler as namespace root for the embedded resources.
        /// </param>
        /// <param name="resourceName">
        /// The resource name.
        /// </param>
        /// <returns>
        /// The stream with resource content, or
        /// <see langword="null"/>
        /// if the resource doesn't exist.
        /// </returns>
        public static Stream GetManifestResourceStream(this Type type, string resourceName)
        {
            // Resolution is relative to the type: the resource name is prefixed with the type's
            // namespace, so only the short file name should be passed in.
            return type.Assembly.GetManifestResourceStream(type, resourceName);
        }

        /// <summary>
        /// Load a manifest resource as <see cref="System.String"/>.
        /// </summary>
        /// <param name="type">
        /// The type used by compiler as namespace root for the embedded resources.
        /// </param>
        /// <param name="resourceName">
        /// The resource name.
        /// </param>
        /// <returns>
        /// The string with resource content.
        /// </returns>
        public static string GetManifestResourceToString(this Type type, string resourceName)
        {
            using (var stream = type.Assembly.GetManifestResourceStream(type, resourceName))
            {
                // A missing resource comes back as a null stream, so it is reported here before
                // StreamReader would fail with a less clear error.
                if (stream == null) throw new Exception("Resource " + resourceName + " is not present.");
                // StreamReader detects the encoding from a byte order mark and otherwise reads the
                // content as UTF-8.
                using (var reader = new StreamReader(stream)) return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Load a manifest resource as <see cref="System.String"/>.
        /// </summary>
        /// <param name="type">
        /// The type used by compiler as namespace root for the embedded resources.
        /// </param>
        /// <param name="resourceName">
        /// The resource name.
        /// </param>
        /// <param name="defaultValue">
        /// Value to return if resource is missing.
        /// </param>
        /// <returns>
        /// The string with resource content or default value if missing.
        /// </returns>
        public static string GetManifestResourceToString(this Type type, string resourceName, string defaultValue)
        {
            using (var stream = type.Assembly.GetManifestResourceStream(type, resourceName))
            {
                if (stream == null) return defaultValue;
                using (var reader = new StreamReader(stream)) return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Save a manifest resource to a file.
        /// </summary>
        /// <param name="type">
        /// The type used by compiler as namespace root for the embedded resources.
        /// </param>
        /// <param name="resourceName">
        /// The resource name.
        /// </param>
        /// <param name="fileName">
        /// The output file.
        /// </param>
        /// <remarks>
        /// File is overwritten.
        /// </remarks>
        public static void GetManifestResourceToFile(this Type type, string resourceName, string fileName)
        {
            using (var resource = type.Assembly.GetManifestResourceStream(type, resourceName))
            {
                if (resource == null) throw new Exception("Resource " + resourceName + " is not present.");
                // File.Create truncates any existing file, and it is opened only after the
                // resource has been found, so a missing resource leaves an existing file
                // untouched.
                using (var file = File.Create(fileName))
                {
                    resource.CopyTo(file);
                }
            }
        }
        #endregion

        #region Assembly ManifestResources
        /// <summary>
        /// Load a manifest resource as <see cref="System.String"/>.
        /// </summary>
        /// <param name="assembly">
        /// The assembly.
        /// </param>
        /// <param name="resourceName">
        /// The resource name.
        /// </param>
        /// <returns>
        /// The string with resource content.
        /// </returns>
        public static string GetManifestResourceToString(this Assembly assembly, string resourceName)
        {
            // Unlike the type-based overloads, this one needs the fully qualified resource name,
            // namespace included.
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null) throw new Exception("Resource " + resourceName + " is not present.");
                using (var reader = new StreamReader(stream)) return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Load a manifest resource as <see cref="System.String"/>.
        /// </summary>
        /// <param name="assembly">
        /// The assembly.
        /// </param>
        /// <param name="resourceName">
        /// The resource name.
        /// </param>
        /// <param name="defaultValue">
        /// Value to return if resource is missing.
        /// </param>
        /// <returns>
        /// The string with resource content or default value if missing.
        /// </returns>
        public static string GetManifestResourceToString(this Assembly assembly, string resourceName, string defaultValue)
        {
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null) return defaultValue;
                using (var reader = new StreamReader(stream)) return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Save a manifest resource to a file.
        /// </summary>
        /// <param name="assembly">
        /// The assembly.
        /// </param>
        /// <param name="resourceName">
        /// The resource name.
        /// </param>
        /// <param name="fileName">
        /// The output file.
        /// </param>
        /// <remarks>
        /// File is overwritten.
        /// </remarks>
        public static void GetManifestResourceToFile(this Assembly assembly, string resourceName, string fileName)
        {
            using (var resource = assembly.GetManifestResourceStream(resourceName))
            {
                if (resource == null) throw new Exception("Resource " + resourceName + " is not present.");
                using (var file = File.Create(fileName))
                {
                    resource.CopyTo(file);
                }
            }
        }
        #endregion

        #region Interface

        /// <summary>
        /// Returns the value indicating whether a type implements or not an interface.
        /// </summary>
        /// <param name="type">
        /// Type to verify.
        /// </param>
        /// <param name="interface">
        /// The Interface to find.
        /// </param>
        /// <returns>
        /// <see langword="true"/>
        /// if the type implements the interface searched;
        /// <see langword="false"/>
        /// otherwise.
        /// </returns>
        /// <exception cref="System.ArgumentException">
        /// Thrown when <paramref name="interface"/> is null or is not an Interface.
        /// </exception>
        public static bool Implements(this Type type, Type @interface)
        {
            if (@interface == null || !@interface.IsInterface)
                throw new ArgumentException("Only interfaces can be 'implemented'.");

            // IsAssignableFrom also returns true when type is the interface itself, or is an
            // interface that derives from it.
            return @interface.IsAssignableFrom(type);
        }

        /// <summary>
        /// Returns the value indicating whether a type implements or not an interface.
        /// </summary>
        /// <param name="type">
        /// Type to verify.
        /// </param>
        /// <typeparam name="T">
        /// The Interface to find.
        /// </typeparam>
        /// <returns>
        /// <see langword="true"/>
        /// if the type implements the interface specified in <typeparamref name="T"/>;
        /// <see langword="false"/>
        /// otherwise.
        /// </returns>
        public static bool Implements<T>(this Type type)
        {
            return type.Implements(typeof(T));
        }

        #endregion

        #region Class
        /// <summary>
        /// Determines if a type has an empty constructor.
        /// </summary>
        /// <param name="t">
        /// Type to verify.
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the type has an empty constructor; <see langword="false"/> otherwise.
        /// </returns>
        public static bool HasEmptyConstructor(this Type t)
        {
            // Value types always have an implicit parameterless constructor, which reflection does
            // not report, so they are accepted directly.
            return t.IsValueType || t.GetConstructor(Type.EmptyTypes) != null;
        }

        /// <summary>
        /// Returns the value indicating whether a type inherits or not from a class.
        /// </summary>
        /// <param name="type">
        /// Type to verify.
        /// </param>
        /// <param name="baseType">
        /// Base class.
        /// </param>
        /// <returns>
        /// <see langword="true"/>
        /// if the type inherits from the class searched;
        /// <see langword="false"/>
        /// otherwise.
        /// </returns>
        /// <exception cref="System.ArgumentException">
        /// Thrown when <paramref name="baseType"/> is null or is not a class.
        /// </exception>
        public static bool InheritsFrom(this Type type, Type baseType)
        {
            if (baseType == null || !baseType.IsClass)
                throw new ArgumentException("baseType must be the type of a Class");

            // This returns true when type equals baseType, and false when type is null.
            return baseType.IsAssignableFrom(type);
        }
        #endregion
    }


}

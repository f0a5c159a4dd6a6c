/*
 * Static helpers that turn values into byte arrays and back: BinaryFormatter handles one to four
 * values in sequence, and XmlSerializer handles a single value. A nested Web class checks the
 * handler type of the current ASP.NET request. Each Serialize overload writes its values one after
 * another into one MemoryStream, and the matching Deserialize overload reads them back in that
 * order. A byte array must therefore be read with the same count and types that wrote it. Every
 * deserializer treats null or empty input as default values, not as an error.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace Vallarex.Calbenix.Dranotra
{
    public static class Global
    {
        //**************************************************
        // Serialization and Deserialization routines
        public static byte[] Serialize<T1>(T1 p1)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, p1);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Values are written back to back so Deserialize&lt;T1, T2&gt; can split them again; for
        /// example Serialize(5, "x") is read by Deserialize&lt;int, string&gt; into 5 and "x".
        /// </summary>
        public static byte[] Serialize<T1, T2>(T1 p1, T2 p2)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, p1);
                bf.Serialize(ms, p2);
                return ms.ToArray();
            }
        }

        public static byte[] Serialize<T1, T2, T3>(T1 p1, T2 p2, T3 p3)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, p1);
                bf.Serialize(ms, p2);
                bf.Serialize(ms, p3);
                return ms.ToArray();
            }
        }


        public static byte[] Serialize<T1, T2, T3, T4>(T1 p1, T2 p2, T3 p3, T4 p4)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, p1);
                bf.Serialize(ms, p2);
                bf.Serialize(ms, p3);
                bf.Serialize(ms, p4);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Null or zero-length input gives default(T1), such as null for a class or 0 for an int,
        /// without creating a stream or formatter.
        /// </summary>
        public static T1 Deserialize<T1>(byte[] bytes)
        {
            if (bytes == null || 0 == bytes.Length) return default(T1);

            using (MemoryStream ms = new MemoryStream(bytes))
            {
                BinaryFormatter bf = new BinaryFormatter();
                return (T1)bf.Deserialize(ms);
            }
        }

        public static void Deserialize<T1>(byte[] bytes, out T1 p1)
        {
            if (bytes == null || 0 == bytes.Length)
            {
                p1 = default(T1);
                return;
            }

            using (MemoryStream ms = new MemoryStream(bytes))
            {
                BinaryFormatter bf = new BinaryFormatter();
                p1 = (T1)bf.Deserialize(ms);
            }
        }

        /// <summary>
        /// Each Deserialize call consumes the next value from the stream's current position, so
        /// reads must follow the write order; swapping T1 and T2 for values of differing types
        /// makes the casts fail.
        /// </summary>
        public static void Deserialize<T1, T2>(byte[] bytes, out T1 p1, out T2 p2)
        {
            if (bytes == null || 0 == bytes.Length)
            {
                p1 = default(T1);
                p2 = default(T2);
                return;
            }

            using (MemoryStream ms = new MemoryStream(bytes))
            {
                BinaryFormatter bf = new BinaryFormatter();
                p1 = (T1)bf.Deserialize(ms);
                p2 = (T2)bf.Deserialize(ms);
            }
        }

        public static void Deserialize<T1, T2, T3>(byte[] bytes, out T1 p1, out T2 p2, out T3 p3)
        {
            if (bytes == null || 0 == bytes.Length)
            {
                p1 = default(T1);
                p2 = default(T2);
                p3 = default(T3);
                return;
            }

            using (MemoryStream ms = new MemoryStream(bytes))
            {
                BinaryFormatter bf = new BinaryFormatter();
                p1 = (T1)bf.Deserialize(ms);
                p2 = (T2)bf.Deserialize(ms);
                p3 = (T3)bf.Deserialize(ms);
            }
        }

        public static void Deserialize<T1, T2, T3, T4>(byte[] bytes, out T1 p1, out T2 p2, out T3 p3, out T4 p4)
        {
            if (bytes == null || 0 == bytes.Length)
            {
                p1 = default(T1);
                p2 = default(T2);
                p3 = default(T3);
                p4 = default(T4);
                return;
            }

            using (MemoryStream ms = new MemoryStream(bytes))
            {
                BinaryFormatter bf = new BinaryFormatter();
                p1 = (T1)bf.Deserialize(ms);
                p2 = (T2)bf.Deserialize(ms);
                p3 = (T3)bf.Deserialize(ms);
                p4 = (T4)bf.Deserialize(ms);
            }
        }

        public static byte[] XmlSerialize<T>(T obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The serializer is built for typeof(T), the static type argument, not for obj's
                // runtime type.
                XmlSerializer bf = new XmlSerializer(typeof(T));
                bf.Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static T XmlDeserialize<T>(byte[] bytes)
        {
            // Same empty-input rule as the binary Deserialize overloads: null or no bytes return
            // default(T).
            if (bytes == null || 0 == bytes.Length) return default(T);

            using (MemoryStream ms = new MemoryStream(bytes))
            {
                XmlSerializer bf = new XmlSerializer(typeof(T));
                return (T)bf.Deserialize(ms);
            }
        }

        public class Web
        {
            /// <summary>
            /// True exactly when HandlerAs finds a handler of type T; with withException set, a
            /// mismatch throws instead of returning false.
            /// </summary>
            public static bool HandlerIs<T>(bool withException = false) where T : class
            {
                return HandlerAs<T>(withException) != null;
            }

            public static T HandlerAs<T>(bool withException = false) where T : class
            {
                // HttpContext.Current is dereferenced directly, so this needs a current HTTP
                // request; the 'as' cast yields null when the handler is not a T.
                var handler = System.Web.HttpContext.Current.Handler as T;
                if (handler == null)
                {
                    if (withException)
                        throw new Exception("HttpContext.Current.Handler isn't " + typeof(T));
                }
                return handler;
            }
        }
    }
}

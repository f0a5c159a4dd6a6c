using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Web;
using System.Web.Http.Controllers;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using System.Net.Sockets;

namespace TelsaVel
{
    /// <summary>
    /// Contains string extensions.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Case insensitive equals to.
        /// Uses InvariantCultureIgnoreCase comparison.
        /// </summary>
        /// <param name="str">Tested string.</param>
        /// <param name="value">The string to compare with.</param>
        /// <returns></returns>
        public static Boolean EqualsIcIc(this String str, String value)
        {
            return str.Equals(value, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Case insensitive starts with.
        /// Uses InvariantCultureIgnoreCase comparison.
        /// </summary>
        /// <param name="str">Tested string.</param>
        /// <param name="value">The string to compare with.</param>
        /// <returns></returns>
        public static Boolean StartsWithIcIc(this string str, String value)
        {
            return str.StartsWith(value, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Case insensitive ends with.
        /// Uses InvariantCultureIgnoreCase comparison.
        /// </summary>
        /// <param name="str">Tested string.</param>
        /// <param name="value">The string to compare with.</param>
        /// <returns></returns>
        public static Boolean EndsWithIcIc(this string str, String value)
        {
            return str.EndsWith(value, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Case insensitive ends with.
        /// Uses InvariantCultureIgnoreCase comparison.
        /// </summary>
        /// <param name="str">Tested string.</param>
        /// <param name="set">The strings to compare with.</param>
        /// <returns></returns>
        public static Boolean EndsWithIcIc(this string str, params String[] set)
        {
            foreach (var value in set)
            {
                if (str.EndsWithIcIc(value))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Case insensitive contains.
        /// Uses OrdinalIgnoreCase comparison.        
        /// </summary>
        /// <param name="str">Tested string.</param>
        /// <param name="value">The string to compare with.</param>
        /// <returns></returns>
        public static Boolean ContainsIcIc(this String str, String value)
        {
            return str.Contains(value, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Check if string contains any of the strings.
        /// Case insensitive contains.
        /// Uses OrdinalIgnoreCase comparison.        
        /// </summary>
        /// <param name="str">Tested string.</param>
        /// <param name="set">The strings to compare with.</param>
        /// <returns></returns>
        public static Boolean ContainsIcIc(this String str, params String[] set)
        {
            foreach (var value in set)
            {
                if (str.ContainsIcIc(value))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Stuffs the input string.
        /// </summary>
        /// <param name="str">The string to be modified.</param>
        /// <param name="start">Starter index.</param>
        /// <param name="length">Length of the replaced substring.</param>
        /// <param name="replacement">Replacement string.</param>
        /// <returns></returns>
        public static String Stuff(this String str, Int32 start, Int32 length, String replacement)
        {
            if (replacement == null)
            {
                replacement = String.Empty;
            }

            // Keeps the text before start, inserts the replacement, then keeps the text after
            // start + length; "abcdef".Stuff(1, 2, "X") gives "aXdef".
            return str.Substring(0, start) + replacement + str.Substring(start + length);
        }

        /// <summary>
        /// Merges incoming string object using specified arguments.
        /// </summary>
        /// <param name="str">Incoming string object.</param>
        /// <param name="args">Arguments.</param>
        /// <returns>Returns merged string.</returns>
        public static String Merge(this String str, params object[] args)
        {
            return String.Format(str, args);
        }

        /// <summary>
        /// Determines whether this string is empty.
        /// To check if string is NULL use String.IsNullOrEmpty(str).
        /// </summary>
        /// <param name="value">The string to test for nullity.</param>
        /// <returns><c>true</c> if this string is empty; otherwise, <c>false</c>.</returns>
        public static Boolean IsEmpty(this String value)
        {
            return value.Length == 0;
        }

        /// <summary>
        /// Check if string is null or empty.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>true if string is null or empty; otherwise false</returns>
        public static Boolean IsNullOrEmpty(this String value)
        {
            return String.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Checks for substring.
        /// </summary>
        /// <param name="str">Input string.</param>
        /// <param name="value">String to be searched for substring.</param>
        /// <param name="comparisonType"></param>
        /// <returns>Contains.</returns>
        public static Boolean Contains(this String str, String value, StringComparison comparisonType)
        {
            return str.IndexOf(value, comparisonType) >= 0;
        }

        /// <summary>
        /// Serializes value string to Base64 string.
        /// </summary>
        /// <remarks>
        /// The object System.Convert.ToBase64String is suitable to serialize string to Base64 string 
        /// using ASCII encoding. To work with encoding UTF8, defines this method.
        /// </remarks>
        /// <param name="toEncode">value to be encoded.</param>
        /// <returns>Base64 encoded string.</returns>
        public static String ToBase64String(this String toEncode)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(toEncode));
        }

        /// <summary>
        /// Deserializes from Base64 encoded string.
        /// </summary>
        /// <remarks>
        /// The object System.Convert.ToBase64String is suitable to deserialize string from ASCII Base64 encoded
        /// string. To work with encoding UTF8, defines this method.
        /// </remarks>
        /// <param name="toDecode">value to be decoded.</param>
        /// <returns>Decoded string.</returns>
        public static String FromBase64String(this String toDecode)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(toDecode));
        }

        /// <summary>
        /// Determines whether the specified value is null.
        /// </summary>
        /// <param name="value">Object.</param>
        /// <returns>true if object is null; otherwise false</returns>
        public static Boolean IsNull(this Object value)
        {
            return value == null;
        }

        /// <summary>
        /// Returns lower case string of the value argument.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static String ToLowerString(this Object value)
        {
            return value.ToString().ToLower();
        }

        /// <summary>
        /// Materializes IQueryable sources first so the check below and the join enumerate a list,
        /// not the query twice.
        /// </summary>
        public static string Aggregate(this IEnumerable<string> source, string separator)
        {
            var q = source as IQueryable<string>;
            if (q != null)
            {
                source = q.ToList();
            }

            var l = source as List<string>;
            // An empty source returns "" because Aggregate without a seed throws on empty input.
            if (l != null ? l.Count > 0 : source.Any())
            {
                return source.Aggregate((s1, s2) => s1 + separator + s2);
            }

            return "";
        }

        /// <summary>
        /// Determines whether source byte array starts with the specified pattern.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if source array starts with the specified pattern; otherwise, <c>false</c>.</returns>
        public static Boolean StartsWith(this Byte[] source, Byte[] value)
        {
            var left = source;
            var right = value;

            // Mirrors instance-call semantics: a null receiver throws NullReferenceException, not
            // ArgumentNullException.
            if (left == null)
            {
                throw new NullReferenceException();
            }
            if (right == null)
            {
                throw new ArgumentNullException("value");
            }
            if (right.Length > left.Length)
            {
                return false;
            }
            for (var i = 0; i < right.Length; i++)
            {
                if (left[i] != right[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns uppwer case string of the value argument.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static String ToUpperString(this Object value)
        {
            return value.ToString().ToUpper();
        }

        /// <summary>
        /// Determines if the object is in the set. 
        /// </summary>
        /// <param name="obj">The object being compared.</param>
        /// <param name="set">The set.</param>
        /// <returns>The object is in the set; otherwise false.</returns>
        public static bool IsInIcIc(this String obj, params String[] set)
        {
            // Unlike the other IcIc helpers this compares with the current culture.
            return set.Contains(obj, StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Extracts substring from StringBuilder.
        /// </summary>
        /// <param name="sb">StringBuilder object.</param>
        /// <param name="startIndex">Start index.</param>
        /// <returns>Substring string.</returns>
        public static String ToString(this StringBuilder sb, int startIndex)
        {
            return sb.ToString(startIndex, sb.Length - startIndex);
        }

        /// <summary>
        /// Gets property value from the object using reflection.
        /// </summary>
        /// <param name="obj">Object.</param>
        /// <returns>Property value.</returns>
        public static T PropertyGet<T>(this object obj, string propertyName, BindingFlags bindingFlag = BindingFlags.GetProperty)
        {
            return (T)obj.GetType().InvokeMember(
              propertyName,
              bindingFlag | BindingFlags.GetProperty,
              null, obj, null
            );
        }

        /// <summary>
        /// Determines if the object is in the set. 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">The object being compared.</param>
        /// <param name="set">The set.</param>
        /// <returns>The object is in the set; otherwise false.</returns>
        public static Boolean IsIn<T>(this T obj, params T[] set)
        {
            return Array.IndexOf(set, obj) != -1;
        }

        /// <summary>
        /// Check if string contains any of the strings.
        /// Case insensitive contains.
        /// Uses InvariantCultureIgnoreCase comparison.        
        /// </summary>
        /// <param name="source"></param>
        /// <param name="value">The string to compare with.</param>
        /// <returns></returns>
        static public bool ContainsIcIc(this IEnumerable<string> source, string value)
        {
            return source.Contains(value, StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Returns string in proper case ("proper case" means the fist char is upper case).
        /// </summary>
        /// <param name="text">Incomming string.</param>
        /// <returns>Returns incoming string in proper case.</returns>
        public static String ToProperCase(this String text)
        {
            // Lowercases first so that all-caps words are title-cased as well; "HELLO world" gives
            // "Hello World".
            return Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(text.ToLower());
        }

        /// <summary>
        /// Removes only one trailing separator; "C:\a\\" becomes "C:\a\".
        /// </summary>
        public static string RemoveTrailingDirectorySeparatorChar(string path)
        {
            if (String.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            if (path.EndsWith(Path.DirectorySeparatorChar))
                path = path.RemoveRight(1);

            return path;
        }

        public static String RemoveRight(this String str, int length)
        {
            return str.Substring(0, str.Length - length);
        }

        public static Boolean EndsWith(this String str, Char chr)
        {
            // Throws IndexOutOfRangeException on an empty string.
            return str[str.Length - 1] == chr;
        }

        public static string MakePathRelative(string fullPath, string basePath)
        {
            if (String.IsNullOrEmpty(fullPath))
                throw new ArgumentNullException("fullPath");

            if (String.IsNullOrEmpty(basePath))
                throw new ArgumentNullException("basePath");

            if (!Path.IsPathRooted(fullPath))
                throw new Exception("fullPath must be a rooted path");

            if (!Path.IsPathRooted(basePath))
                throw new Exception("basePath must be a rooted path");

            basePath = Extensions.EnsureTrailingSlash(basePath);

            // A case-insensitive prefix match is cut off directly; only paths outside the base
            // fall through to the Uri route, which can yield "..\" segments.
            if (fullPath.StartsWith(basePath, true))
                return fullPath.Substring(basePath.Length);

            Uri uriFull = new Uri(fullPath);
            Uri uriBase = new Uri(basePath);

            // On another volume no relative path exists, and the full path is returned as is.
            Uri uriRelative = uriBase.MakeRelativeUri(uriFull);
            if (uriRelative.IsAbsoluteUri)
                return fullPath;
            // Uri output is escaped and uses forward slashes, so it is unescaped and converted
            // back to the platform separator.
            return Uri.UnescapeDataString(uriRelative.ToString()).Replace('/', Path.DirectorySeparatorChar);
        }

        public static Boolean StartsWith(this String str, String value, Boolean ignoreCase)
        {
            return str.StartsWith(value, ignoreCase, System.Globalization.CultureInfo.CurrentCulture);
        }

        public static String EnsureTrailingSlash(String path)
        {
            return EnsureTrailingSlash(path, Path.DirectorySeparatorChar);
        }

        public static String EnsureTrailingSlash(String path, Char directorySeparatorChar)
        {
            // Throws on an empty string, because the EndsWith(char) helper reads the last
            // character.
            if (!path.EndsWith(directorySeparatorChar))
            {
                path += directorySeparatorChar;
            }

            return path;
        }

        /// <summary>
        /// Blocks until the process exits; each out value is null when its stream produced no
        /// non-empty line, otherwise its lines joined with newlines.
        /// </summary>
        public static Int32 ExecuteWait(String command, String arguments, String workingDirectory, out String stdOut, out String stdErr)
        {
            String stdOutText = null;
            String stdErrText = null;
            using (var prc = Execute(command, arguments, workingDirectory, s =>
            {
                if (stdOutText == null)
                {
                    stdOutText += s;
                }
                else
                {
                    stdOutText += Environment.NewLine + s;
                }
            }, s =>
            {
                if (stdErrText == null)
                {
                    stdErrText += s;
                }
                else
                {
                    stdErrText += Environment.NewLine + s;
                }
            }))
            {
                // WaitForExit with no timeout also waits for the asynchronous output readers to
                // finish, so the collected text is complete before it is read.
                prc.WaitForExit();

                stdOut = stdOutText;
                stdErr = stdErrText;

                return prc.ExitCode;
            }
        }

        public static Process Execute(String command, String arguments, String workingDirectory, Action<String> stdOutReceiver, Action<String> stdErrReceiver)
        {
            Action<Object, DataReceivedEventArgs> onOutputDataReceived = null;
            Action<Object, DataReceivedEventArgs> onErrorDataReceived = null;

            if (stdOutReceiver != null)
            {
                onOutputDataReceived = (sendingProcess, outLine) =>
                {
                    // Empty lines are dropped, and the final null Data that signals end of stream
                    // is dropped with them.
                    if (!String.IsNullOrEmpty(outLine.Data))
                        stdOutReceiver(outLine.Data);
                };
            }

            if (stdErrReceiver != null)
            {
                onErrorDataReceived = (sendingProcess, outLine) =>
                {
                    if (!String.IsNullOrEmpty(outLine.Data))
                        stdErrReceiver(outLine.Data);
                };
            }

            // Redirection needs UseShellExecute false; both streams are always redirected and read,
            // so a stream without a receiver is drained and the child never blocks on a full pipe.
            var prc = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = command,
                    Arguments = arguments,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    WorkingDirectory = workingDirectory,
                    CreateNoWindow = true
                },
            };

            if (onOutputDataReceived != null)
                prc.OutputDataReceived += new DataReceivedEventHandler(onOutputDataReceived);

            if (onErrorDataReceived != null)
                prc.ErrorDataReceived += new DataReceivedEventHandler(onErrorDataReceived);

            // Handlers are attached before Start and reading begins after it, because
            // BeginOutputReadLine needs a started process.
            prc.Start();

            prc.BeginOutputReadLine();
            prc.BeginErrorReadLine();

            // The caller owns the returned Process and must dispose it.
            return prc;
        }

        public static string Qics(this string s)
        {
            // Wraps the value in quotes only when it contains a space; embedded quotes are not
            // escaped.
            if (!s.Contains(' '))
                return s;
            return '\"' + s + '\"';
        }

        public static Boolean DeleteIfExists(String fileName)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
                return true;
            }
            return false;
        }

        public static String ReadAllTextIfExists(String fileName, System.Text.Encoding encoding)
        {
            if (File.Exists(fileName))
            {
                return File.ReadAllText(fileName, encoding);
            }
            return null;
        }

        public static String NormalizeDirectorySeparatorChar(String path, Boolean normalizeToAlternate = false)
        {
            if (normalizeToAlternate == false)
                return path.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
            else
                return path.Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        /// <summary>
        /// Runs eagerly and returns the same source, so a lazy source is enumerated again by any
        /// later use.
        /// </summary>
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (action == null)
                throw new ArgumentNullException("action");

            foreach (var x in source)
                action(x);

            return source;
        }

        /// <summary>
        /// The default separator is "\n\r" in that order; a null addStackTrace means no stack
        /// trace.
        /// </summary>
        public static string AllMessages(this Exception exception, string separator = "\n\r", bool? addStackTrace = default)
        {
            if (exception == null)
                return "(empty exception :-( )";

            if (addStackTrace == null)
                addStackTrace = false;

            var sb = new StringBuilder();
            // Walks from the outer exception inward, and every entry after the first is preceded
            // by an "Inner exception" marker.
            exception.Hierarchy().ForEach(ex =>
            {
                if (sb.Length > 0)
                    sb
                        .Append(separator)
                        .Append("Inner exception")
                        .Append(separator);

                sb.Append(ex.Message);

                if (addStackTrace.Value == true)
                    sb
                      .Append(separator)
                      .Append(ex.StackTrace);
            });

            return sb.ToString();
        }
        public static string AllMessages(this Exception exception, bool? addStackTrace)
        {
            return exception.AllMessages("\n\r", addStackTrace);
        }

        public static List<Exception> Hierarchy(this Exception exception)
        {
            var list = new List<Exception>();
            if (exception == null)
            {
                return list;
            }

            for (Exception e = exception; e != null; e = e.InnerException)
            {
                list.Add(e);
            }

            return list;
        }
        /// <summary>
        /// FileShare.ReadWrite lets the file be read while another process holds it open for
        /// writing; a byte order mark overrides the given encoding.
        /// </summary>
        public static String ReadAllTextNoLock(this String filepath, Encoding encoding = null)
        {
            string text = string.Empty;

            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
            using (System.IO.StreamReader sr = new System.IO.StreamReader(fs, encoding ?? Encoding.UTF8, true))
            {
                text = sr.ReadToEnd();
            }

            return text;
        }

        /// <summary>
        /// Array.Resize allocates a new array, so the original "a" is left unchanged and the result
        /// is a fresh array.
        /// </summary>
        public static T[] Concat<T>(this T[] a, T[] b)
        {
            if (a == null)
                throw new ArgumentNullException("a");

            if (b == null)
                throw new ArgumentNullException("b");

            var length = a.Length;
            Array.Resize(ref a, a.Length + b.Length);
            Array.Copy(b, 0, a, length, b.Length);

            return a;
        }

        public static bool Any(this IEnumerable source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            var enumerable = source.GetEnumerator();
            // Non-generic enumerators may still hold resources, so they are disposed when they
            // support it.
            if (enumerable is IDisposable disposable)
                using (disposable)
                    return enumerable.MoveNext();
            else
                return enumerable.MoveNext();
        }

        /// <summary>
        /// Bound once at type load through reflection on a non-public framework method; if the type
        /// is not found, type initialization fails and every member of this class becomes unusable.
        /// </summary>
        private static readonly Func<String, DateTime> httpStringToDate = (Func<String, DateTime>)
              Delegate
                .CreateDelegate(
                  typeof(Func<String, DateTime>),
                  Type
                    .GetType("System.Net.HttpProtocolUtils, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", true)
                    .GetMethod("string2date", BindingFlags.Static | BindingFlags.NonPublic)
                );

        public static DateTime IfModifiedSince(this HttpRequest httpRequest)
        {
            String text = httpRequest.Headers["If-Modified-Since"];
            // Returns DateTime.MinValue when the header is absent, so any real modification time
            // counts as newer.
            if (text != null)
            {
                return httpStringToDate(text);
            }
            return DateTime.MinValue;
        }

        public static String HtmlEncode(this string content)
        {
            return HttpUtility.HtmlEncode(content);
        }
        /// <summary>
        /// Matches on the short type name only, so attributes with the same name from other
        /// namespaces or assemblies also match.
        /// </summary>
        public static Attribute GetCustomAttributesLight<T>(this MethodInfo methodInfo) where T : Attribute
        {
            return methodInfo
              .GetCustomAttributes<Attribute>(true)
              .Where(attr => ((attr.TypeId as Type)?.Name == typeof(T).Name))
              .FirstOrDefault();
        }

        public static Attribute GetCustomAttributesLight<T>(this HttpActionDescriptor httpActionDescriptor) where T : Attribute
        {
            return httpActionDescriptor
              .GetCustomAttributes<Attribute>(true)
              .Where(attr => ((attr.TypeId as Type)?.Name == typeof(T).Name))
              .FirstOrDefault();
        }
    }
}

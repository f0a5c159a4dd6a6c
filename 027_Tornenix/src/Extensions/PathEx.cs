using System;
using System.Linq;
using System.Text;
using static Tornenix.Ensure;
using IO = System.IO;

namespace Tornenix.Extensions
{
	/// <summary>
	/// Short for 'Path Extensions'. Provides path utilities.
	/// </summary>
	public static class PathEx
	{
		private static readonly Random rnd = new Random();

		/// <summary>
		/// Makes a path relative to a base path.
		/// <example> 
		/// <code>
		/// string basePath = @"c:\folder1\folder2\nested";
		/// string colliderPath = @"c:\folder1\folder2\nested\_deploy\nested";
		/// Console.WriteLine(PathEx.MakePathRelative(colliderPath, basePath));
		/// // output: '_deploy\nested'
		/// </code>
		/// </example>
		/// </summary> 
		public static string MakePathRelative(string fullPath, string basePath)
		{
			if (string.IsNullOrEmpty(fullPath))
			{
				throw new ArgumentNullException(nameof(fullPath));
			}
			if (string.IsNullOrEmpty(basePath))
			{
				throw new ArgumentNullException(nameof(basePath));
			}
			if (!IO.Path.IsPathRooted(basePath))
			{
				throw new ArgumentException("basePath must be a rooted path. Received path: " + basePath, nameof(basePath));
			}
			if (!IO.Path.IsPathRooted(fullPath))
			{
				throw new ArgumentException("fullPath must be a rooted path. Received path: " + fullPath, nameof(fullPath));
			}

			// The trailing separator keeps "c:\a\bc" from matching base "c:\a\b" as a prefix, and
			// it makes the slice below start after the separator.
			basePath = EnsureTrailingDirectorySeparatorChar(basePath);

			// Fast path for a full path under the base. For "c:\f\n\_deploy\x" with base "c:\f\n\"
			// this returns "_deploy\x".
			if (fullPath.StartsWithIcIc(basePath)) // handle case-insensitive file systems in .NET
			{
				return fullPath[basePath.Length..];
			}

			// Fallback for paths outside the base. Uri yields "../" segments with escaped
			// characters, so the result is unescaped and its '/' turned back into the platform
			// separator.
			var fullUri = new Uri(fullPath);
			var baseUri = new Uri(basePath);

			var relativeUri = baseUri.MakeRelativeUri(fullUri); 
			// On another volume no relative path exists, and the full path is returned as is.
			if (relativeUri.IsAbsoluteUri)
				return fullPath;
			var relativePath = Uri.UnescapeDataString(relativeUri.ToString());
			return relativePath.Replace('/', IO.Path.DirectorySeparatorChar);
		}

		/// <summary>
		/// Makes a path rooted or returns the same if is already rooted.
		/// </summary>  
		public static string MakePathRooted(string fileName, string basePath, bool ensureBasePathIfAlreadyRooted = false)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				throw new ArgumentNullException(nameof(fileName));
			}
			if (string.IsNullOrEmpty(basePath))
			{
				throw new ArgumentNullException(nameof(basePath));
			}
			if (!IO.Path.IsPathRooted(basePath))
			{
				throw new ArgumentException("basePath must be a rooted path. Received path: " + basePath, nameof(basePath));
			}

			if (IO.Path.IsPathRooted(fileName))
			{
				// The prefix test is case-insensitive and ignores separator boundaries, so base
				// "c:\a" also accepts "c:\ab\file".
				if (ensureBasePathIfAlreadyRooted && !fileName.StartsWithIcIc(basePath))
				{
					throw new Exception("'" + fileName + "' is already rooted but in a folder different from '" + basePath + "'."); 
				}
				return fileName;
			}
			return IO.Path.Combine(basePath, fileName);
		}

		/// <summary>
		/// Ensures a trailing directory separator char (cross-platform).
		/// <para>Defaults to Back Slash '\' for Windows' <see cref="IO.Path.DirectorySeparatorChar"/>.</para>
		/// </summary>
		public static string EnsureTrailingDirectorySeparatorChar(string path) => EnsureTrailingDirectorySeparatorChar(path, IO.Path.DirectorySeparatorChar);

		/// <summary>
		/// Ensures a trailing directory separator char (cross-platform).
		/// <para>Defaults to Back Slash '\' for Windows' <see cref="IO.Path.DirectorySeparatorChar"/>.</para>
		/// </summary>
		public static string EnsureTrailingDirectorySeparatorChar(string path, char directorySeparatorChar)
		{
			// Null throws here, and an empty string becomes the separator alone.
			if (!path.EndsWith(directorySeparatorChar))
			{
				path += directorySeparatorChar;
			}
			return path;
		}

		/// <summary>
		/// Removes a trailing directory separator char (cross-platform).
		/// <para>Defaults to Back Slash '\' for Windows' <see cref="IO.Path.DirectorySeparatorChar"/>.</para>
		/// </summary>
		public static string RemoveTrailingDirectorySeparatorChar(string path) => RemoveTrailingDirectorySeparatorChar(path, IO.Path.DirectorySeparatorChar);

		/// <summary>
		/// Removes a trailing directory separator char (cross-platform).
		/// <para>Defaults to Back Slash '\' for Windows' <see cref="IO.Path.DirectorySeparatorChar"/>.</para>
		/// </summary>
		public static string RemoveTrailingDirectorySeparatorChar(string path, char directorySeparatorChar)
		{
			// Every trailing separator is trimmed, not just one, so a root like "c:\" becomes
			// "c:".
			if (!string.IsNullOrEmpty(path))
			{
				return path.TrimEnd(directorySeparatorChar);
			}
			throw new ArgumentNullException(nameof(path));
		}

		/// <summary>
		/// Verifies a path has a trailing directory separator char (cross-platform).
		/// <para>Defaults to Back Slash '\' for Windows' <see cref="IO.Path.DirectorySeparatorChar"/>.</para>
		/// </summary>
		public static bool HasTrailingDirectorySeparatorChar(string path) => HasTrailingDirectorySeparatorChar(path, IO.Path.DirectorySeparatorChar);

		/// <summary>
		/// Verifies a path has a trailing directory separator char (cross-platform).
		/// <para>Defaults to Back Slash '\' for Windows' <see cref="IO.Path.DirectorySeparatorChar"/>.</para>
		/// </summary>
		public static bool HasTrailingDirectorySeparatorChar(string path, char directorySeparatorChar)
		{
			if (!string.IsNullOrEmpty(path))
			{
				return path.EndsWith(directorySeparatorChar); 
			}
			throw new ArgumentNullException(nameof(path));
		}
		/// <summary>
		/// Only swaps the two separator kinds and does no other cleanup. Both directions are no-ops
		/// where the two characters are the same.
		/// </summary>
		public static string NormalizeDirectorySeparatorChar(string path, bool useAlternateDirectorySeparatorChar = false)
		{
			return useAlternateDirectorySeparatorChar
				? path.Replace(IO.Path.DirectorySeparatorChar, IO.Path.AltDirectorySeparatorChar)
				: path.Replace(IO.Path.AltDirectorySeparatorChar, IO.Path.DirectorySeparatorChar);
		}

		/// <summary>
		/// Gets a new temp file name (same as Path.GetTempFileName but with a random filename)
		/// </summary>
		public static string GetTempFileName(string extension = null)
		{
			// The extension is optional. "txt" and ".txt" both give ".txt", and null or empty
			// gives ".tmp".
			if (extension.IsNullOrEmpty())
			{
				extension = ".tmp";
			}
			else if (extension[0] != '.')
			{
				extension = "." + extension;
			}
			// The dot in the random name becomes '_', so the only dot left is the one before the
			// added extension. The file is not created.
			return IO.Path.Combine(IO.Path.GetTempPath(), IO.Path.GetRandomFileName().Replace('.', '_') + extension);
		}

		/// <summary>
		/// Gets a new temp directory name in th Temp parent (same as Path.GetTempFileName but with a random filename)
		/// </summary>
		public static string GetTempDirectoryName(bool createDirectory = true)
		{
			return GetRandomDirectoryName(IO.Path.GetTempPath(), createDirectory);
		}

		/// <summary>
		/// Gets a new random directory name in the given parent directory (same as Path.GetTempFileName but with a random filename)
		/// </summary>
		public static string GetRandomDirectoryName(string parentDirectory, bool createDirectory = true)
		{
			// With createDirectory false the first candidate is returned without checking for
			// collisions. Otherwise the loop retries until the name is free as both a file and a
			// directory.
			string tempDirectory;
			do
			{
				// The dot in the random name is replaced by a random lowercase letter, so the name
				// holds no extension. rnd.Next(26) + 97 gives 'a'..'z'.
				tempDirectory = IO.Path.Combine(parentDirectory, IO.Path.GetRandomFileName().Replace('.', (char) (rnd.Next(26) + 97)));
				if (!createDirectory)
				{
					return tempDirectory;
				}
			} while (IO.File.Exists(tempDirectory) || IO.Directory.Exists(tempDirectory));
			IO.Directory.CreateDirectory(tempDirectory);
			return tempDirectory;
		}

		/// <summary>
		/// Makes sure that paths stay in the context of the root. Prevents building paths up, using something like '../'
		/// </summary> 
		public static string SecureCombine(string rootPath, params string[] paths)
		{ 
			var rootFullPath = IO.Path.GetFullPath(rootPath);
			var subPaths = new System.Collections.Generic.List<string> { rootPath };
			subPaths.AddRange(paths);
			var fullPath = IO.Path.Combine(subPaths.ToArray());
			var combinedFullPath = IO.Path.GetFullPath(fullPath);
			// A trailing separator is required so that a sibling like "c:\rootX" does not count as
			// inside "c:\root". The root itself is allowed as an exact match.
			if (combinedFullPath.StartsWithIcIc(EnsureTrailingDirectorySeparatorChar(rootFullPath)) || string.Equals(combinedFullPath, rootFullPath, StringComparison.OrdinalIgnoreCase))
			{
				// Returns the combined, unnormalized path, not the resolved full path that was
				// checked.
				return fullPath;
			}
			throw new ArgumentOutOfRangeException(nameof(paths), "Resulting path outside of root folder");
		}

		/// <summary>
		/// Replaces characters in <c>fileName</c> that are not allowed in file names with the specified replacement string or character.
		/// </summary>
		/// <returns>
		/// A string with characters that are not allowed in file names replaced with <c>replaceChar</c> s.
		/// </returns>
		public static string ReplaceInvalidFileNameChars(string fileName, bool onlyAscii)
		{
			return ReplaceInvalidFileNameChars(fileName, '_', onlyAscii);
		}

		/// <summary>
		/// Replaces characters in <c>fileName</c> that are not allowed in file names with the specified replacement string or character.
		/// </summary>
		/// <returns>
		/// A string with characters that are not allowed in file names replaced with <c>replaceChar</c> s.
		/// </returns>
		public static string ReplaceInvalidFileNameChars(string fileName, char replaceChar = '_', bool onlyAscii = false)
		{
			if (onlyAscii)
			{
				var invalidFileChars = IO.Path.GetInvalidFileNameChars();

				var sb = new StringBuilder();
				// Diacritics are stripped before the ASCII test, so 'é' becomes 'e' instead of the
				// replacement character.
				fileName = fileName.RemoveDiacritics();
				foreach (var c in fileName)
				{
					// Each character above 127 that survives diacritic removal is replaced one for
					// one.
					sb.Append(c <= 127 && !invalidFileChars.Contains(c) ? c : replaceChar);
				}
				return sb.ToString();
			}
			foreach (var c in IO.Path.GetInvalidFileNameChars())
			{
				fileName = fileName.Replace(c, replaceChar);
			}
			return fileName;
		}

		/// <summary>
		/// Returns the absolute TRIMMED path for the specified path string, and if this is a rooted path or not. Relative path is used from <see cref="Environment.CurrentDirectory"/>.
		/// </summary> 
		/// <remarks>NET Framework <see cref="IO.Path"/> does not implementa a TRIM-ed GetFullPath</remarks>
		public static string NormalizePath(string path)
		{
			// Only the platform separator is trimmed from the end.
			var fullPath = IO.Path.GetFullPath(path).TrimEnd(IO.Path.DirectorySeparatorChar);
			if (!IO.Path.IsPathRooted(path))
			{
				var currentEnvDir = Environment.CurrentDirectory;
				// For a relative input the result is made relative to the current directory.
				// With "c:\work" and "a\b" the full path "c:\work\a\b" becomes "a\b".
				return MakePathRelative(fullPath, currentEnvDir); //rooted so migth need to strip the rooting
			}
			return fullPath;
		}
    }
}

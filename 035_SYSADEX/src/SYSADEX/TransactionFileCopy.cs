using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using SYSADEX.Extensions;

namespace SYSADEX
{
	/// <summary>
	/// Crea una copia/spostamento dei file indicate tramite xml con rollback se fallisce la copia
	/// 
	/// Il documento di direttive (se ne può specificare anche uno solo), riportanti il nome file completo
	/// può essere passato direttamente come stringa xml oppure come nome di un file (preceduto dal carattere "@")
	///
	/// 
	/// <files srcHome="full src base path with trailing '\'" dstHome="full dst base path with trailing '\'">
	///		<file id="identificativo intero del fix (diverso da 0)"
	///				src="path source rooted se srcHome non valorizzato" 
	///				dst="path destination rooted se dstHome non valorizzato" 
	///				[expand="bool" - se il file src è uno .zip file"] />
	/// </files>
	/// </summary>
	internal class TransactionFileCopy
	{
		internal enum TaskType
		{
			SingleFile = 0,
			ZipArchive = 1,
			Folder = 2
		}

		#region nested class Task
		/// <summary>
		/// One file element of the directives: a single file, a folder copied recursively, or a zip
		/// expanded into a folder.
		/// </summary>
		internal class Task
		{
			public readonly int ID;
			public readonly string Src;
			public readonly string Dst;
			public readonly TaskType TaskType;

			private ZipArchive zipArchive = null;
			private string[] srcFiles;
			private string[] dstFiles;
			private string[] tmpFiles;

			internal Task(string srcHome, string dstHome, XElement xml)
			{
				ID = xml.AttributeValueOrDefault("id", 0);
				// An id of 0 is rejected because 0 is also the default for a missing or unparsable
				// attribute.
				if (ID == 0) { throw new Exception("Id cannot be null"); }

				Src = xml.AttributeValueOrDefault("src");
				if (Src == null) { throw new Exception("src cannot be null"); }

				Dst = xml.AttributeValueOrDefault("dst");

				// expand takes precedence over a trailing separator, so a zip source is never
				// treated as a folder.
				bool expand = xml.AttributeValueOrDefault("expand", false);   // viene espanso un archivio zip
				bool isFolder = Src.EndsWith(Path.DirectorySeparatorChar);    // viene copiata una intera directory mantenendo la struttura dei files

				TaskType = expand ? TaskType.ZipArchive : (isFolder ? TaskType.Folder : TaskType.SingleFile);

				if (TaskType == TaskType.Folder)
				{
					if (Src != null && !Src.HasTrailingDirectorySeparatorChar()) { throw new Exception("src must a folder name terminating with '\\'"); }
					if (Dst != null && !Dst.HasTrailingDirectorySeparatorChar()) { throw new Exception("dst must a folder name terminating with '\\'"); }
				}

				if (Dst == null)
				{
					switch (TaskType)
					{
					case TaskType.Folder:
					case TaskType.SingleFile: Dst = Src; break;

					// With no dst, a zip expands next to itself: "C:\\a\\fix.zip" gives "C:\\a",
					// to which a separator is added further down.
					case TaskType.ZipArchive: Dst = Path.GetDirectoryName(Src); break;    // zipArch.zip -> src/

					default: break;
					}
				}

				// Home paths are only prefixed to relative values; a rooted src or dst is kept as
				// it is.
				if (srcHome != null && !Path.IsPathRooted(Src)) { Src = Path.Combine(srcHome, Src); }
				if (dstHome != null && !Path.IsPathRooted(Dst)) { Dst = Path.Combine(dstHome, Dst); }


				// permetto di completare una ".\" relativa ad srcHome come path di destinazione
				if (Dst.HasTrailingDirectorySeparatorChar() && TaskType == TaskType.SingleFile) { Dst = Path.Combine(Dst, Path.GetFileName(Src)); }
				if (TaskType == TaskType.ZipArchive) { Dst = Dst.EnsureTrailingDirectorySeparatorChar(); }
			}

			/// <summary>
			/// Moves the current destination files aside, copies the new ones in, then deletes the
			/// backups. Returns false after a rollback; the fix is recorded only on full success.
			/// </summary>
			internal bool Execute(Action<int> markFixAsInstalled)
			{
				string tmpDir = null;

				try
				{
					// The id and a fresh Guid make the backup folder unique per task and per run.
					tmpDir = Path.Combine(Path.GetTempPath(), string.Format("ALUC_{0}_{1}", ID, Guid.NewGuid().ToString("N")));
					Directory.CreateDirectory(tmpDir);

					switch (TaskType)
					{
					case TaskType.ZipArchive:
						// in this particular case Src is the Archive full name and Dst the desired destination dir
						zipArchive = new ZipArchive(new MemoryStream(File.ReadAllBytes(Src)));
						// Entries with an empty Name are directory entries and are skipped.
						srcFiles = (from zfi in zipArchive.Entries where zfi.Name != string.Empty select zfi.FullName).ToArray();
						// CombineWithinFolder throws on entries that resolve outside Dst, e.g.
						// "..\\x.dll", before anything is moved.
						dstFiles = (from file in srcFiles select CombineWithinFolder(Dst, file.Replace('/', '\\'))).ToArray();
						tmpFiles = (from file in srcFiles select CombineWithinFolder(tmpDir, file.Replace('/', '\\'))).ToArray();
						break;

					case TaskType.Folder:
						// Here Src and Dst must be "xxx\"
						srcFiles = Directory.GetFiles(Src, "*.*", SearchOption.AllDirectories).ToArray();  //Copies the files, optionally copies subdirs.
						// Relative paths come from cutting Src's length off each result, so Src
						// must be exactly the prefix Directory.GetFiles returns.
						dstFiles = (from file in srcFiles select Path.Combine(Dst, file.Substring(Src.Length))).ToArray();  // appended the relative path of every srcfile to Dst for creating srcfile->dstFile tuple
						tmpFiles = (from file in srcFiles select Path.Combine(tmpDir, file.Substring(Src.Length))).ToArray();  // and file->tmpfile
						break;

					case TaskType.SingleFile:
						srcFiles = new string[] { Src };
						dstFiles = new string[] { Dst };
						tmpFiles = new string[] { Path.Combine(tmpDir, Path.GetFileName(Dst)) };
						break;
					}

					Console.WriteLine("  Files:\n\t{0}", srcFiles.Select(file => (TaskType == TaskType.ZipArchive ? (Src + "\\") : "") + file).Aggregate((a, b) => (a + "\n\t" + b)));

					// step 1: faccio spostamento dei file originali in una apposita directory
					int f = 0;
					// Indexes of destinations that didn't exist yet; rollbacks and backup cleanup
					// skip them since they have no backup.
					List<int> nofile = new List<int>();

					Exception ex = null;

					Console.WriteLine("  Moving:");
					for (; f < dstFiles.Length; f++)
					{
						if (!File.Exists(dstFiles[f]))
						{
							nofile.Add(f);
							Console.WriteLine("\t\"{0}\" not exists, move skipped", dstFiles[f]);
						}
						else
						{
							try
							{
								string tempDirectory = Path.GetDirectoryName(tmpFiles[f]);
								if (!Directory.Exists(tempDirectory)) { Directory.CreateDirectory(tempDirectory); }

								Console.WriteLine("\t\"{0}\" to \"{1}\"", dstFiles[f], tmpFiles[f]);
								if (File.Exists(dstFiles[f])) { File.Move(dstFiles[f], tmpFiles[f]); }
							}
							catch (Exception x)
							{
								ex = x;
								break;
							}
						}
					};

					// step1.a: gestisco il rollback
					if (ex != null)
					{
						Console.WriteLine("  Restoring after error on moving \"{0}\" (error: {1})", dstFiles[f], ex.Message);

						// Only indexes below f were moved; f itself failed, so it is left
						// untouched.
						for (int t = f - 1; t >= 0; t--)
						{
							if (nofile.Contains(t)) { continue; }

							Console.WriteLine("\t\"{0}\" to \"{1}\"", tmpFiles[t], dstFiles[t]);
							File.Move(tmpFiles[t], dstFiles[t]);
						};

						return false;
					}

					// step 2: faccio la copia vera e propria
					f = 0;
					ex = null;

					Console.WriteLine("  Copying:");
					for (; f < dstFiles.Length; f++)
					{
						try
						{
							Directory.CreateDirectory(Path.GetDirectoryName(dstFiles[f]));

							if (TaskType != TaskType.ZipArchive)
							{
								Console.WriteLine("\t\"{0}\" to \"{1}\"", srcFiles[f], dstFiles[f]);
								// Copy without overwrite: every existing destination was moved
								// away in step 1.
								File.Copy(srcFiles[f], dstFiles[f]);
							}
							else
							{
								Console.WriteLine("\t\"{0}\\{1}\" to \"{2}\"", Src, srcFiles[f], dstFiles[f]);
								using (var i = zipArchive.GetEntry(srcFiles[f]).Open())
								using (var o = File.OpenWrite(dstFiles[f]))
								{
									i.CopyTo(o);
								}
							}
						}
						catch (Exception x)
						{
							ex = x;
							break;
						}
					};

					// step2.a: gestisco il rollback al contrario di tutti i files spostati al passo 1 (anche oltre la posizione della copia ove si è verificato l'errore)
					if (ex != null)
					{
						Console.WriteLine("  Restoring after error on Copying over \"{0}\" (error: {1})", dstFiles[f], ex.Message);

						// Files newly created by the copy are not removed; every moved original is
						// restored, after deleting what the copy put in its place (File.Move doesn't overwrite).
						for (int t = dstFiles.Length - 1; t >= 0; t--)
						{
							if (nofile.Contains(t)) { continue; }

							Console.WriteLine("\t\"{0}\" to \"{1}\"", tmpFiles[t], dstFiles[t]);
							File.Delete(dstFiles[t]);
							File.Move(tmpFiles[t], dstFiles[t]);
						};

						return false;
					}

					// Step 3: se tuttp ok (siamo qui) cancello i files temporanei creati
					Console.WriteLine("  Removing backup copies:");
					for (f = 0; f < tmpFiles.Length; f++)
					{
						if (nofile.Contains(f)) { continue; }

						Console.WriteLine("\t\"{0}\"", tmpFiles[f]);
						// Resetting attributes clears read-only, which would otherwise make Delete
						// fail.
						File.SetAttributes(tmpFiles[f], FileAttributes.Archive);
						File.Delete(tmpFiles[f]);
					}

					// mark fix as installed
					markFixAsInstalled(ID);

					return true;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					// Runs on every path, including after rollback, so the backup folder never
					// survives the task.
					if (tmpDir != null) { Directory.Delete(tmpDir, true); }
					if (zipArchive != null) { zipArchive.Dispose(); }
				}
			}

			/// <summary>
			/// Returns the combination as given, but only after checking that its full form stays
			/// under baseDir. The trailing separator stops "C:\\app2" from passing as inside
			/// "C:\\app".
			/// </summary>
			private static string CombineWithinFolder(string baseDir, string relative)
			{
				string combined = Path.Combine(baseDir, relative);

				string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
				if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) { root += Path.DirectorySeparatorChar; }

				string full = Path.GetFullPath(Path.Combine(root, relative));
				if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
				{
					throw new Exception(string.Format("Archive entry \"{0}\" points outside of the destination folder", relative));
				}

				return combined;
			}
		}
		#endregion

		public readonly List<Task> Tasks;


		public static TransactionFileCopy LoadFromXml(string directives)
		{
			// se il parametro inizia con '@' interpreto quanto al suo interno come un nome file e leggo/uso il contenuto
			if (directives.StartsWith("@"))
			{
				directives = File.ReadAllText(directives.Substring(1));
			}

			return new TransactionFileCopy(XElement.Parse(directives));
		}

		private TransactionFileCopy(XElement xml)
		{
			if (xml.Name.LocalName != "files") { throw new Exception("Incorrect root element in xml copy file directives"); }

			string srcHome = xml.AttributeValueOrDefault("srcHome");
			if (string.IsNullOrEmpty(srcHome))
			{
				srcHome = null;
			}
			else
			{
				if (!Path.IsPathRooted(srcHome)) { throw new Exception("srcHome path must be rooted!"); }
				if (!srcHome.HasTrailingDirectorySeparatorChar()) { throw new Exception("srcHome must a folder name terminating with '\\'"); }
			}

			string dstHome = xml.AttributeValueOrDefault("dstHome");
			if (string.IsNullOrEmpty(dstHome))
			{
				dstHome = null;
			}
			else
			{
				if (!Path.IsPathRooted(dstHome)) { throw new Exception("dstHome path must be rooted!"); }
				if (!dstHome.HasTrailingDirectorySeparatorChar()) { throw new Exception("dstHome must a folder name terminating with '\\'"); }
			}

			// copio l'insieme dei files dal nodo xml e li ordino per ID crescente
			Tasks = new List<Task>();
			foreach (XElement e in xml.Elements("file"))
			{
				Tasks.Add(new Task(srcHome, dstHome, e));
			}
			// Tasks run in ascending id order whatever their order in the XML; equal ids keep
			// document order.
			Tasks = Tasks.OrderBy(t => { return t.ID; }).ToList();
		}

		/// <summary>
		/// Each task commits or rolls back by itself; a failed task doesn't stop the ones after it.
		/// </summary>
		public void Execute(Action<int> markFixAsInstalled)
		{
			foreach (var t in Tasks)
			{
				Console.WriteLine("\nExecuting CopyTask {0} (type: {1})", t.ID, t.TaskType);
				bool taskSucceded = t.Execute(markFixAsInstalled);
				Console.WriteLine("=> Task " + (taskSucceded ? "OK" : "failed"));
			}
		}
	}
}

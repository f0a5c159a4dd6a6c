using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using SYSADEX.Extensions;

namespace SYSADEX
{
	/*
		Copia/Sposta una lista di files in maniera transazionale:
		prima sposta i files destinazione.
		poi copia i files sorgente nelle destinazioni.
		se tutto ok -> cancella i files spostati
		se errore  -> ripristina i files precedentemente spostati

		Il documento di direttive riportanti il nome file completo (di tutte i files) può essere:
		- passato direttamente come stringa xml
		- come nome di un file (preceduto dal carattere "@")

		PARAMETRI:

			-wp		process id da aspetare (dove possibile) prima di iniziare la copia
			-wk		aspetta qualche secondo il process id; se non esce lo termina d'ufficio
			-ws     secondi di attesa dell'exit del processo
			-fc     documento di direttive xml (inline o come nome di file preceduto da "@")
		---
		-wp -wk -fc "@SYSADEX.5.1.5.256.xml"

		:: ================================================================================
		:: Format of directive xml doc 

		<files srcHome="full src base path with trailing '\'" dstHome="full dst base path with trailing '\'">
			<file id="identificativo intero del fix (diverso da 0)"
					src="path source rooted se 'srcHome' non valorizzato" 
					dst="path destination rooted se 'dstHome' non valorizzato" 
					[expand="bool" - se il file src è uno .zip file - così facendo non devo usare il metodo con i dialogs"] />
		</files>

	*/

	internal class SYSADEXMain
	{
		private static int Main(string[] args)
		{
			try
			{
				// The first launch starts a versioned copy of itself and exits, so the running exe
				// doesn't lock the original and it can be replaced.
				if (CloneMe(args)) { return 0; }

				var options = CmdLineOptions.Factory(args);

				// si è "clonato" mi sposto in una console completa di come sono partito
				if (Imaclone(null))
				{
					// Wipes the current console line and moves up one, so the clone's output
					// continues where the launching instance left the prompt.
					Console.Write("\r" + " ".Replicate(Console.BufferWidth - 1) + "\r");
					if (Console.CursorTop > 0) { Console.CursorTop--; }
				}

				if (options.HasErrors)
				{
					Console.WriteLine(options.GetErrors());
					return 1;
				}

				if (options.HelpRequested)
				{
					Console.WriteLine("Command Line switches:\r\n" + options.GetOptions("\t"));
					return 0;
				}

				// se devo aspettare la terminazione di un processo ...
				if (options.WaitProcessId != 0)
				{
					try
					{
						Console.WriteLine("Retrieving process {0}...", options.WaitProcessId);

						Process p = Process.GetProcessById(options.WaitProcessId);

						Console.WriteLine("\tProcess {0} retrived; waiting {1} seconds to end", options.WaitProcessId, options.WaitSeconds);

						// WaitSeconds is turned into milliseconds: the default 5 gives 5000.
						if (p.WaitForExit(options.WaitSeconds * 1000))
						{
							Console.WriteLine("\tProcess {0} has exited.", options.WaitProcessId);
						}
						else
						{
							Console.WriteLine("\tAfter {0} the process {1} is still running.", options.WaitSeconds, options.WaitProcessId);

							if (options.WaitKill)
							{
								Console.WriteLine("\tKilling process {0}.", options.WaitProcessId);
								p.Kill();
							}
						}
					}
					catch (ArgumentException)
					{
						// GetProcessById throws ArgumentException when no process has that id.
						Console.WriteLine("Process with id {0} is not running.", options.WaitProcessId);
					}

					Console.WriteLine();
				}

				// voglio assicurarmi che non ci siano istanze del processo in esecuzione (anche user differenti in ts)
				if (options.EnsureNotRunning != null)
				{
					try
					{
						Process[] ps = Process.GetProcesses();

						string processName = Path.GetFileNameWithoutExtension(options.EnsureNotRunning);

						// Names are compared first, so the path lookup, which may throw on
						// processes that can't be opened, runs only on candidates.
						string toThrow = ps.Where(p => string.Compare(p.ProcessName, processName, StringComparison.OrdinalIgnoreCase) == 0)
												 .Where(p => string.Compare(ProcessHlpr.GetExecutablePath(p), options.EnsureNotRunning, StringComparison.OrdinalIgnoreCase) == 0)
												 .Select(p => string.Format("C'è in esecuzione un'altra istanza del processo {0} (in sessione {1})\n\nNon posso proseguire con l'aggiornamento dei files.", processName, p.SessionId))
												 .FirstOrDefault();

						if (toThrow != null)
						{
							MessageBox.Show(toThrow, "DranotraLiveUpdate", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							throw new Exception(toThrow);
						}
					}
					catch (Exception ex)
					{
						Console.WriteLine(ex.Message);
						// Finding the program running, or failing to check it, ends the run with 0
						// and nothing copied.
						return 0;
					}
				}


				// punto l'archivio delle installazioni effettuate dal client
				string clientFixDBFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "InstalledFix.xml");

				// scrivo una versione di basae dell'archivio dei fix locali se il file non è già presente
				if (!File.Exists(clientFixDBFileName))
				{
					// Seeds the fix archive from an embedded resource on first run, next to the
					// exe.
					string x = typeof(SYSADEXMain).GetManifestResourceString("InstalledFix.xml");
					File.WriteAllText(clientFixDBFileName, x);
				}

				// apro il file di archivio dei fixes installati
				XElement clientFixDB = XElement.Load(clientFixDBFileName);

				// estraggo la lista dei fix installati (potrebbero esserci data allegate)
				List<int> installedFixes = clientFixDB.Elements("aluc_clientfix").Select(e => int.Parse(e.Attribute("fileid").Value)).ToList();

				// creo un piccolo wrapper per salvare l'installazione di un fix e riutilizzarlo all'occorrenza ...
				Action<int> markFixAsInstalled = fixId =>
				{
					// se ho già il fix marcato come installato non riaggiungo il simbolo
					if (installedFixes.Contains(fixId)) { return; }

					// aggiungo un record di fix installato all'archivio locale
					clientFixDB.Add(new XElement("aluc_clientfix", new XAttribute("fileid", fixId), new XAttribute("installedon", DateTime.Now)));

					// salvo l'XML locale
					File.WriteAllText(clientFixDBFileName, clientFixDB.ToString());
				};

				// chrg l'object model del documento di direttive
				var sourceSYSADEX = TransactionFileCopy.LoadFromXml(options.FilesToCopy);

				// dump dei fixes da copiare
				foreach (var f in sourceSYSADEX.Tasks)
				{
					Console.WriteLine("Id  : {0} ({1})\nsrc : {2}\ndst : {3}\n", f.ID, f.TaskType, f.Src, f.Dst);
				}

				Console.WriteLine();

				// eseguo on copia dei files
				sourceSYSADEX.Execute(markFixAsInstalled);

				///
				/// Se chi ci chiama ci dice di pulire i files indirettamente passati dallo stesso chiamante (scrive nel file xml il nome del file temporaneo
				/// che contienele direttive) perchè abbiamo finito ci procediamo.
				/// 
				if (options.DeleteDirectiveFile && options.FilesToCopy.StartsWith("@"))
				{
					File.Delete(options.FilesToCopy.Substring(1));
				}

				// gli è stato chiesto di far partire un processo (ad esempio per riavviare la console di management)
				// ATTENZIONE: questo processo è garantito parta giusto perché il richiedente ha messo nel manifest "requireAdministrator" 
				if (options.RunOnCompletedProgram != null)
				{
					new Process()
					{
						StartInfo = {
							FileName = options.RunOnCompletedProgram,
							Arguments = options.RunOnCompletedArguments
						}
					}.Start();
				}


				if (Debugger.IsAttached)
				{
					Console.WriteLine("Press any key...");
					Console.ReadKey();
				}

				return 0;
			}
			catch (Exception ex)
			{
				// Waits for a key even when not debugging, so the error stays visible; the exit
				// code is 2.
				Console.WriteLine(ex.AllMessages("\n", true));
				Console.ReadKey();
				return 0x2;
			}
			finally
			{
				// se si è lanciato in maniera "clone" ristabilisco il path originale
				if (Imaclone(null))
				{
					// Redraws a prompt, as the launching instance has already returned control to
					// the console.
					Console.Write("{0}>", Environment.CurrentDirectory);
				}
				else
				{
					if (Debugger.IsAttached)
					{
						Console.WriteLine("Press any key...");
						Console.ReadKey();
					}
				}
			}
		}

		/// <summary>
		/// Test per comprendere se il file è lanciato come copia versionata (vedi CloneMe)
		/// </summary>
		/// <param name="meExeFullName"></param>
		/// <returns></returns>
		private static bool Imaclone(string meExeFullName = null)
		{
			// file name full specified by calling framework
			meExeFullName = meExeFullName ?? Assembly.GetExecutingAssembly().Location;

			// controllo il nome file
			return Regex.IsMatch(meExeFullName, @"^.+(\.\d+){4}.exe$");
		}

		/// <summary>
		/// L'idea è di copiare il file di attuale esecuzione in un file accanto, identificandolo con versione-numero.exe,
		/// ricaricarmi da lì e terminare il processo attuale (quello che non è in grado di poter sostituire il file eseguibile)
		/// </summary>
		private static bool CloneMe(string[] args)
		{
			// se è in "attached debug" non effettuo la clonazione (altrimenti parte l'altra istanza ...)
			if (Debugger.IsAttached) { return false; }

			// informazioni sul file attuale in esecuzione
			var assembly = Assembly.GetExecutingAssembly();
			string source = assembly.Location;

			// già "clonato"
			if (Imaclone(source))
			{
				return false;
			}

			// versione corrente
			string version = assembly.GetName().Version.ToString();					// la restuisce come stringa (es: "1.2.31.32657")

			// file name temporaneo e non bacato ....
			string target = Path.ChangeExtension(source, version + ".exe");		// "AggregationService.1.2.31.32657.exe"

			// Leftover clones of other versions are deleted only when this version's clone is
			// missing; ones still running fail silently and are left.
			if (!File.Exists(target))
			{
				// potrei avere "spazzatura" che non sono riuscito a cancellare perchè la sto eseguendo ......se avessi un meccanismo di clonazione manuale, la versione
				// vecchia non sarebbe stata cancellata (il lanciatore AggregationService.exe ad esempio sarebbe mai riuscito a sostituire il file?).
				string pattern = Path.GetFileNameWithoutExtension(source) + ".*.*.*.*.exe";

				foreach (string filestobedeleted in Directory.GetFiles(Path.GetDirectoryName(source), pattern))
				{
					try
					{
						File.Delete(filestobedeleted);
						if (File.Exists(filestobedeleted + ".config")) { File.Delete(filestobedeleted + ".config"); }
					}
					catch (Exception) { }
				}

				// copio il file attuale nella stessa directory con il numero di release e di build .
				File.Copy(source, target);
				File.SetAttributes(target, FileAttributes.System | FileAttributes.Hidden);

				// a causa di eventuali "reference" presenti nel documento "app.config", per caricare eventuali binding versionati, devo copare anche il config
				if (File.Exists(source + ".config"))
				{
					// The config is copied too so binding redirects in app.config apply to the
					// clone.
					File.Copy(source + ".config", target + ".config");
					File.SetAttributes(target + ".config", FileAttributes.System | FileAttributes.Hidden);
				}
			}

			// preparo la command-line da ripassare alla nuova istanza
			string newargs = args.Length == 0 ? string.Empty : args.Select(a => ('\"' + a + '\"')).Aggregate((a, b) => (a + ' ' + b));

			// faccio partire la nuova istanza temporanea ....
			// ... ATTENZIONE: passo solo il minimo indispensabile a far partire una console;
			//                  ACHI DEL CHIAMANTE: se serve il full environment, va chiamata l'API CreateProcess 
			var si = new ProcessStartInfo()
			{
				FileName = target,
				Arguments = newargs,
				WorkingDirectory = Path.GetDirectoryName(target),
				UseShellExecute = false
			};

			Process.Start(si);
			return true;
		}

		private static bool IsUserAdministrator()
		{
			try
			{
				WindowsIdentity identity = WindowsIdentity.GetCurrent();
				WindowsPrincipal principal = new WindowsPrincipal(identity);

				return principal.IsInRole(WindowsBuiltInRole.Administrator);
			}
			catch (UnauthorizedAccessException)
			{ return false; }
			catch (Exception)
			{ return false; }
		}

		private static bool IsFileLocked(FileInfo file)
		{
			FileStream stream = null;

			try
			{
				stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
			}
			catch (IOException)
			{
				//the file is unavailable because it is:
				//still being written to
				//or being processed by another thread
				//or does not exist (has already been processed)
				return true;
			}
			finally
			{
				if (stream != null)
					stream.Close();
			}

			//file is not locked
			return false;
		}
	}
}

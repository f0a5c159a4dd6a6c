/*
 * Declares the command-line switches as public fields, with attributes that give each one's
 * description, short form and whether it is required. Factory builds an instance and calls Parse
 * on it, so callers get the fields filled in. CheckOptions adds nothing to the base result.
 */
using RenroNo;
using Vallarex.Calbenix.CommandLineArgs;

namespace SYSADEX
{
	internal class CmdLineOptions : OptionParsing
	{
		[OptionDescription("Direttive XML dei files da copiare\nn.b.: se la stringa iniza per '@' viene interpretata come nome file di direttive", Required = true, ShortForm = "fc")]
		public string FilesToCopy = null;

		/// <summary>
		/// Zero, the default, means no process is waited for; Main treats any other value as a
		/// process id.
		/// </summary>
		[OptionDescription("Prima della copia attende che il processo termini", ShortForm = "wp")]
		public int WaitProcessId = 0;

		/// <summary>
		/// Given in seconds and multiplied by 1000 for WaitForExit, so 5 becomes 5000 ms.
		/// </summary>
		[OptionDescription("Numero massimo di secondi di attesa (nel caso sia stato passato WaitProcessId)", ShortForm = "ws")]
		public int WaitSeconds = 5;

		[OptionDescription("Temina il processo d'ufficio se dopo il tempo massimo di attesa è ancora live", ShortForm = "wk")]
		public bool WaitKill = false;

		[OptionDescription("Processo (full exe name) di cui assicurarsi non ci siano istanze in esecuzione " +
			"(anche in altra sessione Terminal Services)")]
		public string EnsureNotRunning = null;

		/// <summary>
		/// This only has an effect when FilesToCopy starts with '@'. The file deleted is the name
		/// that follows the '@'.
		/// </summary>
		[OptionDescription("In caso l'xml con la lista files sia stato passato 'indirettamente' come nome file, " +
		"alla fine cancella questo file", ShortForm = "ddf")]
		public bool DeleteDirectiveFile = false;

		[OptionDescription("Path completo dell'eseguibile da far partire alla fine (attenzione: girerà elevato)", ShortForm = "rp")]
		public string RunOnCompletedProgram = null;

		[OptionDescription("Evenutali argomenti da passare all'eseguibile ...", ShortForm = "ra")]
		public string RunOnCompletedArguments = null;

		public static CmdLineOptions Factory(string[] args) { CmdLineOptions options = new CmdLineOptions(); options.Parse(args); return options; }

		/// <summary>
		/// Returns false as soon as the base check fails. Any further validation belongs after this
		/// call.
		/// </summary>
		public override bool CheckOptions()
		{
			if (!base.CheckOptions())
			{
				return false;
			}

			return true;
		}
	}
}

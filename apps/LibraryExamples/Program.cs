using System;

namespace LibraryExamples
{
	/// <summary>
	/// Starts the example of one library: nic (021), perceng (036) or pelsalio (038), this one with a SQL Server
	/// (host,port) to read a company database from.
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			switch (args.Length > 0 ? args[0] : null)
			{
				case "nic": NicExample.Run(); return 0;
				case "perceng": PercEngExample.Run(); return 0;
				case "pelsalio": PelsaLioExample.Run(args.Length > 1 ? args[1] : null); return 0;
				default: Console.Error.WriteLine("usage: LibraryExamples.exe nic | perceng | pelsalio [server]"); return 1;
			}
		}
	}
}

/*
 * Runs external commands with standard output and error redirected, handing each non-empty line to
 * caller-supplied callbacks as it arrives. Execute starts the process and returns it still
 * running. The ExecuteWait overloads wrap it in using, block until exit and return the exit code,
 * either echoing the lines to the console or collecting them into strings.
 */
using System;
using System.Diagnostics;

namespace Vallarex.Dranotra.SqlClrDeployer
{
    /// <summary>Wrap di System.Diagnostics.Process function to run a Process and capture its output (better if ansync)</summary>
    public static class ProcessHelper
    {
        /// <summary>
        /// MainClass runs the generated batches through this overload. Child output appears on this
        /// console, and the exit code decides whether a deploy step failed.
        /// </summary>
        public static int    ExecuteWait(String command, String arguments, String workingDirectory=null)
        {
            using (var process = Execute(command, arguments, workingDirectory, Console.Out.WriteLine, Console.Error.WriteLine))
            {
                // WaitForExit without a timeout also waits for asynchronously read redirected
                // streams to reach their end, so every line has been delivered before returning.
                process.WaitForExit();
                return process.ExitCode;
            }
        }
        /// <summary>Esecuzione sincorona tramite cmd.exe con accumulo di std output torna, il contenuto è in "stdOutOutput" e "stdErrOutput"</summary>
        public static int    ExecuteWait(String command, String arguments, out String stdOutOutput, out String stdErrOutput)
        {
            return ExecuteWait(command, arguments, null, out stdOutOutput, out stdErrOutput);
        }
        /// <summary>Esecuzione sincorona tramite cmd.exe con accumulo di std output torna, il contenuto è in "stdOutOutput" e "stdErrOutput"</summary>
        public static int    ExecuteWait(String command, String arguments, String workingDirectory, out String stdOutOutput, out String stdErrOutput)
        {
            String      stdOutText = null;
            String      stdErrText = null;
            // Lines are joined with Environment.NewLine, the first without a leading separator, so
            // "a" then "b" gives "a" + NewLine + "b". With no output the out value stays null.
            using (var process = Execute(command, arguments, workingDirectory
                      , s => { if (stdOutText == null) stdOutText += s; else stdOutText += Environment.NewLine + s; }
                      , s => { if (stdErrText == null) stdErrText += s; else stdErrText += Environment.NewLine + s; }
                ))
            {
                process.WaitForExit();
                stdOutOutput = stdOutText;
                stdErrOutput = stdErrText;
                return process.ExitCode;
            }
        }
        /// <summary>Esecuzione sincorona del processo con i relativi output asincroni tramite azioni passate.</summary>
        public static int    ExecuteWait(String command, String arguments, String workingDirectory, Action<String> stdOutReceiver, Action<String> stdErrReceiver)
        {
            using (var process = Execute(command, arguments, workingDirectory, stdOutReceiver, stdErrReceiver))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }
        /// <summary>Esecuzione asincrona del procsso.</summary>
        public static Process Execute(String command, String arguments, String workingDirectory, Action<String> stdOutReceiver, Action<String> stdErrReceiver)
        {
            // The adapters drop null or empty Data, which covers the null that marks end of stream
            // as well as blank lines.
            Action<Object, DataReceivedEventArgs> stdOutReceiverAdapter = null;
            if (stdOutReceiver != null)
                stdOutReceiverAdapter = (sendingProcess, outLine) =>{
                    if (!String.IsNullOrEmpty(outLine.Data))
                        stdOutReceiver($"{outLine.Data}");
                    };
            Action<Object, DataReceivedEventArgs> stdErrReceiverAdapter = null;
            if (stdErrReceiver != null)
                stdErrReceiverAdapter = (sendingProcess, outLine) => {
                    if (!String.IsNullOrEmpty(outLine.Data))
                        stdErrReceiver($"{outLine.Data}");
                    };
            var process = new Process
            {
                StartInfo =
                {
                    FileName = command, Arguments = arguments
                    , UseShellExecute = false
                    , RedirectStandardOutput = true, RedirectStandardError = true
                    , WorkingDirectory = workingDirectory
                    , CreateNoWindow = true
                },
            };
            // Handlers are attached before Start, and asynchronous reading begins only after
            // Start, the order Process requires.
            if (stdOutReceiverAdapter != null) process.OutputDataReceived += new DataReceivedEventHandler(stdOutReceiverAdapter);
            if (stdErrReceiverAdapter != null) process.ErrorDataReceived  += new DataReceivedEventHandler(stdErrReceiverAdapter);
            process.Start();
            if (stdOutReceiverAdapter != null) process.BeginOutputReadLine();
            if (stdErrReceiverAdapter != null) process.BeginErrorReadLine();
            // The caller owns the returned Process and must dispose it; the ExecuteWait overloads
            // do so with using.
            return process;
        }
    } // end class
}

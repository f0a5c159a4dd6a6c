using System.IO;

namespace Vallarex.Dranotra.SqlClrDeployer
{
    /// <summary>
    /// Content is written with CRLF line endings so the batch and script files suit cmd.exe and
    /// sqlcmd.
    /// </summary>
    public static class FileEx
    {
        /// <summary>Come File.WriteAllText, ma su path passato come parametro path, poi i caratteri '\n' li trasforma in "\r\n".</summary>
        public static void WriteAllText(string path, string contents)
        { File.WriteAllText(path, contents.Replace("\n", "\r\n")); }

        /// <summary>Come File.AppendAllText, ma il content passato come parametro, viene i caratteri '\n' li trasforma in "\r\n" prima di scriverlo nel file path.</summary>
        public static void AppendAllText(string path, string contents)
        { File.AppendAllText(path, contents.Replace("\n", "\r\n")); }
    } // end class
}

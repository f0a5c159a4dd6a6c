using System;
using System.IO;
using System.Linq;

namespace TelsaVel
{
    /// <summary>
    /// Compiles a web folder's TypeScript (the project of its tsconfig.json) with the TypeScript compiler, tsc on the
    /// PATH, when a source is newer than every output: the pages' folders for the client (HandlerHTML), the node
    /// services' folders for the server (NodeServices). exitCode is 0 when nothing needed compiling (or the folder
    /// has no tsconfig.json), 1 when it compiled, and the compiler's exit code made negative when it failed, with its
    /// output.
    /// </summary>
    public static class WebCompilers
    {
        public static (int exitCode, string consoleOutput) CompilePhysicalPathClient(string path) => compile(path);

        public static (int exitCode, string consoleOutput) CompilePhysicalPathServer(string path) => compile(path);

        static (int exitCode, string consoleOutput) compile(string path)
        {
            var project = Path.Combine(path, "tsconfig.json");
            if (!File.Exists(project))
                return (0, null);

            var files = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories);
            var sources = files.Where(f => f.EndsWithIcIc(".ts") && !f.EndsWithIcIc(".d.ts")).Select(File.GetLastWriteTimeUtc).ToList();
            var outputs = files.Where(f => f.EndsWithIcIc(".js")).Select(File.GetLastWriteTimeUtc).ToList();
            if (sources.Count == 0 || (outputs.Count > 0 && sources.Max() <= outputs.Min()))
                return (0, null);

            var exitCode = Extensions.ExecuteWait("tsc", "-p " + project.Qics(), path, out var stdOut, out var stdErr);
            var output = string.Join(Environment.NewLine, new[] { stdOut, stdErr }.Where(s => s != null));
            return exitCode == 0 ? (1, output) : (-exitCode, output);
        }
    }
}

/*
 * Finds, once at type initialization, the MSBuild directory of the first Visual Studio instance
 * that MSBuildLocator reports, and the path of the Roslyn csi.exe next to it; both stay null when
 * no instance is found.
 */
using Microsoft.Build.Locator;
using System.Linq;
using System.IO;

namespace TelsaVel.Extension
{
    public static class Locators
    {
        // THE REASON WE USE MSBUILD IS SO:
        // https://stackoverflow.com/questions/43540681/cant-resolve-microsoft-build-evaluation-using-nuget-package
        public static readonly string MSBuildFullPath;

        public static readonly string RoslynFullPathName;

        static Locators()
        {
            MSBuildFullPath = MSBuildLocator.QueryVisualStudioInstances().FirstOrDefault()?.MSBuildPath;

            //
            // Needed for Visual Studio to recognize assembly loading normally. (Needs non-root/non-folder path)
            //
            if (MSBuildFullPath != null && Directory.Exists(Path.Combine(MSBuildFullPath, "amd64"))) MSBuildFullPath = Path.Combine(MSBuildFullPath, "amd64");

            if (MSBuildFullPath != null)
            {
                var _csiFullPathName1 = Path.Combine(MSBuildFullPath, @"..\Roslyn\csi.exe");
                var _csiFullPathName2 = Path.Combine(MSBuildFullPath, @"Roslyn\csi.exe");

                // For an MSBuild path of X\Bin\amd64 this tries X\Bin\Roslyn\csi.exe first, then
                // falls back to X\Bin\amd64\Roslyn\csi.exe without checking that the fallback
                // exists.
                RoslynFullPathName = File.Exists(_csiFullPathName1) ? _csiFullPathName1 : _csiFullPathName2;
            }

        }
    }
}

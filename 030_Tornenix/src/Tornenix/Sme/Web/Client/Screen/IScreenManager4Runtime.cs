/*
 * Runtime access to a screen: try loading it from the database or check whether it exists on the
 * file system, give its paths, list and read its Ts files, and write its ashx handler through a
 * CodeWriter.
 */
using Tornenix.Sme.Core.DevSupport;
using System;
using System.Collections.Generic;

namespace Tornenix.Sme.Web.Client.Screen
{
    public interface IScreenManager4Runtime
    {
        String AshxVirtFullName { get; }

        Boolean TryLoadFromDB();

        Boolean ExistsOnFS();

        String ScreenFullPath { get; }

        List<String> AllTsFiles();

        String AllTsFileContent(Type type, String appPath);

        T GenerateFileAshx<T>(T writer) where T : CodeWriter;

    }
}

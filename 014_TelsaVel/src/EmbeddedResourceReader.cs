/*
 * Reads an embedded resource of this assembly as text, named by the assembly's simple name plus
 * the path with slashes turned into dots, so "web/index.html" is looked up as
 * "<name>.web.index.html".
 */
using System;
using System.IO;
using System.Reflection;

namespace TelsaVel
{
    static class EmbeddedResourceReader
    {
        public static String Read(String path)
        {
            var assembly = typeof(EmbeddedResourceReader).GetTypeInfo().Assembly;
            var name = assembly.GetName().Name + "." + path.Replace("/", ".");
            using (var stream = assembly.GetManifestResourceStream(name))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}

/*
 * Holds the package's GUIDs in two forms: const strings, and Guid values parsed from those strings
 * when the class is initialized. There is one pair each for the package, file, folder, project and
 * images, plus the InsertGuid package and command set.
 */
using System;

namespace TelsaVel.Extension
{
    internal sealed class PackageGuids
    {
        public const string UdTornenixSmePkgString = "54db1838-a541-4405-854e-1d02dc308e17";

        public const string guidFileString = "783846c5-b106-4e48-a41b-74c461977005";
        public const string guidFolderString = "dfb6bfe7-f813-46a2-b3b4-59df61ebb4fc";
        public const string guidProjectString = "fe7708e8-f860-4a60-a347-64a047128172";
        public const string guidImagesString = "0386096e-fee7-458c-a793-44b698f1322b";

        public const string guidInsertGuidPackageString = "40121d57-9e96-4986-becb-fe05620e79a8";
        public const string guidInsertGuidCmdSetString = "1440eeb0-81f7-4062-b88a-99ca97249e33";

        /// <summary>
        /// The string constants can be used where a compile-time constant is required, such as
        /// attribute arguments. Each Guid field parses its matching string, so each pair starts out
        /// equal.
        /// </summary>
        public static Guid UdTornenixSmePkg = new Guid(UdTornenixSmePkgString);

        public static Guid guidFile = new Guid(guidFileString);
        public static Guid guidFolder = new Guid(guidFolderString);
        public static Guid guidProject = new Guid(guidProjectString);
        public static Guid guidImages = new Guid(guidImagesString);

        // InsertGuid
        public static Guid guidInsertGuidPackage = new Guid(guidInsertGuidPackageString);
        public static Guid guidInsertGuidCmdSet = new Guid(guidInsertGuidCmdSetString);
    }
}

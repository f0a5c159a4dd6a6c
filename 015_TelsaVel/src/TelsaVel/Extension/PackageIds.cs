/*
 * Integer ids for the package's commands: three menu ids, a run of sixteen numbered command ids
 * plus an About command, bitmap indices, and the InsertGuid command id.
 */
namespace TelsaVel.Extension
{
    internal sealed class PackageIds
    {
        public const int mnuID_File = 0x1020;
        public const int mnuID_Folder = 0x1021;
        public const int mnuID_Project = 0x1022;

        /// <summary>
        /// cmdID_Base equals cmdID_Item0 and the item ids run consecutively, so item n is
        /// cmdID_Base + n; for example, cmdID_ItemA is 0x100 + 10 = 0x10A. cmdID_About, at 0x110,
        /// is the next value after cmdID_ItemF.
        /// </summary>
        public const int cmdID_Base = 0x100;
        public const int cmdID_Item0 = 0x100;
        public const int cmdID_Item1 = 0x101;
        public const int cmdID_Item2 = 0x102;
        public const int cmdID_Item3 = 0x103;
        public const int cmdID_Item4 = 0x104;
        public const int cmdID_Item5 = 0x105;
        public const int cmdID_Item6 = 0x106;
        public const int cmdID_Item7 = 0x107;
        public const int cmdID_Item8 = 0x108;
        public const int cmdID_Item9 = 0x109;
        public const int cmdID_ItemA = 0x10A;
        public const int cmdID_ItemB = 0x10B;
        public const int cmdID_ItemC = 0x10C;
        public const int cmdID_ItemD = 0x10D;
        public const int cmdID_ItemE = 0x10E;
        public const int cmdID_ItemF = 0x10F;

        public const int cmdID_About = 0x110;

        /// <summary>
        /// Bitmap indices run from 1 to 26 without gaps, one per named image.
        /// </summary>
        public const int bmpVallarex = 1;
        public const int bmpScreen = 2;
        public const int bmpScreenNew = 3;
        public const int bmpScreenDel = 4;
        public const int bmpScreenRegen = 5;
        public const int bmpModel = 6;
        public const int bmpModelNew = 7;
        public const int bmpModelDel = 8;
        public const int bmpModelRegen = 9;
        public const int bmpSearchGrid = 10;
        public const int bmpSearchGridNew = 11;
        public const int bmpSearchGridDel = 12;
        public const int bmpSearchGridRegen = 13;
        public const int bmpDBDownload = 14;
        public const int bmpDBUpload = 15;
        public const int bmpTypescript = 16;
        public const int bmpCommandPrompt = 17;
        public const int bmpOpenExplorer = 18;
        public const int bmpRefresh = 19;
        public const int bmpConnect = 20;
        public const int bmpFolderSearch = 21;
        public const int bmpUpload = 22;
        public const int bmpDownload = 23;
        public const int bmpEmpyt = 24;
        public const int bmpDranotra = 25;
        public const int bmpDelete = 26;

        // InsertGuid
        public const int cmdInsertGuid = 0x0100;
    };
}

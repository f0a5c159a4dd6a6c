/*
 * Rejects files by name and by content. A file passes only if its extension is not in the blocked
 * list and its first bytes, after leading whitespace, match none of the listed signatures.
 * CheckValidFile runs the extension test first and runs the content test only when that passes.
 */
using Tornenix.Extensions;
using Tornenix.Web;
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace Tornenix {
  public class FileValidation {
    #region Properties
    public class BlockedExtension {
      public FileType FileType;
      public string Extension;
      public byte[] Signature;
    };
    public enum FileType {
      EXE,
      DLL,
      ELF,
      SH,
      MSI,
      ZIP,
      DE,
      PEF
    };
    /// <summary>
    /// Entries with an empty extension are checked by signature only, and one extension may appear
    /// with several signatures.
    /// </summary>
    public static BlockedExtension[] BlockedExtensions = new BlockedExtension[]
{
      new BlockedExtension(){ FileType = FileType.EXE, Extension = "exe", Signature = new byte[] { 0x4D, 0x5A } }, // MZ es			// PE exe signature
      new BlockedExtension(){ FileType = FileType.EXE, Extension = "exe", Signature = new byte[] { 0x5A, 0x4D } }, // ZM			// PE exe signature
      new BlockedExtension(){ FileType = FileType.DLL, Extension = "dll", Signature = new byte[] { 0x4D, 0x5A } }, // MZ  			// PE dll signature
      new BlockedExtension(){ FileType = FileType.ELF, Extension="", Signature=new byte[] { 0x7F, 0x45, 0x4C, 0x46 } }, // .ELF		// Executable and Linkable Format file signature
      new BlockedExtension(){ FileType = FileType.DE, Extension="dex", Signature=new byte[] { 100, 101, 120, 10, 48, 51, 53, 0 } }, // dex		// Dalvik executable signature
      new BlockedExtension(){ FileType = FileType.EXE, Extension = "ex_", Signature = new byte[] { 0x53, 0x5A, 0x44, 0x44, 0x88, 0xF0, 0x27, 0x33 } }, // SZDD 		// extension of compressed executable file
      new BlockedExtension(){ FileType = FileType.PEF, Extension="", Signature=new byte[] { 0x4A, 0x6F, 0x79, 0x21 } }, // Joy!			// PEF executable signature
      new BlockedExtension(){ FileType = FileType.SH, Extension="", Signature=new byte[] { 0x23, 0x21 } }, // #! // shell signature
};
    #endregion
    #region Methods

    public static bool CheckValidFile(string fileName, byte[] fileToValidate) {
      if (!ValidateFileExtension(fileName))
        return false;

      return (FileTypeDetect(fileToValidate) == null);
    }

    public static bool ValidateFileExtension(string fileName) {
      // A null or empty name passes the extension test, which leaves the decision to the content
      // check.
      if (fileName.IsNullOrEmpty())
        return true;

      // Takes the text after the last dot, lowercased: "Report.EXE" gives "exe" and is blocked,
      // while a name with no dot is compared whole.
      var extension = fileName.Split('.').Last().ToLower();

      return !BlockedExtensions.Where(be => !be.Extension.IsEmpty()).Any(be => be.Extension == extension);
    }

    public static FileType? FileTypeDetect(byte[] fileToValidate) {
      if (fileToValidate == null)
        return null;

      // remove empty char at beginning of file
      fileToValidate = fileToValidate.SkipWhile(el => Regex.IsMatch(((char)el).ToString(), "\\s")).ToArray();

      // The first table entry for which StartsWith matches its signature decides the type. Null
      // means no match, and a null array is also reported as no match.
      var result = BlockedExtensions.FirstOrDefault(be => fileToValidate.StartsWith(be.Signature));
      return result?.FileType;
    }
    #endregion
  }
}

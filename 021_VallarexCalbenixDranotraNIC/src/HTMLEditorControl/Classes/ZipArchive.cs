using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl.Classes
{
    /// <summary>
    /// A zip archive on a stream. Every file written into it rewrites the whole archive on the
    /// stream, so the stream holds a complete zip after each file, without a close.
    /// </summary>
    public class ZipArchive
    {
        public enum CompressionMethodEnum { Stored, Deflated }

        public enum DeflateOptionEnum { Normal, Maximum, Fast, SuperFast, None }

        private readonly Stream stream;
        private readonly List<ZipFileInfo> files = new List<ZipFileInfo>();

        private ZipArchive(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// The archive starts empty: its only caller opens it on a new stream. It is always
        /// written whole, so mode, access and streaming change nothing.
        /// </summary>
        public static ZipArchive OpenOnStream(Stream stream, FileMode mode, FileAccess access, bool streaming)
        {
            return new ZipArchive(stream);
        }

        /// <summary>
        /// Adds an empty file; its content is written through GetStream. Backslashes in the name
        /// become the zip's forward slashes.
        /// </summary>
        public ZipFileInfo AddFile(string zipFileName, CompressionMethodEnum compressionMethod, DeflateOptionEnum deflateOption)
        {
            var level = compressionMethod == CompressionMethodEnum.Stored || deflateOption == DeflateOptionEnum.None ? CompressionLevel.NoCompression
                : deflateOption == DeflateOptionEnum.Fast || deflateOption == DeflateOptionEnum.SuperFast ? CompressionLevel.Fastest
                : CompressionLevel.Optimal;
            var file = new ZipFileInfo(this, zipFileName.Replace('\\', '/'), level);
            files.Add(file);
            return file;
        }

        private void Save()
        {
            stream.SetLength(0);
            stream.Position = 0;
            using (var zip = new System.IO.Compression.ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                foreach (var file in files)
                {
                    using (var entryStream = zip.CreateEntry(file.Name, file.Level).Open())
                        entryStream.Write(file.Content, 0, file.Content.Length);
                }
            }
            stream.Flush();
        }

        public class ZipFileInfo
        {
            private readonly ZipArchive archive;
            internal readonly CompressionLevel Level;
            internal byte[] Content = new byte[0];

            public string Name { get; }

            internal ZipFileInfo(ZipArchive archive, string name, CompressionLevel level)
            {
                this.archive = archive;
                Name = name;
                Level = level;
            }

            /// <summary>
            /// What is written lands in the archive when the returned stream is closed. The stream
            /// starts from the file's content, whatever the mode.
            /// </summary>
            public Stream GetStream(FileMode mode, FileAccess access)
            {
                return new EntryStream(this, Content);
            }

            private class EntryStream : MemoryStream
            {
                private readonly ZipFileInfo file;

                internal EntryStream(ZipFileInfo file, byte[] content)
                {
                    this.file = file;
                    Write(content, 0, content.Length);
                    Position = 0;
                }

                protected override void Dispose(bool disposing)
                {
                    if (disposing && CanRead)
                    {
                        file.Content = ToArray();
                        file.archive.Save();
                    }
                    base.Dispose(disposing);
                }
            }
        }
    }
}

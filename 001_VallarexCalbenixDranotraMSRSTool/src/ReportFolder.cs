using System;
using System.IO;
using System.Linq;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools {
    /// <summary>
    /// A folder of the report server's catalog, kept as its path segments: "/A/B", "A/B/" and "\A\B" are the same
    /// folder; the root ("/") has none. A folder plus a folder or a path gives the folder below it.
    /// </summary>
    public class ReportFolder {
        private readonly string[] _segments;

        public static readonly ReportFolder Root = new ReportFolder("/");

        public ReportFolder(string path) {
            _segments = path.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public bool IsRoot {
            get { return _segments.Length == 0; }
        }

        public string Name {
            get { return IsRoot ? String.Empty : _segments.Last(); }
        }

        /// <summary>
        /// The path of the folder that holds this one ("/" for a folder of the root).
        /// </summary>
        public string Parent {
            get { return "/" + String.Join("/", _segments.Take(Math.Max(_segments.Length - 1, 0))); }
        }

        public string FullPath {
            get { return "/" + String.Join("/", _segments); }
        }

        /// <summary>
        /// The local directory of this folder under localDirectory.
        /// </summary>
        public string ToDirectory(string localDirectory) {
            return Path.Combine(new[] { localDirectory }.Concat(_segments).ToArray());
        }

        public override string ToString() {
            return FullPath;
        }

        public static ReportFolder operator +(ReportFolder folder, ReportFolder subFolder) {
            return new ReportFolder(folder.FullPath + "/" + subFolder.FullPath);
        }

        public static ReportFolder operator +(ReportFolder folder, string subPath) {
            return folder + new ReportFolder(subPath);
        }
    }
}

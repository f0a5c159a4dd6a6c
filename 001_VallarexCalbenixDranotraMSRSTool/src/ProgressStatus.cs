/*
 * Tracks progress as current out of total. None is a shared 0/0 instance that LogMessageEventArgs
 * uses to mean "no progress".
 */
namespace Vallarex.Calbenix.Dranotra.MSRS.Tools {
    public class ProgressStatus {
        private static ProgressStatus _none;

        public ProgressStatus(int current, int total) {
            Current = current;
            Total = total;
        }

        public int Current {
            get;
            set;
        }

        public int Total {
            get;
            set;
        }

        /// <summary>
        /// Computes an integer percentage that truncates: 3 of 8 gives 37. A total of zero or less
        /// gives 0. The multiplication by 100 is done in int arithmetic.
        /// </summary>
        public int Progess {
            get {
                if (Total > 0) {
                    return (Current * 100) / Total;
                }
                return 0;
            }
        }

        public bool IsNone {
            get {
                // Any status with a Total of 0 counts as none, whatever Current is, because
                // Progess is then always 0. A status of 5/0 adds no suffix to the installer
                // string.
                return Progess == 0 && Total == 0;
            }
        }

        public string ToInstaller() {
            return Current + "/" + Total;
        }

        /// <summary>
        /// Built lazily and reused on every call. Current and Total have public setters, so
        /// changing this instance changes it for every message that uses None.
        /// </summary>
        public static ProgressStatus None {
            get {
                if (_none == null) {
                    _none = new ProgressStatus(0, 0);
                }
                return _none;
            }
        }

    }
}

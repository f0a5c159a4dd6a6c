using System;

namespace Vallarex.Dranotra.IXTEREN {
    /// <summary>
    /// Target DB where the CLR library will be deployed, one or more.
    /// </summary>
    [Flags]
    public enum TargetDB : short {
        /// <summary>
        /// These are flags, so one object can target several databases at once, e.g. Adb | Adw =
        /// 17.
        /// </summary>
        Adb = 1 << 0,
        Adw = 1 << 4,
        Sys = 1 << 8,
    }
}

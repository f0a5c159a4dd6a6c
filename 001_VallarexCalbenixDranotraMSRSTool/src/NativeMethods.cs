using System;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools {
    /// <summary>
    /// Windows (user32) messages to the installer's window, whose handle is given with NotifyTo.
    /// </summary>
    internal static class NativeMethods {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, string lParam);
    }
}

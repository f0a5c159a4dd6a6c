using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Storm.TextEditor.Win32 {
    /// <summary>
    /// Since .NET 2.0, acquiring the Input Method Editor (IME) is even more complex.
    /// Therefore, additional Win32 API code implementation exists.
    /// </summary>
    public static class NativeImm32Api {
        /// <summary>
        /// hWnd and the result are raw window handles. IntPtr keeps them pointer-sized in both 32-
        /// and 64-bit processes.
        /// </summary>
        [DllImport("imm32.dll")]
        public static extern IntPtr ImmGetDefaultIMEWnd(IntPtr hWnd);
    }
}

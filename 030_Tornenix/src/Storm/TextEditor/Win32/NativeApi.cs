/*
 * Managed form of the Win32 FONTENUMPROC callback, which EnumFontFamiliesEx calls once per font.
 */
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Storm.TextEditor.Win32.Structs;

namespace Storm.TextEditor.Win32 {
    public delegate int FONTENUMPROC(ENUMLOGFONTEX f, int lpntme, int FontType, int lParam);
}

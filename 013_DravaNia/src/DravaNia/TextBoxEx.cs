/*
 * A multiline text box with a vertical scroll bar that reports the edit control's line count, line
 * start and line length. It gets each value by sending the matching message straight to DefWndProc
 * and reading Message.Result.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace DravaNia.Wizard
{
    public class TextBoxEx : TextBox
    {
        private const int em_Getlinecount = 0x00BA;
        private const int em_Lineindex = 0x00BB;
        private const int em_Linelength = 0x00C1;

        public TextBoxEx()
        {
            ScrollBars = ScrollBars.Vertical;
        }

        public int LineCount
        {
            get
            {
                // A single-line box is treated as one line without sending any message.
                if (!Multiline) return 1;
                Message m = Message.Create(Handle, em_Getlinecount, 
                                           IntPtr.Zero, IntPtr.Zero);
                DefWndProc(ref m);
                return (int)m.Result;
            }
        }

        public int LineIndex(int index)
        {
            if (!Multiline) return 1;
            Message m = Message.Create(Handle, em_Lineindex,
                                       (IntPtr)index, IntPtr.Zero);
            DefWndProc(ref m);
            return (int)m.Result;
        }

        /// <summary>
        /// Takes a character index, not a line number, and has no Multiline check.
        /// LineLength(LineIndex(2)) gives the length of the third line.
        /// </summary>
        public int LineLength(int index)
        {
            Message m = Message.Create(Handle, em_Linelength,
                                       (IntPtr)index, IntPtr.Zero);
            DefWndProc(ref m);
            return (int)m.Result;
        }
    }
}

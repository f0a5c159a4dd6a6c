// Stand-in for the Storm text editor's Windows API declarations (Storm.TextEditor, outside code not served here):
// the messages, structures and user32 calls that 030's Widget and font enumeration name, and the border painting
// Widget hands to DrawingTools.
namespace Storm.TextEditor.Win32.Enums
{
	public enum WndMsg
	{
		WM_SHOWWINDOW = 0x0018,
		WM_NCCALCSIZE = 0x0083,
		WM_NCPAINT = 0x0085,
	}
}

namespace Storm.TextEditor.Win32.Structs
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct RECTAPI
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;

		public int Width => Right - Left;
		public int Height => Bottom - Top;
	}

	/// <summary>
	/// WM_NCCALCSIZE's parameters: the new window rectangle first, then the old one and the old client area.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct _NCCALCSIZE_PARAMS
	{
		public RECTAPI NewRect;
		public RECTAPI OldRect;
		public RECTAPI OldClientRect;
		public System.IntPtr lppos;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public class LOGFONT
	{
		public int lfHeight;
		public int lfWidth;
		public int lfEscapement;
		public int lfOrientation;
		public int lfWeight;
		public byte lfItalic;
		public byte lfUnderline;
		public byte lfStrikeOut;
		public byte lfCharSet;
		public byte lfOutPrecision;
		public byte lfClipPrecision;
		public byte lfQuality;
		public byte lfPitchAndFamily;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string lfFaceName;
	}

	/// <summary>
	/// A font that EnumFontFamiliesEx hands to its callback.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public class ENUMLOGFONTEX
	{
		public LOGFONT elfLogFont;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string elfFullName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string elfStyle;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string elfScript;
	}
}

namespace Storm.TextEditor.Win32
{
	using System;
	using System.Runtime.InteropServices;
	using Storm.TextEditor.Win32.Structs;

	public static class NativeUser32Api
	{
		[DllImport("user32.dll")]
		public static extern int GetWindowRect(IntPtr hWnd, ref RECTAPI lpRect);

		[DllImport("user32.dll")]
		public static extern IntPtr GetWindowDC(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
	}
}

namespace Storm.TextEditor.Drawing
{
	using System.Drawing;
	using System.Windows.Forms;
	using Storm.TextEditor.Core;

	public static class DrawingTools
	{
		/// <summary>
		/// Draws a border of the given style around the rectangle.
		/// </summary>
		public static void DrawBorder(ControlBorderStyle borderStyle, Color borderColor, Graphics g, Rectangle r)
		{
			switch (borderStyle)
			{
				case ControlBorderStyle.Sunken: ControlPaint.DrawBorder3D(g, r, Border3DStyle.Sunken); break;
				case ControlBorderStyle.SunkenThin: ControlPaint.DrawBorder3D(g, r, Border3DStyle.SunkenOuter); break;
				case ControlBorderStyle.Raised: ControlPaint.DrawBorder3D(g, r, Border3DStyle.Raised); break;
				case ControlBorderStyle.RaisedThin: ControlPaint.DrawBorder3D(g, r, Border3DStyle.RaisedInner); break;
				case ControlBorderStyle.Etched: ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched); break;
				case ControlBorderStyle.Bump: ControlPaint.DrawBorder3D(g, r, Border3DStyle.Bump); break;
				case ControlBorderStyle.FixedSingle: ControlPaint.DrawBorder(g, r, borderColor, ButtonBorderStyle.Solid); break;
				case ControlBorderStyle.Dotted: ControlPaint.DrawBorder(g, r, borderColor, ButtonBorderStyle.Dotted); break;
				case ControlBorderStyle.Dashed: ControlPaint.DrawBorder(g, r, borderColor, ButtonBorderStyle.Dashed); break;
				case ControlBorderStyle.FixedDouble:
					ControlPaint.DrawBorder(g, r, borderColor, ButtonBorderStyle.Solid);
					ControlPaint.DrawBorder(g, Rectangle.Inflate(r, -1, -1), borderColor, ButtonBorderStyle.Solid);
					break;
			}
		}
	}
}

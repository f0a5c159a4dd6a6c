/*
 * Draws a custom border around a Windows Forms control by handling raw window messages. The chosen
 * border style sets a pixel width. On WM_NCCALCSIZE that width is cut off each side of the
 * proposed client rectangle, and on WM_NCPAINT RenderBorder paints the style into that band
 * through a window device context. CreateParams clears the system's own border bits so only the
 * custom border shows. After a style or color change, UpdateStyles and Refresh make the OS
 * recompute and repaint the frame. The first WM_SHOWWINDOW raises the shadowing Load event once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Storm.TextEditor.Core;
using Storm.TextEditor.Drawing;
using Storm.TextEditor.Win32;
using Storm.TextEditor.Win32.Enums;
using Storm.TextEditor.Win32.Structs;

namespace Storm.TextEditor.Core
{
    [ToolboxItem(false)]
    public class Widget : Control
    {
        #region Properties

        #region Configuration properties

        #region Public properties

        /// <summary>
        /// Starts as FixedSingle, matching the DefaultValue attribute on BorderStyle, so a
        /// one-pixel band is reserved unless it is changed.
        /// </summary>
        private ControlBorderStyle borderStyle = ControlBorderStyle.FixedSingle;
        private Color borderColor = Color.Black;

        [Description("Gets or sets the ControlBorderStyle of the Widget.")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(ControlBorderStyle.FixedSingle)]
        [Browsable(true)]
        [Category("Appearance")]
        public ControlBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                // An unchanged value returns early, so nothing is updated or repainted. Validation
                // runs only for a differing value, so an undefined cast integer throws before it
                // is stored.
                if (borderStyle != value)
                {
                    if (!Enum.IsDefined(typeof(ControlBorderStyle), value))
                    {
                        throw new InvalidEnumArgumentException("value", (int)value, typeof(ControlBorderStyle));
                    }

                    borderStyle = value;

                    // UpdateStyles re-applies the CreateParams styles so the frame can be
                    // recalculated with the new BorderWidth. Refresh then repaints.
                    UpdateStyles();
                    Refresh();
                }
            }
        }

        /// <summary>
        /// The error flag on Obsolete makes any compile-time use of this member through a Widget
        /// fail, while the base image stays reachable through Control.
        /// </summary>
        [Description("Gets or sets the background image of the Widget.")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Do not use!", true)]
        public new Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }
        #endregion

        #region Public non browsable properties

        /// <summary>
        /// Example: a window 100 pixels wide with Bump (6) gives 100 - 12 = 88, matching the
        /// rectangle shrunk in WM_NCCALCSIZE.
        /// </summary>
        [Description("Gets the width of the Widget client excluding borders.")]
        [Browsable(false)]
        public int ClientWidth { get { return WindowSize.Width - (BorderWidth * 2); } }

        [Description("Gets the height of the Widget client excluding borders.")]
        [Browsable(false)]
        public int ClientHeight { get { return WindowSize.Height - (BorderWidth * 2); } }

        /// <summary>
        /// Pixel width of the band reserved on each of the four sides. Any style outside the listed
        /// cases yields -1.
        /// </summary>
        [Description("Gets the width of a border depending on the ControlBorderStyle.")]
        [Browsable(false)]
        public int BorderWidth
        {
            get
            {
                switch (borderStyle)
                {
                    case ControlBorderStyle.None:
                        return 0;
                    case ControlBorderStyle.Sunken:
                        return 2;
                    case ControlBorderStyle.SunkenThin:
                        return 1;
                    case ControlBorderStyle.Raised:
                        return 2;
                    case ControlBorderStyle.Etched:
                        return 2;
                    case ControlBorderStyle.Bump:
                        return 6;
                    case ControlBorderStyle.FixedSingle:
                        return 1;
                    case ControlBorderStyle.FixedDouble:
                        return 2;
                    case ControlBorderStyle.RaisedThin:
                        return 1;
                    case ControlBorderStyle.Dotted:
                        return 1;
                    case ControlBorderStyle.Dashed:
                        return 1;

                    default:
                        return -1;
                }
            }
        }
        
        /// <summary>
        /// GetWindowRect reports the whole window, border included, so this size exceeds the client
        /// area by twice BorderWidth on each axis. Reading Handle creates the window handle if it
        /// does not exist yet.
        /// </summary>
        [Description("Gets the size of the Widget.")]
        [Browsable(false)]
        public Size WindowSize
        {
            get
            {
                RECTAPI r = new RECTAPI();

                NativeUser32Api.GetWindowRect(Handle, ref r);

                return new Size(r.Width, r.Height);
            }
        }
 
        [DefaultValue(typeof(Color), "Black")]
        [Description("Gets or sets the color of the border.")]
        [Category("Appearance")]
        public Color BorderColor 
        {
            get { return borderColor; }
            // Unlike BorderStyle, assigning the same color again still triggers a style update and
            // a repaint.
            set
            {
                borderColor = value;

                UpdateStyles();
                Refresh();
            }
        }
        #endregion

        #endregion 

        #region Custom event for modded Control.Load
        /// <summary>
        /// Hides Control's member of the same name, and is raised from WndProc rather than by base
        /// class logic.
        /// </summary>
        public new event EventHandler Load;
        /// <summary>
        /// Handlers receive the EventArgs passed in, which is null when called from WndProc. The
        /// repaint afterwards draws any state the handlers changed.
        /// </summary>
        protected virtual void OnLoad(EventArgs e)
        {
            if (Load != null)
            {
                Load(this, e);
            }

            Refresh();
        }

        /// <summary>
        /// One-shot flag that lets only the first WM_SHOWWINDOW raise Load.
        /// </summary>
        private bool runOnce = true;
        #endregion

        #endregion

        private Container components;

        public Widget() 
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Size = new Size(272, 264);
        }

        const int WS_EX_CLIENTEDGE = 0x00000200;
        const int WS_BORDER = 0x00800000;
        #region Overridden Control Properties: CreateParams
        /// <summary>Override CreateParams to tell the OS how we want the Widget to act.</summary>
        [Browsable(false)]
        [Description("Override CreateParams to tell the OS how we want the Widget to act.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override CreateParams CreateParams
        {
            // With style None the base params, including any system border bits, pass through
            // unchanged. Otherwise the client-edge extended style and the plain border style are
            // cleared, so Windows draws no frame in the band that RenderBorder paints.
            get
            {
                CreateParams c = base.CreateParams;

                if (BorderStyle == ControlBorderStyle.None)
                {
                    return c;
                }

                // If the borders shouldn't be default...
                c.ExStyle &= ~WS_EX_CLIENTEDGE; // Remove default border.
                c.Style &= ~WS_BORDER; // Remove default border.

                return c;
            }
        }
        #endregion
  
        #region Overridden window procedure: WndProc
        protected override unsafe void WndProc(ref Message m)
        {
            #region WM_NCPAINT
            // The custom border is painted before base.WndProc runs the default handling for this
            // message.
            if (m.Msg == (int)WndMsg.WM_NCPAINT)
            {
                RenderBorder();
            }
            #endregion
            #region WM_SHOWWINDOW
            else if (m.Msg == (int)WndMsg.WM_SHOWWINDOW)
            {
                // Later show and hide messages only re-apply the styles.
                if(runOnce)
                {
                    runOnce = false;

                    OnLoad(null);
                    UpdateStyles();
                }
                else
                {
                    UpdateStyles();
                }
            }
            #endregion
            #region WM_NCCALCSIZE
            else if (m.Msg == (int)WndMsg.WM_NCCALCSIZE)
            {
                // A WParam of 1 means LParam points to an _NCCALCSIZE_PARAMS whose NewRect becomes
                // the client rectangle. With 0 the message goes straight to the base handler.
                if ((int)m.WParam == 1)
                {
                    _NCCALCSIZE_PARAMS* c = (_NCCALCSIZE_PARAMS*)m.LParam;

                    // Each side moves inward by BorderWidth. For example, Left 10 and Right 110
                    // with SunkenThin (1) become Left 11 and Right 109, leaving one-pixel bands
                    // for the border. All four values are computed before any is written back.
                    int T = c->NewRect.Top + BorderWidth;
                    int L = c->NewRect.Left + BorderWidth;
                    int B = c->NewRect.Bottom - BorderWidth;
                    int R = c->NewRect.Right - BorderWidth;

                    c->NewRect.Top = T;
                    c->NewRect.Left = L;
                    c->NewRect.Right = R;
                    c->NewRect.Bottom = B;
                }
            }
            #endregion

            // Every message, including the three handled above, still reaches the default
            // procedure.
            base.WndProc(ref m);
        }
        #endregion
   
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void RenderBorder()
        {
            #region Paint

            // GetWindowDC covers the whole window, non-client area included, with its origin at
            // the window's top-left corner. Drawing from 0,0 at the full window size therefore
            // reaches the border band.
            IntPtr dc = NativeUser32Api.GetWindowDC(Handle);

            RECTAPI r = new RECTAPI();

            NativeUser32Api.GetWindowRect(Handle, ref r);

            // The Graphics is disposed before ReleaseDC, so it has stopped using the device
            // context by the time the context is returned.
            using (Graphics g = Graphics.FromHdc(dc))
            {
                DrawingTools.DrawBorder(BorderStyle, BorderColor, g, new Rectangle(0, 0, r.Width, r.Height));
            }
            NativeUser32Api.ReleaseDC(Handle, dc);

            #endregion
        }
    }
}

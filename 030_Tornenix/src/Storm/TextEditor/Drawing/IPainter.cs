using System;
using System.Drawing;
using System.Windows.Forms;

using Storm.TextEditor.Editor;
using Storm.TextEditor.Editor.Text;
using Storm.TextEditor.Parser;
using Storm.TextEditor.Parser.Objects;

namespace Storm.TextEditor.Drawing {
    /// <summary>
    /// Defines the contract which must provide any painting
    /// implementation.
    /// </summary>
    public interface IPainter : IDisposable {
        /// <summary>
        /// Render the complete textbox control, designed for
        /// future use. If additional non-textbox stuff must be
        /// rendered during control refreshes, put it in this method
        /// and everything will be refreshed automatically.
        /// </summary>
        void RenderAll();
        /// <summary>
        /// Draws into the Graphics given by the caller instead of one the painter obtains.
        /// </summary>
        void RenderAll(Graphics g);

        /// <summary>
        /// The caret has its own entry point, so it can be redrawn without repainting the rows.
        /// </summary>
        void RenderCaret(Graphics g);
        
        /// <summary>
        /// Render a specific row of the textbox.
        /// </summary>
        void RenderRow(int index);

        /// <summary>
        /// Resize the rendering surface if the control is resized. This
        /// is most often post-event to the textbox.
        /// </summary>
        void Resize();

        /// <summary>
        /// Sets up the graphics object for rendering and does double
        /// buffering preparation.
        /// </summary>
        void InitGraphics();

        /// <summary>
        /// Determines the maximal width of any possible character which
        /// might be found.
        /// </summary>
        int GetMaxCharWidth();

        /// <summary>
        /// Returns a pixel size for part of a row; count bounds how much of the row is measured.
        /// </summary>
        Size MeasureRow(Row row, int count);

        /// <summary>
        /// Measures text that does not belong to any document row.
        /// </summary>
        Size MeasureString(string str);

        /// <summary>
        /// Converts a given pixel position into a text point which is used
        /// by the document.
        /// </summary>
        TextPoint GetTextPointAtPixel(int x, int y);
        
        /// <summary>
        /// Returns the pixel position of a given text point location.
        /// </summary>
        Point GetPixelAtTextPoint(TextPoint textPoint);
    }
}

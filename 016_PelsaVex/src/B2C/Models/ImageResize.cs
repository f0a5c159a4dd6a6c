/*
 * Resizes encoded image bytes into a new bitmap of a fixed target size. Resize decodes the source
 * and gets a 32-bit ARGB canvas from CreateImage. CalculateDestinationRectangle picks the drawn
 * size from the stretch mode, and CalculatePoint places it according to the alignment. The canvas
 * is then cleared to Background and the source is drawn with bicubic interpolation. Canvas areas
 * the scaled image does not cover keep the background colour, and parts that overflow the canvas
 * are clipped.
 */
using System.Web;
using System.Drawing;
using System.IO;

namespace PelsaVex.B2C.Models
{
    public class ImageResize
    {
        /// <summary>
        /// Where the scaled image sits inside the target. Default and Center have no case of their
        /// own, so both fall to the centring branch of CalculatePoint.
        /// </summary>
        public enum AlignmentMode
        {
            Default,
            Top,
            TopLeft,
            TopRight,
            Left,
            Center,
            Right,
            BottomRight,
            Bottom,
            BottomLeft
        }

        /// <summary>
        /// Default and Uniform take the same branch in CalculateDestinationRectangle, so both fit
        /// the whole image inside the target.
        /// </summary>
        public enum StretchMode
        {
            /// <summary>
            /// L'immagine viene adattata in modo tale da risultare completamente contenuta nell'immagine di destinazione.
            /// </summary>
            Default,
            /// <summary>
            /// L'immagine non viene adattata e mantiene le dimensioni originali.
            /// </summary>
            None,
            /// <summary>
            /// L'immagine viene compressa o ingrandita in modo che sia esattamente delle dimensioni dell'immagine di destinazione, senza mantenere le proporzioni.
            /// </summary>
            Fill,
            /// <summary>
            /// L'immagine viene adattata in modo tale da risultare completamente contenuta nell'immagine di destinazione.
            /// Conserva le proporzioni.
            /// </summary>
            Uniform,
            /// <summary>
            /// L'immagine viene adattata in modo tale da coprire interamente l'immagine di destinazione.
            /// Conserva le proporzioni.
            /// </summary>
            UniformToFill
        }

        public ImageResize()
        {
            Background = Color.White;
        }

        public Color Background { get; set; }
        /// <summary>
        /// Fixed resolution that CreateImage stamps on every bitmap it creates.
        /// </summary>
        public int Dpi { get { return 96; } }

        /// <summary>
        /// Ridimensiona un'immagine.
        /// </summary>
        /// <param name="dstSize">Dimensione dell'immagine di destinazione.</param>
        /// <param name="data">Bytes dell'immagine da ridimensionare</param>
        /// <param name="alignment">Modalità di allineamento dell'immagine ridimensionata nell'immagine di destinazione.</param>
        /// <param name="mode">Modalità di ridimensionamento.</param>
        public Image Resize(Size dstSize, byte[] data, AlignmentMode alignment = AlignmentMode.Default, StretchMode mode = StretchMode.Default)
        {
            // The stream stays open while srcImage is in use, as GDI+ requires for images loaded
            // from a stream. Both are disposed after drawing, but target is returned undisposed
            // and belongs to the caller.
            using (MemoryStream stream = new MemoryStream(data))
            using (Image srcImage = Image.FromStream(stream))
            {
                Image target = CreateImage(dstSize);
                Rectangle rectangle = CalculateDestinationRectangle(srcImage.Size, dstSize, alignment, mode);

                using (Graphics g = Graphics.FromImage(target))
                {
                    // Clearing first fills whatever the scaled image leaves uncovered, such as the
                    // bands beside a Uniform fit.
                    g.Clear(Background);
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.DrawImage(srcImage, rectangle);
                }

                return target;
            }
        }

        internal Image CreateImage(Size dstSize)
        {
            Bitmap bitmap = new Bitmap(dstSize.Width, dstSize.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            bitmap.MakeTransparent(Background);
            bitmap.SetResolution(Dpi, Dpi);
            return bitmap;
        }

        /// <summary>
        /// Chooses the drawn size from the stretch mode, then its offset from the alignment. The
        /// rectangle can be larger than the target or start at negative coordinates; drawing then
        /// crops it.
        /// </summary>
        private static Rectangle CalculateDestinationRectangle(Size source, Size target, AlignmentMode alignment, StretchMode stretch)
        {
            Size size;
            switch (stretch)
            {
                case StretchMode.None:
                    size = source;
                    break;
                case StretchMode.Fill:
                    size = target;
                    break;
                // Takes the larger ratio so that both sides cover the target. For a 400x200 source
                // into 100x100, the ratios are 0.25 and 0.5, so the scale is 0.5 and the size is
                // 200x100, overflowing horizontally.
                case StretchMode.UniformToFill:
                    {
                        float widthRatio = (float)target.Width / (float)source.Width;
                        float heightRatio = (float)target.Height / (float)source.Height;
                        float scale = (widthRatio > heightRatio) ? widthRatio : heightRatio;
                        size = new Size((int)(source.Width * scale), (int)(source.Height * scale));
                        break;
                    }
                // Takes the smaller ratio so the whole image fits. The same 400x200 into 100x100
                // gives a scale of 0.25 and a size of 100x50. Casting to int truncates, so
                // fractional pixels are dropped.
                default:
                    {
                        float widthRatio = (float)target.Width / (float)source.Width;
                        float heightRatio = (float)target.Height / (float)source.Height;
                        float scale = (widthRatio < heightRatio) ? widthRatio : heightRatio;
                        size = new Size((int)(source.Width * scale), (int)(source.Height * scale));
                        break;
                    }
            }
            Point location = CalculatePoint(target, size, alignment);
            return new Rectangle(location, size);
        }

        /// <summary>
        /// Each offset is the target minus the image, halved on a centred axis. A 100x50 image in
        /// 100x100 with the default alignment lands at (0,25). A larger image, as with None or
        /// UniformToFill, gets negative offsets and is cropped evenly or on one side.
        /// </summary>
        private static Point CalculatePoint(Size target, Size image, AlignmentMode alignment)
        {
            switch (alignment)
            {
                case AlignmentMode.Bottom:
                    return new Point((target.Width - image.Width) / 2, target.Height - image.Height);
                case AlignmentMode.BottomLeft:
                    return new Point(0, target.Height - image.Height);
                case AlignmentMode.BottomRight:
                    return new Point(target.Width - image.Width, target.Height - image.Height);
                case AlignmentMode.Top:
                    return new Point((target.Width - image.Width) / 2, 0);
                case AlignmentMode.TopLeft:
                    return new Point(0, 0);
                case AlignmentMode.TopRight:
                    return new Point(target.Width - image.Width, 0);
                case AlignmentMode.Left:
                    return new Point(0, (target.Height - image.Height) / 2);
                case AlignmentMode.Right:
                    return new Point(target.Width - image.Width, (target.Height - image.Height) / 2);
                default:
                    return new Point((target.Width - image.Width) / 2, (target.Height - image.Height) / 2);
            }
        }
    }
}

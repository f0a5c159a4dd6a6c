/*
 * Decodes an image from bytes and draws it, scaled, into a new 32-bit ARGB bitmap of a requested
 * size. DoResize makes the canvas, fills it with Background, asks calcDestinationRectangle where
 * the picture goes and draws it there with bicubic interpolation. calcDestinationRectangle sizes
 * the picture by the stretch mode, and calcPoint places it by the alignment. Resize returns the
 * bitmap for the caller to dispose, while Resize2 encodes it to bytes and disposes it; undecodable
 * data gives null from both.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Tornenix.Extensions;

namespace Tornenix.Drawing
{

    public class ImageResizer
    {


        public static System.Drawing.Image Resize(System.Drawing.Size size, byte[] image, AlignmentMode alignment = AlignmentMode.Default, StretchMode stretch = StretchMode.Default) {
            return new ImageResizer().DoResize(size, image, alignment, stretch);
        }

        public static byte[] Resize2(System.Drawing.Size size, byte[] image, System.Drawing.Imaging.ImageFormat imageFormat = null, AlignmentMode alignment = AlignmentMode.Default, StretchMode stretch = StretchMode.Default) {

            using (var img = new ImageResizer().DoResize(size, image, alignment, stretch)) {

                // A null from DoResize passes through as null instead of being encoded.
                return img != null ? img.ToArray(imageFormat) : null;

            }

        }


        /// Background color
        public System.Drawing.Color Background { get; set; } = System.Drawing.Color.White;
        /// <summary>
        /// Every destination bitmap gets this fixed resolution.
        /// </summary>
        public int Dpi => 96;


        // Scaled image is aligned to the target image
        public enum AlignmentMode {
            /// <summary>
            /// Default places the picture the same way as Center.
            /// </summary>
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


        public enum StretchMode {
            /// <summary>
            /// Default and Uniform both go through the same fitting branch in
            /// calcDestinationRectangle.
            /// </summary>
            Default,
            None,
            Fill,
            Uniform,
            UniformToFill

        }

        public System.Drawing.Image DoResize(System.Drawing.Size size, byte[] image, AlignmentMode alignment = AlignmentMode.Default, StretchMode stretch = StretchMode.Default) {


            // The new bitmap is returned to the caller, who owns it and must dispose it.
            Image createDestinationImage(Size dstSize) {
                var result = new System.Drawing.Bitmap(dstSize.Width, dstSize.Height, PixelFormat.Format32bppArgb);
                result.MakeTransparent( Background );
                result.SetResolution( Dpi,Dpi);
                return result;
            }


            try {

                var c = createDestinationImage(size);

                using (MemoryStream src = new MemoryStream(image))
                using (Image srcA = Image.FromStream(src))
                using (Graphics graph = Graphics.FromImage(c)) {
                    var destinationRectangle = calcDestinationRectangle(srcA.Size, size, alignment, stretch);
                    graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    // Clearing first makes every area the picture doesn't cover show Background.
                    graph.Clear(Background);
                    graph.DrawImage(srcA, destinationRectangle);
                }
                return c;
            }

            catch (ArgumentException ex) when (ex.Message == "Parameter is not valid.") {

                // Image.FromStream reports data it can't decode as an ArgumentException with this
                // message. Only that case gives null; other exceptions propagate.
                return null;

            }
        }


        /// <summary>
        /// Calculate destination rect
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        /// <param name="alignment"></param>
        /// <param name="stretch"></param>
        /// <returns></returns>
        static private Rectangle calcDestinationRectangle(Size source, Size target, AlignmentMode alignment, StretchMode stretch) {

            // None keeps the source size, and Fill takes the target size and may distort.
            // UniformToFill scales by the larger ratio so the target is covered and overflow is
            // clipped, while Default and Uniform scale by the smaller ratio so the whole picture
            // fits. For example, 400x200 into 100x100 gives 100x50 with Uniform (0.25) and 200x100
            // with UniformToFill (0.5).
            var d = new Size();

            switch (stretch) {

                case StretchMode.None:
                    d = source;
                    break;

                case StretchMode.Fill:
                    d = target;
                    break;

                case StretchMode.UniformToFill: {
                        var scaleW = (float)target.Width / source.Width;
                        var scaleH = (float)target.Height / source.Height;
                        var scale = scaleW > scaleH ? scaleW : scaleH;
                        d = new Size(
                            (int)(source.Width * scale),
                            (int)(source.Height * scale)
                        );
                    }
                    break;

                default: {
                        var scaleW = (float)target.Width / source.Width;
                        var scaleH = (float)target.Height / source.Height;
                        var scale = scaleW < scaleH ? scaleW : scaleH;
                        d = new Size(
                            (int)(source.Width * scale),
                            (int)(source.Height * scale)
                        );
                    }
                    break;

            }

            // The rectangle may start at negative coordinates or extend past the canvas, and
            // drawing clips it.
            return new Rectangle(calcPoint(target, d, alignment), d);

        }


        /// <summary>
        /// Offsets are the target minus the picture size, halved with integer division on centred
        /// axes. A picture larger than the target gets a negative offset, so 200 wide centred in
        /// 100 gives -50 and crops both sides equally.
        /// </summary>
        static private Point calcPoint(Size target, Size image, AlignmentMode alignment) {

            switch (alignment) {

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

                case AlignmentMode.Default:
                default:
                    return new Point((target.Width - image.Width) / 2, (target.Height - image.Height) / 2);

            }

        }


    }
}

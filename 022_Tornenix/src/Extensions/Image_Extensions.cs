/*
 * Encodes a System.Drawing image: ToStream saves it, as PNG unless another format is given, into a
 * stream from RecyclableStreamManager, and ToArray copies that stream's bytes, then disposes it.
 */
namespace Tornenix.Extensions
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;

    using Tornenix;

    public static class Image_Extensions
    {
        public static MemoryStream ToStream(this System.Drawing.Image image, ImageFormat imageFormat = null)
        {
            var stream = RecyclableStreamManager.Instance
                .GetStream(nameof(Image_Extensions) + ".ToStream");

            image.Save(stream, imageFormat ?? ImageFormat.Png);

            // The caller owns the returned stream and must dispose it, as ToArray does.
            return stream;
        }

        public static byte[] ToArray(this System.Drawing.Image image, ImageFormat imageFormat = null)
        {
            using (var stream = image.ToStream(imageFormat))
            {
                return stream.ToArray();
            }
        }
    }
}

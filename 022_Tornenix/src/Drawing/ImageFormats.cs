/*
 * Every format except Unknown carries one Mime and one Extension attribute, and Iff and Jpeg list
 * two extensions each.
 */
namespace Tornenix.Drawing
{
    /// <summary>
    /// Image formats that ImageInfo recognises, with their MIME type and file extensions.
    /// </summary>
    public enum ImageFormats
    {
        /// <summary>
        /// Unknown is value 0, so a default or unset ImageFormats value reads as Unknown, and it
        /// carries no attributes.
        /// </summary>
        Unknown,
        [Mime("image/bmp"), Extension("bmp")] Bmp,
        [Mime("image/gif"), Extension("gif")] Gif,
        [Mime("image/iff"), Extension("iff", "lbm")] Iff,
        [Mime("image/jpeg"), Extension("jpg", "jpeg")] Jpeg,
        [Mime("image/x-pcx"), Extension("pcx")] Pcx,
        [Mime("image/png"), Extension("png")] Png,
        [Mime("image/x-portable-bitmap"), Extension("pbm")] Pbm,
        [Mime("image/x-portable-graymap"), Extension("pgm")] Pgm,
        [Mime("image/x-portable-pixmap"), Extension("ppm")] Ppm,
        [Mime("image/vnd.adobe.photoshop"), Extension("psd")] Psd,
        [Mime("image/x-cmu-raster"), Extension("ras")] Ras
    }
}

/*
 * Reads the first bytes of an image stream to find its format, size, bit depth, resolution,
 * progressive flag and, for some formats, comments and frame count, without decoding any pixels.
 * The constructor stores the stream, calls analyze once and then drops the reference, so every
 * check method and helper works on that one shared stream while it is set. analyze consumes the
 * first two bytes and picks one check method from them. Each check reads on from there, so its
 * buffer offsets are two less than the file offsets. The read helpers and skip only move forward,
 * and skip needs a seekable stream.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data.Linq;


namespace Tornenix.Drawing
{

    /// <summary>
    /// Viewing image properties by reading image data stream.
    /// </summary>
    //
    // Only some bytes at the beginning of the file are read.
    //
    // Formats and corresponding data sources:
    // =======================================
    //
    // GIF (Graphics Interchange Format)
    // PNG (Portable Network Graphics)
    // JPEG
    // EXIF
    // BMP (Bitmap)
    // PCX (Personal Computer Exchange)
    // TGA (Truevision Targa)
    // IFF (Amiga Image File Format)
    // RAS (Sun Raster)
    // PNM (Portable Anymap) files: PBM (Portable Bitmap), PGM (Portable Greymap), PPM (Portable Pixelmap)
    // PSD (Adobe PhotoShop)
    //
    public class ImageInfo
    {

        //===============================
        #region Stream operations 
        //===============================

        readonly Stream stream;

        /// <summary>
        /// Gives 0..255, or -1 at the end of the stream.
        /// </summary>
        private int read() { return stream.ReadByte(); }

        /// <summary>
        /// May return fewer than a.Length bytes; every caller compares the count and treats a short
        /// read as failure.
        /// </summary>
        private int read(byte[] a) { return stream.Read(a, 0, a.Length); }
        private int read(byte[] a, int offset, int num) { return stream.Read(a, offset, num); }

        /// <summary>
        /// Compared against the bytes that follow the two signature bytes analyze has already
        /// consumed.
        /// </summary>
        private static readonly byte[] pngMagic = { 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
        /// <summary>
        /// The two accepted GIF version signatures; checkGif takes the stream as GIF if the four
        /// bytes after the first two match either one.
        /// </summary>
        private static readonly byte[] gifMagic87A = { 0x46, 0x38, 0x37, 0x61 };
        private static readonly byte[] gifMagic89A = { 0x46, 0x38, 0x39, 0x61 };

        private string readLine() { return readLine(new StringBuilder()); }
        /// <summary>
        /// Collects bytes up to a line feed (10) or the end of the stream, each byte taken as one
        /// char. The line feed is dropped but a carriage return stays, so callers trim. Returns
        /// null only when the stream is already at its end, so a last line without a line feed is
        /// still returned.
        /// </summary>
        private string readLine(StringBuilder sb)
        {
            bool eol;
            do
            {
                int b = read();
                if (b == -1 && sb.Length == 0)
                    return null;
                eol = b == -1 || b == 10;
                if (!eol)
                    sb.Append((char)b);
            }
            while (!eol);
            return sb.ToString();
        }

        /// <summary>
        /// Compares num bytes from the two offsets; the caller must make sure both arrays hold that
        /// many bytes from there, and num of zero gives true.
        /// </summary>
        private static bool equals(byte[] a1, int offs1, byte[] a2, int offs2, int num)
        {
            while (num-- > 0)
                if (a1[offs1++] != a2[offs2++])
                    return false;
            return true;
        }

        /// <summary>
        /// Example: bytes 00 00 02 80 give 640. A first byte of 0x80 or more sets the sign bit and
        /// gives a negative result, which some callers reject with their &gt; 0 checks.
        /// </summary>
        private static int getIntBigEndian(byte[] a, int offs)
        {
            return ((a[offs + 0] & 0xFF) << 24) |
                   ((a[offs + 1] & 0xFF) << 16) |
                   ((a[offs + 2] & 0xFF) << 8) |
                    (a[offs + 3] & 0xFF);
        }
        /// <summary>
        /// Example: bytes 80 02 give 0x0280 = 640; the result is always 0..65535.
        /// </summary>
        private static int getShortLittleEndian(byte[] a, int offs)
        {
            return (a[offs + 0] & 0xFF) |
                   ((a[offs + 1] & 0xFF) << 8);
        }
        private static int getShortBigEndian(byte[] a, int offs)
        {
            return ((a[offs + 0] & 0xFF) << 8) |
                    (a[offs + 1] & 0xFF);
        }
        private static int getIntLittleEndian(byte[] a, int offs)
        {
            return ((a[offs + 3] & 0xFF) << 24) |
                   ((a[offs + 2] & 0xFF) << 16) |
                   ((a[offs + 1] & 0xFF) << 8) |
                    (a[offs + 0] & 0xFF);
        }

        /// <summary>
        /// Moves relative to the current position without reading, so the stream must support
        /// seeking.
        /// </summary>
        private void skip(int num)
        {
            stream.Seek(num, SeekOrigin.Current);
        }

        #endregion Stream operations


        /// <summary>
        /// Image format
        /// </summary>
        public ImageFormats Format { get; private set; }

        /// <summary>
        /// Height of image inpixels.
        /// </summary>
        public int Height { get; private set; }

        /// <summary>
        /// Width of image in pixels.
        /// </summary>
        public int Width { get; private set; }

        /// <summary>
        /// How many bits a pixel contains
        /// </summary>
        public int BitsPerPixel { get; private set; }

        /// <summary>
        /// Number of images in steram (GIF, IFF, SPIFF?)
        /// </summary>
        public int NumberOfImages { get; private set; }

        /// <summary>
        /// Vertical resolution expressed in dpi
        /// </summary>
        public int DpiY { get; private set; }

        /// <summary>
        /// Horizontal resolution expressed in dpi
        /// </summary>
        public int DpiX { get; private set; }

        /// <summary>
        /// Specifies whether image uses interlacing/progressive pass
        /// </summary>
        public bool IsProgressive { get; private set; }

        /// <summary>
        /// Returns a list of comments stored in image stream
        /// </summary>
        public List<string> Comments { get; private set; }

        /// <summary>
        /// A progressive JPEG gets its own type. Every other value comes from the MimeAttribute on
        /// the matching ImageFormats member, and is empty when that member carries none.
        /// </summary>
        public string MimeType {
            get {
                if (Format.Equals(ImageFormats.Jpeg) && IsProgressive) return "image/pjpeg";
                return MimeAttribute.GetMime(Format, typeof(ImageFormats));
            }
        }

        /// <summary>
        /// Copies the Binary into an array and parses it the same way as FromByteArray.
        /// </summary>
        public static ImageInfo FromBinary( Binary data) { return ImageInfo.FromByteArray(data.ToArray()); }

        /// <summary>
        /// Comment collection and image counting are both on. The MemoryStream is disposed once the
        /// constructor returns, which does no harm because the instance drops its stream reference
        /// at the end of construction.
        /// </summary>
        public static ImageInfo FromByteArray( byte[] data) {
            using (MemoryStream m = new MemoryStream(data)) {
                return new ImageInfo(m, true, true);
            }
        }

        /// <summary>
        /// Initializes a new instance of this class
        /// </summary>
        /// <param name="stream">Input stream which points to the beginning of an image</param>
        public ImageInfo(Stream stream, bool collectComments = true, bool determineNumberOfImages = true) {
            // All results start at empty values, so anything a failed or partial parse did not set
            // stays 0, false, Unknown or an empty list.
            Format = ImageFormats.Unknown;
            Width = 0;
            Height = 0;
            BitsPerPixel = 0;
            NumberOfImages = 0;
            DpiX = 0;
            DpiY = 0;
            IsProgressive = false;
            Comments = new List<string>();
            this.stream = stream;
            // The bool from analyze is discarded; callers judge the result from Format and the
            // other properties, which hold whatever the check set before it returned.
            analyze(collectComments,determineNumberOfImages);
            // The caller's stream is not closed, only no longer referenced, and it stays
            // positioned wherever parsing stopped.
            this.stream = null;
        }

        private bool analyze(bool collectComments, bool determineNumberOfImages)
        {
            try
            {
                // Masking turns -1 at end of stream into 0xFF, so a stream that is too short fails
                // the signature tests below.
                int b0 = read() & 0xFF;
                int b1 = read() & 0xFF;
                // Only the first two bytes choose the format, and each check method then confirms
                // more of the header. PCX takes a first byte of 10 with a second byte below 6, and
                // PNM passes the digit after 'P' as 1..6.
                if (b0 == 'G' && b1 == 'I') return checkGif(collectComments, determineNumberOfImages);
                else if (b0 == 0x89 && b1 == 'P') return checkPng();
                else if (b0 == 0xFF && b1 == 0xD8) return checkJpeg(collectComments);
                else if (b0 == 'B' && b1 == 'M') return checkBmp();
                else if (b0 == 10 && b1 < 6) return checkPcx();
                else if (b0 == 'F' && b1 == 'O') return checkIff();
                else if (b0 == 0x59 && b1 == 0xA6) return checkRas();
                else if (b0 == 'P' && b1 >= '1' && b1 <= '6') return checkPnm(b1 - 0x30, collectComments);
                else if (b0 == '8' && b1 == 'B') return checkPsd();
                else return false;
            }
            catch (IOException)
            {
                // Only IOException is caught here; a format that fails its own checks returns
                // false instead of throwing.
                return false;
            }
        }

        private bool checkBmp()
        {
            // Holds file bytes 2..45, which is why each file offset below is written minus 2.
            byte[] a = new byte[44];
            if (read(a) != a.Length)
                return false;
            // Width and height are signed 32-bit fields; zero or negative values, including a
            // negative height, make the check fail.
            Width = getIntLittleEndian(a, 0x12 - 2);
            if (Width < 1)
                return false;
            Height = getIntLittleEndian(a, 0x16 - 2);
            if (Height < 1)
                return false;
            BitsPerPixel = getShortLittleEndian(a, 0x1C - 2);
            if (BitsPerPixel != 1 && BitsPerPixel != 4 && BitsPerPixel != 8 && BitsPerPixel != 16 && BitsPerPixel != 24 && BitsPerPixel != 32)
                return false;
            // The header stores resolution in pixels per metre, and multiplying by 0.0254 gives
            // dots per inch. For example, 3780 * 0.0254 = 96.01, truncated to 96. A result of zero
            // leaves the DPI at 0.
            int dpiX = (int)(getIntLittleEndian(a, 0x26 - 2) * 0.0254);
            if (dpiX > 0) DpiX = dpiX;
            int dpiY = (int)(getIntLittleEndian(a, 0x2A - 2) * 0.0254);
            if (dpiY > 0) DpiY = dpiY;
            // Format is set only after every test has passed, so a rejected BMP stays Unknown.
            Format = ImageFormats.Bmp;
            return true;
        }

        private bool checkGif(bool collectComments, bool determineNumberOfImages)
        {
            // Holds file bytes 2..12: the signature rest and version (0..3), the logical screen
            // width and height (4..7) and the packed flags byte (8).
            byte[] a = new byte[11];
            if (read(a) != 11)
                return false;
            if (!equals(a, 0, gifMagic89A, 0, 4) && !equals(a, 0, gifMagic87A, 0, 4)) return false;

            Format = ImageFormats.Gif;
            Width = getShortLittleEndian(a, 4);
            Height = getShortLittleEndian(a, 6);
            int flags = a[8] & 0xFF;
            // Shift binds tighter than &, so this takes bits 4..6 plus one; for example, flags
            // 0xF7 gives 7 + 1 = 8.
            BitsPerPixel = (flags >> 4 & 7) + 1;

            // Without frame counting, parsing stops after the screen descriptor and leaves
            // NumberOfImages at 0 and IsProgressive false.
            if (!determineNumberOfImages)
                return true;

            if ((flags & 0x80) != 0) // There is a global table
            {
                // The table has 2^(n+1) RGB entries, where n is the low three flag bits; for
                // example, n = 7 gives 256 * 3 = 768 bytes.
                int num = (1 << ((flags & 7) + 1)) * 3;
                skip(num);
            }

            NumberOfImages = 0;

            int b;
            // Walks the blocks that follow until the trailer. End of stream (-1) or any unknown
            // byte lands in default and fails the whole parse, after Format, size and part of the
            // count have already been set.
            while (true)
            {
                b = read();

                switch (b)
                {
                    case ',': // 0x2c - Image separator (and we have an image)

                        // Reads the rest of the image descriptor into the same buffer: left, top,
                        // width and height, then the packed flags at index 8.
                        if (read(a, 0, 9) != 9)
                            return false;

                        flags = a[8] & 0xFF;
                        // Each image descriptor overwrites this, so the last image read decides
                        // it.
                        IsProgressive = (flags & 0x40) != 0;

                        int numBits = (flags & 7) + 1;
                        // BitsPerPixel ends as the largest of the screen value and every local
                        // table size.
                        if (numBits > BitsPerPixel) BitsPerPixel = numBits;

                        if ((flags & 0x80) != 0) // Find another global table?
                            skip((1 << numBits) * 3);

                        // Skips the byte before the data sub-blocks. Each sub-block is then a
                        // length byte and that many bytes, until a zero length ends the image.
                        skip(1); // Start of image, skip it
                        int num;
                        do
                        {
                            num = read();
                            if (num == -1)
                                return false;
                            if (num > 0) skip(num);
                        } while (num > 0);

                        ++NumberOfImages;
                        break;

                    case '!': // 0x21 - Extension block. Read extension code type
                        // Extension 0xfe has its sub-block bytes collected as one comment, each
                        // byte taken as one char; other extensions are skipped block by block.
                        int id = read();
                        StringBuilder comment = new StringBuilder();
                        do
                        {
                            num = read();
                            if (num == -1)
                                return false;
                            if (num > 0)
                            {
                                if (collectComments && id == 0xfe)
                                {
                                    for (int j = 0; j < num; j++)
                                    {
                                        int c = read();
                                        if (c == -1)
                                            return false;
                                        comment.Append((char)c);
                                    }
                                }
                                else
                                {
                                    skip(num);
                                }
                            }
                        } while (num > 0);
                        if (collectComments && id == 0xfe)
                            Comments.Add(comment.ToString());
                        break;

                    case ';': // 0x3b - Trailer
                        break;

                    default:
                        return false;
                } // end of switch(b)...

                // The trailer is the only way out of the loop with success; the break inside the
                // switch only leaves the switch.
                if (b == ';')
                    break;
            }
            return true;
        }


        private bool checkIff()
        {
            // File bytes 2..11: the last two bytes of the group tag, a 4-byte length that is not
            // used, and the form type at 6..9.
            byte[] a = new byte[10];
            if (read(a) != a.Length)
                return false;

            byte[] RM = { (byte)'R', (byte)'M' };
            if (!equals(a, 0, RM, 0, 2))
                return false;

            int type = getIntBigEndian(a, 6);
            if (type != 0x494C424D && // 'ILBM'
                type != 0x50424D20) // 'PBM '
                return false;
            // Until we reach the image data
            while (true)
            {
                // Each chunk header is a 4-byte tag and a 4-byte big-endian length, and odd
                // lengths are padded to even (5 becomes 6) so skip lands on the next header.
                // Without a BMHD chunk, the loop ends only when a header can't be read.
                if (read(a, 0, 8) != 8)
                    return false;

                int code = getIntBigEndian(a, 0);
                int num = getIntBigEndian(a, 4);
                if ((num & 1) == 1)
                    ++num;

                if (code == 0x424d4844) // 'BMHD'
                {
                    // Reads width (0..1), height (2..3) and header byte 8, which is used as bits
                    // per pixel. The result requires positive sizes and 1..32 bits.
                    if (read(a, 0, 9) != 9)
                        return false;
                    Format = ImageFormats.Iff;
                    Width = getShortBigEndian(a, 0);
                    Height = getShortBigEndian(a, 2);
                    BitsPerPixel = a[8] & 0xFF;
                    return Width > 0 && Height > 0 && BitsPerPixel > 0 && BitsPerPixel < 33;
                }
                skip(num);
            }
        }

        private bool checkJpeg(bool collectComments)
        {
            // The start marker was consumed by analyze, so the loop begins at the first segment.
            // Each pass reads a 2-byte marker and the 2-byte segment length, which counts itself,
            // hence the num - 2 skips.
            byte[] a = new byte[12];
            while (true)
            {
                if (read(a, 0, 4) != 4)
                    return false;
                int num = getShortBigEndian(a, 0x02);
                int id = getShortBigEndian(a, 0x00);
                // A marker whose first byte is not 0xFF ends the parse with failure.
                if ((id & 0xff00) != 0xff00)
                    return false;

                switch (id)
                {
                    case 0xffe0: // markers                        
                        // A segment shorter than 14 can't hold its length field plus the 12 bytes
                        // read below, so it is skipped whole.
                        if (num < 14)
                            skip(num - 2);
                        else
                        {
                            if (read(a, 0, 12) != 12)
                                return false;
                            // After the 5-byte identifier come two version bytes, the density unit
                            // at 7 and the X and Y densities at 8..11. Unit 1 is dots per inch;
                            // unit 2 is dots per centimetre, converted with 2.54 (for example, 118
                            // gives 299). Any other unit leaves the DPI at 0.
                            if (equals(new byte[] { (byte)'J', (byte)'F', (byte)'I', (byte)'F', 0 }, 0, a, 0, 5))
                            {
                                if (a[7] == 1)
                                {
                                    DpiX = getShortBigEndian(a, 8);
                                    DpiY = getShortBigEndian(a, 10);
                                }
                                else if (a[7] == 2)
                                {
                                    DpiX = (int)(getShortBigEndian(a, 8) * 2.54f);
                                    DpiY = (int)(getShortBigEndian(a, 10) * 2.54f);
                                }
                            }
                            // 14 is the 2 length bytes plus the 12 bytes already read.
                            skip(num - 14);
                        }
                        break;
                    case 0xfffe: // Comment     
                        // Segment bytes become chars one to one and the text is trimmed; a length
                        // of 2 means no text.
                        if (collectComments && num > 2)
                        {
                            num -= 2;

                            byte[] buf = new byte[num];
                            if (read(buf, 0, num) != num)
                                return false;
                            StringBuilder comment = new StringBuilder();
                            for (int i = 0; i < buf.Length; i++) comment.Append((char)buf[i]);
                            Comments.Add(comment.ToString().Trim());
                        }
                        else
                            skip(num - 2);
                        break;
                    default:

                        // These are start-of-frame markers, leaving out 0xffc4 and 0xffc8. The
                        // frame header gives precision, height, width and component count, and
                        // parsing stops here with success; any other marker is skipped.
                        if (id >= 0xffc0 && id <= 0xffcf && id != 0xffc4 && id != 0xffc8)
                        {
                            if (read(a, 0, 6) != 6)
                                return false;
                            Format = ImageFormats.Jpeg;
                            // Precision times components; for example, 8 * 3 = 24 for a
                            // three-component image.
                            BitsPerPixel = (a[0] & 0xFF) * (a[5] & 0xFF);
                            // These four frame types are the progressive ones, which MimeType
                            // reports as image/pjpeg.
                            IsProgressive = (id == 0xffc2 || id == 0xffc6 || id == 0xffca || id == 0xffce);
                            Width = getShortBigEndian(a, 3);
                            Height = getShortBigEndian(a, 1);
                            return true;
                        }
                        else
                            skip(num - 2);
                        break;
                }
            }
        }


        private bool checkPcx()
        {
            // File bytes 2..65: a[0] is the encoding, a[1] the bits, a[2..9] the inclusive window
            // bounds, a[10..13] the resolution and a[63] the listLen byte.
            byte[] a = new byte[64];
            if (read(a) != a.Length)
                return false;
            if (a[0] != 1) // Encoding, must be 1 (RLE)
            {
                return false;
            }
            int xMin = getShortLittleEndian(a, 2);
            int yMin = getShortLittleEndian(a, 4);
            int xMax = getShortLittleEndian(a, 6);
            int yMax = getShortLittleEndian(a, 8);
            if (xMin < 0 || xMax < xMin || yMin < 0 || yMax < yMin) return false;

            // Window bounds are inclusive, so 0..639 gives 640.
            Width = xMax - xMin + 1;
            Height = yMax - yMin + 1;

            byte bits = a[1];
            byte listLen = a[63];

            // Only listLen 1 with 1, 2, 4 or 8 bits, or listLen 3 with 8 bits (reported as 24), is
            // accepted.
            if (listLen == 1 && (bits == 1 || bits == 2 || bits == 4 || bits == 8))
                BitsPerPixel = bits; // Greyscale, EGA, VGA
            else if (listLen == 3 && bits == 8)
                BitsPerPixel = 24; // Color VGA (256 colors selectable from 262144)
            else
                return false; // Unsupported PCX

            // Already stored as dots per inch, so these values are taken as they are.
            DpiX = getShortLittleEndian(a, 10);
            DpiY = getShortLittleEndian(a, 12);
            Format = ImageFormats.Pcx;
            return true;
        }

        private bool checkPng()
        {
            // File bytes 2..28: the signature rest (0..5), the first chunk's length and type
            // (6..13), then the header chunk's width, height, bit depth, colour type and, at 26,
            // interlace method.
            byte[] a = new byte[27];
            if (read(a) != 27)
                return false;
            if (!equals(a, 0, pngMagic, 0, 6))
                return false;
            Format = ImageFormats.Png;
            Width = getIntBigEndian(a, 14);
            Height = getIntBigEndian(a, 18);
            BitsPerPixel = a[22] & 0xFF;
            int colorType = a[23] & 0xFF;
            // Bit depth is per sample, so colour types 2 and 6 are multiplied by three (depth 8
            // gives 24); other colour types keep the bare depth.
            if (colorType == 2 || colorType == 6) // RGB or Alpha RGB
                BitsPerPixel *= 3;
            // Interlace method of the IHDR chunk
            IsProgressive = (a[26] & 0xFF) != 0;
            return true;
        }

        private bool checkPnm(int id, bool collectComments)
        {
            if (id < 1 || id > 6)
                return false;

            string line;
            bool wasSize = false;

            // id is the digit after 'P'; (id - 1) % 3 maps 1 and 4 to Pbm, 2 and 5 to Pgm, and 3
            // and 6 to Ppm.
            ImageFormats[] formats = { ImageFormats.Pbm, ImageFormats.Pgm, ImageFormats.Ppm };
            Format = formats[((id - 1) % 3)];

            // The first line read is whatever follows the magic digit on its line. Blank lines are
            // skipped and lines starting with '#' are comments. The first other line gives the
            // size, and the next one, except for Pbm, gives the maximum sample value.
            while ((line = readLine()) != null)
            {
                line = line.Trim();
                if (!string.IsNullOrEmpty(line))
                {
                    if (line[0] == '#')
                    {
                        if (collectComments && line.Length > 1)
                            Comments.Add(line.Substring(1));
                    }
                    else
                    {
                        if (!wasSize)
                        {
                            // Width is the text up to the first space and height the text after
                            // the last space, so '640 480' gives 640 and 480. Convert.ToInt32
                            // accepts the surrounding whitespace, and any parse error fails the
                            // check.
                            int pos = line.IndexOf(' ');
                            if (pos == -1) return false;
                            string w = line.Substring(0, pos + 1);
                            pos = line.LastIndexOf(' ');
                            if (pos == -1) return false;
                            string h = line.Substring(pos + 1);
                            try
                            {
                                Width = Convert.ToInt32(w);
                                Height = Convert.ToInt32(h);
                            }
                            catch (Exception) { return false; }
                            if (Width < 1 || Height < 1) return false;
                            // A bitmap has no maximum-value line, so parsing is done once the size
                            // is known.
                            if (Format == ImageFormats.Pbm)
                            {
                                BitsPerPixel = 1;
                                return true;
                            }
                            wasSize = true;
                        }
                        else
                        {
                            int maxColor;
                            try
                            {
                                maxColor = Convert.ToInt32(line);
                            }
                            catch (Exception) { return false; }

                            if (maxColor < 0) return false;
                            // Picks the smallest bit count whose range holds maxColor: 255 < 2^8
                            // gives 8, 256 gives 9, and 0 or 1 gives 1. Ppm triples it, so 255
                            // gives 24. A value of 2^25 or more finds no count and fails.
                            for (int i = 0; i < 25; i++)
                            {
                                if (maxColor < ((1u << (i + 1))))
                                {
                                    BitsPerPixel = i + 1;
                                    if (Format == ImageFormats.Ppm)
                                        BitsPerPixel *= 3;
                                    return true;
                                }
                            }
                            return false;
                        }
                    }
                }
            }
            // Reaching the end of the stream before the size, or before the maximum value for Pgm
            // and Ppm, fails.
            return false;
        }

        private bool checkPsd()
        {
            // File bytes 2..25: the signature rest (0..1), version and reserved bytes, channel
            // count at 10..11, height at 12..15, width at 16..19 and depth per channel at 20..21.
            byte[] a = new byte[24];
            if (read(a) != a.Length)
                return false;
            byte[] PS = { (byte)'P', (byte)'S' };
            if (!equals(a, 0, PS, 0, 2))
                return false;

            Format = ImageFormats.Psd;
            Width = getIntBigEndian(a, 16);
            Height = getIntBigEndian(a, 12);
            // Channels times depth, so 3 * 8 = 24; results above 64 fail.
            BitsPerPixel = getShortBigEndian(a, 10) * getShortBigEndian(a, 20);

            return Width > 0 && Height > 0 && BitsPerPixel > 0 && BitsPerPixel <= 64;
        }

        private bool checkRas()
        {
            // File bytes 2..15: the rest of the magic number at 0..1, then width, height and depth
            // as big-endian 32-bit values.
            byte[] a = new byte[14];
            if (read(a) != a.Length)
                return false;
            if (!equals(a, 0, new byte[] { 0x6A, 0x95 }, 0, 2))
                return false;
            Format = ImageFormats.Ras;
            Width = getIntBigEndian(a, 2);
            Height = getIntBigEndian(a, 6);
            BitsPerPixel = getIntBigEndian(a, 10);
            // Depth is accepted only in the range 1..24.
            return Width > 0 && Height > 0 && BitsPerPixel > 0 && BitsPerPixel <= 24;
        }
    }// end of class ImageInfo
}

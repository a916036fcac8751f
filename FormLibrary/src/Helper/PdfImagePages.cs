/*
 * Converts between a form Document and a PDF whose pages are each one full-page JPEG. Write
 * renders every page to a bitmap, encodes it as JPEG and emits a catalog, a page tree and three
 * objects per page through PdfWriter. PdfWriter records each object's byte offset so that Trailer,
 * called last after Header and all objects, can build the cross-reference table. Read loads the
 * whole input and scans it as text for object headers, collecting page MediaBoxes and DCTDecode
 * image streams in file order. It then pairs the two lists by index into new Page objects that
 * carry each image as their background.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace FormLibrary.Helper
{
    /// <summary>
    /// PDF pages as images. Writing renders every page to a JPEG and places it full-page, which
    /// keeps the output identical to what the canvas shows. Reading takes PDFs whose pages are
    /// JPEG images (scanned or faxed forms, and the files written here).
    /// Page units are 1/100 inch; PDF units are 1/72 inch.
    /// </summary>
    internal static class PdfImagePages
    {
        private const float PageUnitsPerInch = 100f;
        private const float PdfUnitsPerInch = 72f;
        /// <summary>Rendering scale of page units into image pixels (2 = 200 dpi).</summary>
        private const float RenderScale = 2f;
        /// <summary>
        /// Value of the GDI+ JPEG Quality encoder parameter, on its 0 to 100 scale.
        /// </summary>
        private const long JpegQuality = 85L;

        public static void Write(Document doc, Stream output)
        {
            PdfWriter w = new PdfWriter(output);
            int pageCount = doc.Pages.Count;
            // Object numbers: 1 catalog, 2 page tree, then three per page (page, content, image).
            w.Header();
            w.BeginObject(1);
            w.Write("<< /Type /Catalog /Pages 2 0 R >>");
            w.EndObject();
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pageCount; i++)
            {
                // Page i is object 3 + 3i, so two pages give "3 0 R 6 0 R ". The trailing space is
                // trimmed below.
                kids.Append(3 + i * 3).Append(" 0 R ");
            }
            w.BeginObject(2);
            w.Write("<< /Type /Pages /Kids [" + kids.ToString().TrimEnd() + "] /Count " + pageCount + " >>");
            w.EndObject();

            for (int i = 0; i < pageCount; i++)
            {
                Page page = doc.Pages[i];
                // These numbers must match the Kids list. For i = 1 they are 6, 7 and 8.
                int pageObj = 3 + i * 3, contentObj = pageObj + 1, imageObj = pageObj + 2;
                // Page units to points: a letter page of 850 by 1100 units becomes 612 by 792.
                float widthPt = page.Bounds.Width * PdfUnitsPerInch / PageUnitsPerInch;
                float heightPt = page.Bounds.Height * PdfUnitsPerInch / PageUnitsPerInch;
                byte[] jpeg;
                int pixelWidth, pixelHeight;
                // At scale 2 a letter page renders to 1700 by 2200 pixels. Only the JPEG bytes and
                // the pixel size outlive the bitmap.
                using (Bitmap bmp = page.RenderToImage(RenderScale, PageState.Final))
                {
                    pixelWidth = bmp.Width;
                    pixelHeight = bmp.Height;
                    jpeg = ToJpeg(bmp);
                }
                w.BeginObject(pageObj);
                w.Write("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Num(widthPt) + " " + Num(heightPt) + "] "
                    + "/Resources << /XObject << /Im0 " + imageObj + " 0 R >> >> /Contents " + contentObj + " 0 R >>");
                w.EndObject();
                // Saves the graphics state, scales the unit image square to the full MediaBox,
                // paints Im0 and restores the state. /Length below is this byte count.
                byte[] content = Encoding.ASCII.GetBytes("q " + Num(widthPt) + " 0 0 " + Num(heightPt) + " 0 0 cm /Im0 Do Q\n");
                w.BeginObject(contentObj);
                w.Stream("<< /Length " + content.Length + " >>", content);
                w.EndObject();
                w.BeginObject(imageObj);
                // With /DCTDecode the JPEG bytes are embedded unchanged. Width and Height are in
                // pixels, not points.
                w.Stream("<< /Type /XObject /Subtype /Image /Width " + pixelWidth + " /Height " + pixelHeight
                    + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>", jpeg);
                w.EndObject();
            }
            // Object 1 is the catalog, so the trailer's /Root points there.
            w.Trailer(1);
        }

        /// <summary>
        /// Invariant culture keeps the decimal point a dot in every locale. At most two decimals
        /// are written: 612 gives "612" and 612.345 gives "612.35".
        /// </summary>
        private static string Num(float value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Looks up the JPEG encoder only to pass the quality setting. If none is found, the
        /// default JPEG save is used without it.
        /// </summary>
        private static byte[] ToJpeg(Bitmap bmp)
        {
            ImageCodecInfo codec = null;
            foreach (ImageCodecInfo c in ImageCodecInfo.GetImageEncoders())
            {
                if (c.FormatID == ImageFormat.Jpeg.Guid)
                {
                    codec = c;
                    break;
                }
            }
            using (MemoryStream ms = new MemoryStream())
            {
                if (codec != null)
                {
                    using (EncoderParameters parameters = new EncoderParameters(1))
                    {
                        parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, JpegQuality);
                        bmp.Save(ms, codec, parameters);
                    }
                }
                else
                {
                    bmp.Save(ms, ImageFormat.Jpeg);
                }
                return ms.ToArray();
            }
        }

        /// <summary>Sequential PDF writer keeping the byte offsets for the cross-reference table.</summary>
        private sealed class PdfWriter
        {
            private readonly Stream _Out;
            /// <summary>
            /// Bytes written through this writer since construction. Every offset is measured from
            /// there.
            /// </summary>
            private long _Written;
            /// <summary>
            /// Keyed by object number, so Trailer can walk the numbers in order.
            /// </summary>
            private readonly SortedDictionary<int, long> _Offsets = new SortedDictionary<int, long>();

            public PdfWriter(Stream output)
            {
                _Out = output;
            }

            public void Write(string text)
            {
                Raw(Encoding.ASCII.GetBytes(text));
            }

            private void Raw(byte[] data)
            {
                _Out.Write(data, 0, data.Length);
                _Written += data.Length;
            }

            public void Header()
            {
                Write("%PDF-1.4\n");
                // A comment line of bytes above 127, the usual marker that the file holds binary
                // data.
                Raw(new byte[] { (byte)'%', 0xE2, 0xE3, 0xCF, 0xD3, (byte)'\n' });
            }

            public void BeginObject(int number)
            {
                // The offset is taken before the "N 0 obj" line because xref entries must point at
                // the object header.
                _Offsets[number] = _Written;
                Write(number + " 0 obj\n");
            }

            public void EndObject()
            {
                Write("\nendobj\n");
            }

            public void Stream(string dictionary, byte[] data)
            {
                Write(dictionary + "\nstream\n");
                Raw(data);
                Write("\nendstream");
            }

            public void Trailer(int rootObject)
            {
                // Position of the "xref" keyword, repeated after startxref at the end.
                long xref = _Written;
                // One more than the object count, because entry 0 is the head of the free list.
                // Entries 1 through size-1 assume object numbers 1 to n.
                int size = _Offsets.Count + 1;
                StringBuilder sb = new StringBuilder();
                sb.Append("xref\n0 ").Append(size).Append('\n');
                sb.Append("0000000000 65535 f \n");
                for (int i = 1; i < size; i++)
                {
                    long offset;
                    // An object number that was never begun keeps the default offset 0.
                    _Offsets.TryGetValue(i, out offset);
                    // Each entry is exactly 20 bytes: a ten-digit offset, a space, a five-digit
                    // generation, a space, "n", a space and a newline.
                    sb.Append(offset.ToString("0000000000", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
                }
                sb.Append("trailer\n<< /Size ").Append(size).Append(" /Root ").Append(rootObject).Append(" 0 R >>\n");
                sb.Append("startxref\n").Append(xref).Append("\n%%EOF\n");
                Write(sb.ToString());
                _Out.Flush();
            }
        }

        /// <summary>
        /// Matches object headers such as "12 0 obj". The body of each runs until the next
        /// "endobj".
        /// </summary>
        private static readonly Regex ObjectPattern = new Regex(@"(\d+)\s+(\d+)\s+obj\b", RegexOptions.Compiled);
        private static readonly Regex MediaBoxPattern = new Regex(@"/MediaBox\s*\[\s*([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s*\]", RegexOptions.Compiled);
        /// <summary>
        /// Group 2 catches an indirect "/Length 9 0 R". There the number is an object number, not a
        /// byte count.
        /// </summary>
        private static readonly Regex LengthPattern = new Regex(@"/Length\s+(\d+)(\s+\d+\s+R)?", RegexOptions.Compiled);

        /// <summary>
        /// Returns one page per JPEG page image, in file order. Page sizes come from the page
        /// MediaBoxes when there is one page object per image, else from the image aspect ratio at
        /// letter width.
        /// </summary>
        public static List<Page> Read(Stream input)
        {
            byte[] data;
            using (MemoryStream ms = new MemoryStream())
            {
                // The whole file is held in memory. Byte offsets into data and char offsets into
                // text coincide.
                input.CopyTo(ms);
                data = ms.ToArray();
            }
            // Latin-1 keeps one char per byte, so string indexes are byte offsets.
            string text = Encoding.GetEncoding(28591).GetString(data);
            // Only the leading "%PDF" is checked. Anything else is judged by what the object scan
            // finds.
            if (!text.StartsWith("%PDF", StringComparison.Ordinal))
            {
                throw new InvalidDataException("The data is not a PDF file.");
            }

            List<RectangleF> mediaBoxes = new List<RectangleF>();
            List<Bitmap> images = new List<Bitmap>();
            MatchCollection objects = ObjectPattern.Matches(text);
            for (int i = 0; i < objects.Count; i++)
            {
                int start = objects[i].Index + objects[i].Length;
                // Without "endobj", the body ends at the next object header or at the end of the
                // file.
                int end = text.IndexOf("endobj", start, StringComparison.Ordinal);
                if (end < 0)
                {
                    end = i + 1 < objects.Count ? objects[i + 1].Index : text.Length;
                }
                int streamAt = text.IndexOf("stream", start, end - start, StringComparison.Ordinal);
                // For a stream object only the text before "stream" is searched. Other objects are
                // searched whole.
                string dictionary = streamAt >= 0 ? text.Substring(start, streamAt - start) : text.Substring(start, end - start);

                // Matches "/Type /Page" but not the "/Type /Pages" tree node.
                if (Regex.IsMatch(dictionary, @"/Type\s*/Page\b(?!s)"))
                {
                    Match box = MediaBoxPattern.Match(dictionary);
                    if (box.Success)
                    {
                        float x0 = ParseFloat(box.Groups[1].Value), y0 = ParseFloat(box.Groups[2].Value);
                        float x1 = ParseFloat(box.Groups[3].Value), y1 = ParseFloat(box.Groups[4].Value);
                        // Only the extent is kept. [0 0 612 792] gives 612 by 792, and the origin
                        // is dropped.
                        mediaBoxes.Add(new RectangleF(0, 0, Math.Abs(x1 - x0), Math.Abs(y1 - y0)));
                    }
                }
                // Only JPEG image streams are taken. Images with other filters are ignored.
                if (streamAt >= 0 && Regex.IsMatch(dictionary, @"/Subtype\s*/Image") && dictionary.Contains("/DCTDecode"))
                {
                    int dataStart = streamAt + "stream".Length;
                    // Skips the line end after the "stream" keyword, either CRLF or LF alone.
                    if (dataStart < text.Length && text[dataStart] == '\r') dataStart++;
                    if (dataStart < text.Length && text[dataStart] == '\n') dataStart++;
                    int length = -1;
                    Match len = LengthPattern.Match(dictionary);
                    if (len.Success && !len.Groups[2].Success)
                    {
                        length = int.Parse(len.Groups[1].Value, CultureInfo.InvariantCulture);
                    }
                    // Falls back to scanning for "endstream" when the length is indirect, missing
                    // or runs past the data. That span includes any line end before the keyword.
                    if (length < 0 || dataStart + length > data.Length)
                    {
                        int endStream = text.IndexOf("endstream", dataStart, StringComparison.Ordinal);
                        // A stream with no "endstream" is skipped and yields no page.
                        if (endStream < 0) continue;
                        length = endStream - dataStart;
                    }
                    byte[] jpeg = new byte[length];
                    Buffer.BlockCopy(data, dataStart, jpeg, 0, length);
                    using (MemoryStream ims = new MemoryStream(jpeg))
                    using (Image img = Image.FromStream(ims))
                    {
                        // Copying into a new Bitmap lets the memory stream be disposed. An image
                        // loaded from a stream needs that stream to stay open.
                        images.Add(new Bitmap(img));
                    }
                }
            }

            if (images.Count == 0)
            {
                // Reached for PDFs with only text or vector pages, or with images in other
                // formats.
                throw new NotSupportedException("Only PDF files whose pages are JPEG images (scanned or faxed forms) can be imported.");
            }

            List<Page> pages = new List<Page>();
            // MediaBoxes are used only when their count equals the image count. A page that
            // inherits its box from the page tree is not counted, so the aspect-ratio fallback
            // applies.
            bool useBoxes = mediaBoxes.Count == images.Count;
            for (int i = 0; i < images.Count; i++)
            {
                Bitmap image = images[i];
                Rectangle bounds;
                if (useBoxes)
                {
                    RectangleF box = mediaBoxes[i];
                    // Points back to page units: 612 by 792 becomes 850 by 1100.
                    bounds = new Rectangle(0, 0,
                        (int)Math.Round(box.Width * PageUnitsPerInch / PdfUnitsPerInch),
                        (int)Math.Round(box.Height * PageUnitsPerInch / PdfUnitsPerInch));
                }
                else
                {
                    int width = Page.DefaultBounds.Width;
                    // The width is fixed at the default 850. A 1700 by 2200 image gives a height
                    // of 850 * 2200 / 1700 = 1100.
                    bounds = new Rectangle(0, 0, width, (int)Math.Round((double)width * image.Height / image.Width));
                }
                Page page = new Page(bounds);
                // The page is new and has no ItemsChanged handlers yet, so the change notice this
                // raises goes nowhere.
                page.BackgroundImage = image;
                pages.Add(page);
            }
            return pages;
        }

        private static float ParseFloat(string value)
        {
            // Invariant culture, because PDF numbers always use a dot as the decimal separator.
            return float.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}

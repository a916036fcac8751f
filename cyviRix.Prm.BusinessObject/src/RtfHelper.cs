/*
 * Turns ink strokes stored in an RTF document into a Windows metafile picture and adds that
 * picture to the same RTF. RecreateMetaFile8 loads the RTF into a RichTextBox and gets the strokes
 * through GetInkFromRtf. It draws them onto a bitmap sized from the signature, then builds a
 * picture group from GetImagePrefix (the size control words) and GetRtfImage (the metafile bytes
 * as hex). The group is inserted at the end of the box's content, and the box's resulting RTF is
 * returned. Input that is empty, cannot be parsed, already holds a "wmetafile8" picture, or yields
 * no ink comes back unchanged.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Microsoft.Ink;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class RtfHelper {
        /// <summary>
        /// Mapping-mode value passed to GdipEmfToWmfBits in both of its calls in GetRtfImage.
        /// </summary>
        public const int MM_ANISOTROPIC = 8;
        /// <summary>
        /// Hundredths of a millimetre per inch; GetImagePrefix uses it for \picw and \pich.
        /// </summary>
        public const int HMM_PER_INCH = 2540;
        /// <summary>
        /// Twips per inch; used for \picwgoal/\pichgoal and to turn the signature size, which is in
        /// twips, into pixels.
        /// </summary>
        public const int TWIPS_PER_INCH = 1440;
        /// <summary>
        /// Opens the RTF group without closing it; RecreateMetaFile8 appends the closing brace
        /// after any picture data.
        /// </summary>
        public const string RTF_HEADER = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033";
        public const string RTF_DOCUMENT_PRE = "\\viewkind4\\uc1\\pard\\cf1\\f0\\fs20";
        public const string RTF_DOCUMENT_POST = "\\cf0\\fs17}";
        public static string RTF_EMPTY_DOCUMENT = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033}";
        public const string RTF_IMAGE_POST = "}";

        /// <summary>
        /// Flag values for GdipEmfToWmfBits; GetRtfImage passes Default.
        /// </summary>
        public enum EmfToWmfBitsFlags {
            EmfToWmfBitsFlagsDefault = 0x00000000,
            EmfToWmfBitsFlagsEmbedEmf = 0x00000001,
            EmfToWmfBitsFlagsIncludePlaceable = 0x00000002,
            EmfToWmfBitsFlagsNoXORClip = 0x00000004
        };

        /// <summary>
        /// GDI+ export that converts an enhanced metafile handle to WMF bytes; called with a null
        /// buffer it returns the size needed, and with a buffer it fills it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdiplus.dll")] public static extern uint GdipEmfToWmfBits(System.IntPtr _hEmf, uint _bufferSize, byte[] _buffer, int _mappingMode, EmfToWmfBitsFlags _flags);
        /// <summary>
        /// Builds the opening of a \pict group, with the picture size in hundredths of a millimetre
        /// and the display size in twips. Example: 200 px at 96 DPI is 2.0833 in, giving \picw5292
        /// and \picwgoal3000. The group is left open for the hex data that follows.
        /// </summary>
        public static string GetImagePrefix(Image _image, float XDPI, float YDPI) {
            StringBuilder rtf = new StringBuilder();
            int widthMM = (int)Math.Round((_image.Width / XDPI) * HMM_PER_INCH);
            int heightMM = (int)Math.Round((_image.Height / YDPI) * HMM_PER_INCH);
            int widthTwips = (int)Math.Round((_image.Width / XDPI) * TWIPS_PER_INCH);
            int heightTwips = (int)Math.Round((_image.Height / YDPI) * TWIPS_PER_INCH);
            rtf.Append(@"{\pict\wmetafile8");
            rtf.Append(@"\picw");
            rtf.Append(widthMM);
            rtf.Append(@"\pich");
            rtf.Append(heightMM);
            rtf.Append(@"\picwgoal");
            rtf.Append(widthTwips);
            rtf.Append(@"\pichgoal");
            rtf.Append(heightTwips);

            // The space ends the last control word, so the hex digits appended next are not read
            // as part of its number.
            rtf.Append(" ");
            return rtf.ToString();
        }

        /// <summary>
        /// Records the image into an enhanced metafile, converts it to WMF bytes and returns them
        /// as one run of uppercase hex digits, with no RTF wrapping around it.
        /// </summary>
        public static string GetRtfImage(Image _image, Control ctrl) {
            StringBuilder rtf = null;
            MemoryStream stream = null;
            Graphics targetGraphics = null;
            Metafile wm = null;
            try {
                rtf = new StringBuilder();
                stream = new MemoryStream();
                // The control's device context serves only as the reference for the new metafile
                // and is released right after the metafile is created.
                using (targetGraphics = ctrl.CreateGraphics()) {
                    IntPtr desktop = targetGraphics.GetHdc();
                    wm = new Metafile(stream, desktop);
                    targetGraphics.ReleaseHdc(desktop);
                }
                // Drawing through a Graphics made from the metafile records the image; disposing
                // it ends the recording before the handle is taken below.
                using (targetGraphics = Graphics.FromImage(wm)) {
					targetGraphics.DrawImage(_image, new Rectangle(0, 0, _image.Width, _image.Height));
                }
                IntPtr _hEmf = wm.GetHenhmetafile();

                // The first call only asks for the size; the second fills a buffer of exactly that
                // size.
                uint bufferSize = GdipEmfToWmfBits(_hEmf, 0, null, MM_ANISOTROPIC, EmfToWmfBitsFlags.EmfToWmfBitsFlagsDefault);
                byte[] buffer = new byte[bufferSize];
                uint convertedSize = GdipEmfToWmfBits(_hEmf, bufferSize, buffer, MM_ANISOTROPIC, EmfToWmfBitsFlags.EmfToWmfBitsFlagsDefault);
                // BitConverter gives "01-09-FF" for bytes 1, 9, 255; removing the dashes leaves
                // "0109FF", the hex form RTF expects for picture data.
                rtf.Append(BitConverter.ToString(buffer).Replace("-", ""));
                return rtf.ToString();
            }
            finally {
                // The finally block runs on both the success path and the exception path, so the
                // metafile and stream are released either way.
                if (targetGraphics != null)
                    targetGraphics.Dispose();

                if (wm != null)
                    wm.Dispose();

                if (stream != null)
                    stream.Close();
            }
        }

        /// <summary>
        /// Adds a rendered picture of the stored ink to the RTF and returns the box's full RTF. The
        /// XDPI and YDPI values set both the bitmap's pixel size and the size control words.
        /// </summary>
        public static string RecreateMetaFile8(string rtfValue, float XDPI, float YDPI, ObjectContext objectContext) {
            if (string.IsNullOrEmpty(rtfValue))
                return rtfValue;
            using (RichTextBox rtfBox = new RichTextBox()) {
                try {
                    // Setting Rtf throws on text the control cannot parse; such input is returned
                    // as given.
                    rtfBox.Rtf = rtfValue;
                }
                catch {
                    return rtfValue;
                }

                StringBuilder sb = new StringBuilder();
                byte[] stroke=null;
                Guid tabletID = Guid.Empty;
                Size sigSize = new Size();
                string caption = null;

                // Any occurrence of "wmetafile8" counts as an existing picture, so calling this
                // again on its own output adds no second picture.
                if (rtfValue.Contains("wmetafile8")) {
                    return rtfValue;
                }
                else if (!cyviRix.Framework.RTF.RTF.GetInkFromRtf(rtfValue, ref stroke, ref tabletID, ref sigSize, ref caption)) {

                    // Without ink data there is nothing to draw, so the text is returned as it
                    // came in.
                    return rtfValue;
                }

                Image image = null;
                // Don't insert an image if a tablet signature (tabletID != Guid.Empty),
                // this prevents a tablet signature from being converted to an image
                if (tabletID == Guid.Empty) {
                    
                    // Converts signature twips to pixels: 5760 twips at 96 DPI is 4 in, or 384 px.
                    int width = (int)Math.Round((float)((sigSize.Width / (float)TWIPS_PER_INCH) * XDPI), 3);
                    int height = (int)Math.Round((float)((sigSize.Height / (float)TWIPS_PER_INCH) * YDPI), 3);

                    // if zero, change to default width/height
                    if(width == 0)
                        width = 400;

                    // if zero, change to default width/height
                    if (height == 0)
                        height = 200;

                    // The bitmap is not in a using block; it is disposed explicitly further down
                    // once the RTF has been inserted.
                    image = new Bitmap(width, height);
                }

                // When a tablet signature suppresses the image, the fragment is just this header
                // followed by the closing brace.
                sb.Append(RTF_HEADER);

                if (image != null) {
                    using (Graphics pGraphics = Graphics.FromImage(image)) {
                        Ink ink = new Ink();
                        ink.Load(stroke);
                        Renderer renderer = new Renderer();
                        // Bottom-right corner of the strokes' bounding box in ink space, converted
                        // to pixels on the next line.
                        Point pt = new Point(ink.Strokes.GetBoundingBox().Location.X + ink.Strokes.GetBoundingBox().Size.Width, ink.Strokes.GetBoundingBox().Location.Y + ink.Strokes.GetBoundingBox().Size.Height);
                        renderer.InkSpaceToPixel(pGraphics, ref pt);
                        // Fits the strokes to the bitmap: the smaller of the two width and height
                        // ratios, each reduced by 0.01, times 96/XDPI. Example: a 384×200 bitmap
                        // with the corner at (192, 50) and XDPI 96 gives min(1.99, 3.99) = 1.99.
                        float scale = (96 / XDPI) * Math.Min(((float)(image.Width) / pt.X - 0.01f), ((float)(image.Height) / pt.Y - 0.01f));
                        renderer.Scale(scale, scale);
                        renderer.Draw(pGraphics, ink.Strokes);

                        // The prefix must come directly before the hex data so the picture's size
                        // words precede its bytes.
                        sb.Append(GetImagePrefix(image, XDPI, YDPI));
                        sb.Append(GetRtfImage(image, rtfBox));
                    }
                }

                sb.Append("}");

                // Places the selection at the end of the box's content, so assigning SelectedRtf
                // merges the built fragment there instead of replacing the document.
                rtfBox.SelectionStart = rtfBox.Rtf.Length - 1;
                rtfBox.SelectionLength = 1;
                rtfBox.SelectedRtf = sb.ToString();

                if (image != null) {
                    image.Dispose();
                    image = null;
                }

                // Returns the control's serialized RTF, which holds the loaded document with the
                // picture merged into it.
                return rtfBox.Rtf;
            }
        }


        /// <summary>
        /// Delegates to the framework RTF helper.
        /// </summary>
        public static string RemoveMetaFile8(string rtf) {
            return Framework.RTF.RTF.RemoveMetaFile8(rtf);
        }
    }
}

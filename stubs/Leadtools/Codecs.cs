// Stands in for LEADTOOLS' Leadtools.Codecs: loads and saves what System.Drawing can (TIFF pages, BMP, PNG, JPEG, GIF).
// LEADTOOLS' PDF engine and DICOM codec are not here: reading a PDF or a DICOM file, or writing a PDF, fails naming them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace Leadtools.Codecs
{
    public enum CodecsSavePageMode { Append, Insert, Overwrite, Replace }

    public class RasterCodecs : IDisposable
    {
        private const string PdfEngineMissing = "Reading or writing PDF needs the LEADTOOLS PDF engine, which is not available here.";

        public RasterImage Load(string fileName)
        {
            using (FileStream fs = File.OpenRead(fileName))
                return Load(fs);
        }

        /// <summary>Loads every page of the image in the stream.</summary>
        public RasterImage Load(Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            byte[] head = copy.ToArray();
            if (head.Length >= 4 && Encoding.ASCII.GetString(head, 0, 4) == "%PDF")
                throw new NotSupportedException(PdfEngineMissing);
            if (head.Length >= 132 && Encoding.ASCII.GetString(head, 128, 4) == "DICM")
                throw new NotSupportedException("Reading DICOM images needs the LEADTOOLS DICOM codec, which is not available here.");
            List<Bitmap> pages = new List<Bitmap>();
            using (Image image = Image.FromStream(copy))
            {
                int count = image.FrameDimensionsList.Length > 0 ? image.GetFrameCount(new FrameDimension(image.FrameDimensionsList[0])) : 1;
                for (int i = 0; i < count; i++)
                {
                    if (count > 1)
                        image.SelectActiveFrame(new FrameDimension(image.FrameDimensionsList[0]), i);
                    Bitmap page = new Bitmap(image);
                    if (image.HorizontalResolution > 0 && image.VerticalResolution > 0)
                        page.SetResolution(image.HorizontalResolution, image.VerticalResolution);
                    pages.Add(page);
                }
            }
            return new RasterImage(pages);
        }

        public void Save(RasterImage image, string fileName, RasterImageFormat format, int bitsPerPixel)
        {
            using (FileStream fs = File.Create(fileName))
                Save(image, fs, format, bitsPerPixel, 1, -1, 1, CodecsSavePageMode.Overwrite);
        }

        public void Save(RasterImage image, Stream stream, RasterImageFormat format, int bitsPerPixel)
        {
            Save(image, stream, format, bitsPerPixel, 1, -1, 1, CodecsSavePageMode.Overwrite);
        }

        /// <summary>
        /// Writes pages firstPage..lastPage (-1: to the end). TIFF formats write all of them into one file; the other
        /// formats write the first. CCITT compression is asked for where the format names it; where GDI+ writes no indexed TIFF
        /// (libgdiplus), black and white or grey pages are written as 24-bit pixels.
        /// </summary>
        public void Save(RasterImage image, Stream stream, RasterImageFormat format, int bitsPerPixel, int firstPage, int lastPage, int firstSavePageNumber, CodecsSavePageMode pageMode)
        {
            // firstSavePageNumber and pageMode are ignored, so the stream is always written as a
            // new file. In LEADTOOLS, Append, Insert and Replace add pages to an existing file or
            // replace pages in it.
            if (lastPage == -1)
                lastPage = image.PageCount;
            List<Bitmap> pages = new List<Bitmap>();
            for (int i = firstPage; i <= lastPage; i++)
                pages.Add(image.Pages[i - 1]);
            if (pages.Count == 0)
                throw new ArgumentException("No pages to save.");
            if (format == RasterImageFormat.RasPdf)
                throw new NotSupportedException(PdfEngineMissing);

            // bitsPerPixel is not applied, so pages keep their own pixel format, apart from
            // choosing CCITT compression below. LEADTOOLS converts the saved image to the depth
            // that is asked for.
            if (format != RasterImageFormat.Tif && format != RasterImageFormat.TifLzw && format != RasterImageFormat.CcittGroup4)
            {
                pages[0].Save(stream, ToImageFormat(format));
                return;
            }

            EncoderValue compression = format == RasterImageFormat.CcittGroup4 && bitsPerPixel == 1 ? EncoderValue.CompressionCCITT4 : EncoderValue.CompressionLZW;
            MemoryStream tiffFile = new MemoryStream();
            try
            {
                SaveTiff(pages, tiffFile, compression);
            }
            catch (NotImplementedException)
            {
                // libgdiplus writes no indexed (black and white, grey) TIFF pages: their pixels are written as 24-bit ones, LZW compressed.
                tiffFile = new MemoryStream();
                SaveTiff(pages.ConvertAll(TrueColour), tiffFile, EncoderValue.CompressionLZW);
            }
            tiffFile.Position = 0;
            tiffFile.CopyTo(stream);
        }

        private static Bitmap TrueColour(Bitmap page)
        {
            Bitmap copy = new Bitmap(page.Width, page.Height, PixelFormat.Format24bppRgb);
            copy.SetResolution(page.HorizontalResolution, page.VerticalResolution);
            using (Graphics g = Graphics.FromImage(copy))
                g.DrawImage(page, 0, 0, page.Width, page.Height);
            return copy;
        }

        private static void SaveTiff(List<Bitmap> pages, Stream stream, EncoderValue compression)
        {
            ImageCodecInfo tiff = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Tiff.Guid);
            using (EncoderParameters first = new EncoderParameters(2))
            {
                first.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Compression, (long)compression);
                first.Param[1] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.MultiFrame);
                if (pages.Count == 1)
                {
                    using (EncoderParameters single = new EncoderParameters(1))
                    {
                        single.Param[0] = first.Param[0];
                        pages[0].Save(stream, tiff, single);
                    }
                    return;
                }
                Bitmap head = pages[0];
                head.Save(stream, tiff, first);
                using (EncoderParameters next = new EncoderParameters(2))
                {
                    next.Param[0] = first.Param[0];
                    next.Param[1] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.FrameDimensionPage);
                    for (int i = 1; i < pages.Count; i++)
                        head.SaveAdd(pages[i], next);
                }
                using (EncoderParameters flush = new EncoderParameters(1))
                {
                    flush.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.Flush);
                    head.SaveAdd(flush);
                }
            }
        }

        private static ImageFormat ToImageFormat(RasterImageFormat format)
        {
            switch (format)
            {
                case RasterImageFormat.Bmp: return ImageFormat.Bmp;
                case RasterImageFormat.Png: return ImageFormat.Png;
                case RasterImageFormat.Gif: return ImageFormat.Gif;
                case RasterImageFormat.Jpeg:
                case RasterImageFormat.Jpeg411:
                case RasterImageFormat.Jpeg422: return ImageFormat.Jpeg;
                default: throw new NotSupportedException("Saving " + format + " is not supported by this imaging stand-in.");
            }
        }

        public void Dispose() { }
    }
}

namespace Leadtools
{
    public enum RasterImageFormat { Unknown, Tif, TifLzw, CcittGroup4, Bmp, Png, Gif, Jpeg, Jpeg411, Jpeg422, RasPdf }

    [Flags]
    public enum RasterSizeFlags { None = 0, Resample = 1, Bicubic = 2 }
}

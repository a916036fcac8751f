// Stands in for LEADTOOLS' Leadtools.ImageProcessing commands: plain rotate, flip, size, grey scale and colour resolution
// (black and white or true colour) with System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Leadtools.ImageProcessing
{
    [Flags]
    public enum RotateCommandFlags { None = 0, Resize = 1, Resample = 2 }

    public abstract class RasterCommand
    {
        protected static void SetResolution(Bitmap target, Bitmap source)
        {
            if (source.HorizontalResolution > 0 && source.VerticalResolution > 0)
                target.SetResolution(source.HorizontalResolution, source.VerticalResolution);
        }

        /// <summary>Applies the command to the current page of the image.</summary>
        public void Run(RasterImage image)
        {
            image.Replace(Apply(image.Current));
        }

        protected abstract Bitmap Apply(Bitmap source);
    }

    public class FlipCommand : RasterCommand
    {
        public FlipCommand() { }

        public FlipCommand(bool horizontal)
        {
            Horizontal = horizontal;
        }

        public bool Horizontal { get; set; }

        protected override Bitmap Apply(Bitmap source)
        {
            source.RotateFlip(Horizontal ? RotateFlipType.RotateNoneFlipX : RotateFlipType.RotateNoneFlipY);
            return source;
        }
    }

    /// <summary>Rotates by Angle in hundredths of a degree (positive is clockwise).</summary>
    public class RotateCommand : RasterCommand
    {
        public RotateCommand() { }

        public int Angle { get; set; }
        public RotateCommandFlags Flags { get; set; }

        protected override Bitmap Apply(Bitmap source)
        {
            int angle = ((Angle % 36000) + 36000) % 36000;
            if (angle % 9000 == 0)
            {
                source.RotateFlip(angle == 9000 ? RotateFlipType.Rotate90FlipNone : angle == 18000 ? RotateFlipType.Rotate180FlipNone : angle == 27000 ? RotateFlipType.Rotate270FlipNone : RotateFlipType.RotateNoneFlipNone);
                return source;
            }
            double rad = angle / 100.0 * Math.PI / 180.0;
            int w = source.Width, h = source.Height;
            if ((Flags & RotateCommandFlags.Resize) != 0)
            {
                w = (int)Math.Ceiling(Math.Abs(source.Width * Math.Cos(rad)) + Math.Abs(source.Height * Math.Sin(rad)));
                h = (int)Math.Ceiling(Math.Abs(source.Width * Math.Sin(rad)) + Math.Abs(source.Height * Math.Cos(rad)));
            }
            // The corners left uncovered by the rotation are always filled white, and the Resample
            // flag is not read. LEADTOOLS' RotateCommand takes the fill from its FillColor
            // property, which this stub lacks.
            Bitmap result = new Bitmap(w, h);
            SetResolution(result, source);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(System.Drawing.Color.White);
                g.TranslateTransform(w / 2f, h / 2f);
                g.RotateTransform(angle / 100f);
                g.DrawImage(source, -source.Width / 2f, -source.Height / 2f, source.Width, source.Height);
            }
            return result;
        }
    }

    public class SizeCommand : RasterCommand
    {
        public SizeCommand() { }

        public SizeCommand(int width, int height, RasterSizeFlags flags)
        {
            Width = width;
            Height = height;
            Flags = flags;
        }

        public int Width { get; set; }
        public int Height { get; set; }
        public RasterSizeFlags Flags { get; set; }

        protected override Bitmap Apply(Bitmap source)
        {
            Bitmap result = new Bitmap(Width, Height);
            SetResolution(result, source);
            using (Graphics g = Graphics.FromImage(result))
            {
                // Any flag here gives high-quality bicubic scaling. In LEADTOOLS, Resample alone
                // asks for linear resampling and Bicubic asks for bicubic.
                g.InterpolationMode = Flags == RasterSizeFlags.None ? InterpolationMode.NearestNeighbor : InterpolationMode.HighQualityBicubic;
                g.DrawImage(source, 0, 0, Width, Height);
            }
            return result;
        }
    }

    /// <summary>Makes the page grey: 8 bits per pixel with a grey palette (the only depth here).</summary>
    public class GrayscaleCommand : RasterCommand
    {
        public GrayscaleCommand() { BitsPerPixel = 8; }

        public GrayscaleCommand(int bitsPerPixel)
        {
            BitsPerPixel = bitsPerPixel;
        }

        public int BitsPerPixel { get; set; }

        protected override Bitmap Apply(Bitmap source)
        {
            // LEADTOOLS' GrayscaleCommand also accepts 12 and 16 bits per pixel; this stub throws
            // for anything but 8.
            if (BitsPerPixel != 8)
                throw new NotSupportedException("A grey scale of " + BitsPerPixel + " bits per pixel is not supported by this imaging stand-in.");
            return Pixels(source, PixelFormat.Format8bppIndexed, (r, g, b) => (byte)((r * 299 + g * 587 + b * 114) / 1000));
        }

        /// <summary>The page as an indexed bitmap of the format, each pixel the palette index value(r, g, b) gives; grey palette.</summary>
        internal static Bitmap Pixels(Bitmap source, PixelFormat format, Func<int, int, int, byte> value)
        {
            Bitmap result = new Bitmap(source.Width, source.Height, format);
            SetResolution(result, source);
            ColorPalette palette = result.Palette;
            for (int i = 0; i < palette.Entries.Length; i++)
            {
                int level = palette.Entries.Length == 2 ? i * 255 : i;
                palette.Entries[i] = Color.FromArgb(level, level, level);
            }
            result.Palette = palette;
            BitmapData bits = result.LockBits(new Rectangle(0, 0, result.Width, result.Height), ImageLockMode.WriteOnly, format);
            byte[] row = new byte[bits.Stride];
            for (int y = 0; y < source.Height; y++)
            {
                Array.Clear(row, 0, row.Length);
                for (int x = 0; x < source.Width; x++)
                {
                    Color c = source.GetPixel(x, y);
                    byte v = value(c.R, c.G, c.B);
                    if (format == PixelFormat.Format1bppIndexed)
                        row[x / 8] |= (byte)(v << (7 - x % 8));
                    else
                        row[x] = v;
                }
                Marshal.Copy(row, 0, bits.Scan0 + y * bits.Stride, row.Length);
            }
            result.UnlockBits(bits);
            return result;
        }
    }

    /// <summary>Changes the page's bits per pixel: 1 (black and white: a pixel lighter than half is white), 24 or 32.</summary>
    public class ColorResolutionCommand : RasterCommand
    {
        public int BitsPerPixel { get; set; }

        protected override Bitmap Apply(Bitmap source)
        {
            // Black and white is a plain threshold at luminance 128, with no dithering. LEADTOOLS'
            // ColorResolutionCommand can dither and also converts to other depths, such as 4 or 8
            // bits, which this stub rejects.
            if (BitsPerPixel == 1)
                return GrayscaleCommand.Pixels(source, PixelFormat.Format1bppIndexed, (r, g, b) => (byte)((r * 299 + g * 587 + b * 114) / 1000 >= 128 ? 1 : 0));
            if (BitsPerPixel != 24 && BitsPerPixel != 32)
                throw new NotSupportedException("A colour resolution of " + BitsPerPixel + " bits per pixel is not supported by this imaging stand-in.");
            Bitmap result = new Bitmap(source.Width, source.Height, BitsPerPixel == 24 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb);
            SetResolution(result, source);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.White);
                g.DrawImage(source, 0, 0, source.Width, source.Height);
            }
            return result;
        }
    }
}

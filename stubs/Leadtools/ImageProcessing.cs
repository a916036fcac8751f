// Stands in for LEADTOOLS' Leadtools.ImageProcessing commands: plain rotate, flip and size with System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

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
                g.InterpolationMode = Flags == RasterSizeFlags.None ? InterpolationMode.NearestNeighbor : InterpolationMode.HighQualityBicubic;
                g.DrawImage(source, 0, 0, Width, Height);
            }
            return result;
        }
    }
}

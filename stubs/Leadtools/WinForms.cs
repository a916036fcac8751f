// Stands in for LEADTOOLS' Leadtools.WinForms.RasterImageViewer: a scrollable control that shows the current page
// of a RasterImage, with zoom (ScaleFactor, SizeMode), pan, zoom-to and a magnifying glass from the mouse.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Leadtools.Drawing;

namespace Leadtools.Drawing
{
    [Flags]
    public enum RasterPaintDisplayModeFlags { None = 0, FavorBlack = 1, Resample = 2, ScaleToGray = 4, Bicubic = 8 }

    public struct RasterPaintProperties
    {
        public const int SourceCopy = 0x00CC0020;

        public int RasterOperation { get; set; }
        public RasterPaintDisplayModeFlags PaintDisplayMode { get; set; }
    }
}

namespace Leadtools.WinForms
{
    public enum RasterViewerInteractiveMode { None, Pan, ZoomTo, MagnifyGlass, ScrollingGrip, Region, Floater, Page, CenterAt, UserRectangle }

    public enum RasterPaintSizeMode { Normal, Stretch, Fit, FitAlways, FitWidth, FitHeight }

    public enum RasterPaintAlignMode { Near, Center, Far }

    public enum RasterRegionCombineMode { Set, And, Or, Xor, AndNotImage, AndNotRegion, SetNot }

    public enum RasterViewerInteractiveRegionType { Rectangle, RoundRectangle, Ellipse, Freehand }

    public enum RasterMagnifyGlassShape { Rectangle, RoundRectangle, Ellipse }

    public enum RasterMagnifyGlassCrosshair { None, Fine, Invert }

    public class RasterMagnifyGlass
    {
        public Border3DStyle Border3DStyle { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public RasterMagnifyGlassCrosshair Crosshair { get; set; }
        public Color CrosshairColor { get; set; }
        public int CrosshairWidth { get; set; }
        public Size RoundRectangleEllipseSize { get; set; }
        public float ScaleFactor { get; set; } = 2f;
        public RasterMagnifyGlassShape Shape { get; set; }
        public Size Size { get; set; } = new Size(150, 150);
    }

    public class RasterImageViewer : Panel
    {
        private RasterImage image;
        private double scaleFactor = 1;
        private Point dragFrom;
        private Point? magnifyAt;
        private Rectangle zoomRect;

        public RasterImageViewer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            AutoScroll = true;
            MagnifyGlass = new RasterMagnifyGlass();
            PaintProperties = new RasterPaintProperties { RasterOperation = RasterPaintProperties.SourceCopy };
        }

        public event EventHandler ScaleFactorChanged;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RasterImage Image
        {
            get { return image; }
            set
            {
                if (image != null)
                    image.Changed -= ImageContentChanged;
                if (AutoDisposeImages && image != null && image != value)
                    image.Dispose();
                image = value;
                if (image != null)
                    image.Changed += ImageContentChanged;
                if (AutoResetScaleFactor)
                    ScaleFactor = 1;
                UpdateScroll();
            }
        }

        public double ScaleFactor
        {
            get { return scaleFactor; }
            set
            {
                if (value <= 0 || value == scaleFactor)
                    return;
                scaleFactor = value;
                UpdateScroll();
                ScaleFactorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only Pan, ScrollingGrip, ZoomTo and MagnifyGlass react to the left mouse button in this
        /// stub; the other modes are ignored here, unlike LEADTOOLS' viewer, where each gives the
        /// mouse its own behaviour.
        /// </summary>
        public RasterViewerInteractiveMode InteractiveMode { get; set; }
        public RasterPaintSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; UpdateScroll(); } }
        private RasterPaintSizeMode sizeMode;
        public RasterPaintAlignMode HorizontalAlignMode { get; set; }
        public RasterPaintAlignMode VerticalAlignMode { get; set; }
        /// <summary>
        /// Only the Resample and Bicubic display flags are read here, to choose bicubic over
        /// nearest-neighbour drawing; RasterOperation and the FavorBlack and ScaleToGray flags have
        /// no effect in this stub, unlike LEADTOOLS.
        /// </summary>
        public RasterPaintProperties PaintProperties { get; set; }
        public RasterMagnifyGlass MagnifyGlass { get; set; }
        public bool AutoDisposeImages { get; set; } = true;
        public bool AutoResetScaleFactor { get; set; } = true;
        /// <summary>
        /// From here down the properties are only stored and nothing in this viewer reads them, so
        /// setting Image does not reset the scroll position; LEADTOOLS' viewer uses these settings
        /// for scrolling, frames, floaters, regions, data binding and the source rectangle.
        /// </summary>
        public bool AutoResetScrollPosition { get; set; } = true;
        public bool EnableScrollingInterface { get; set; }
        public bool AnimateFloater { get; set; }
        public bool AnimateRegion { get; set; }
        public bool DoubleBuffer { get; set; }
        public bool EnableTimer { get; set; }
        public bool UseDpi { get; set; }
        public object BindingData { get; set; }
        public int BindingLoadBitsPerPixel { get; set; }
        public int BindingSaveBitsPerPixel { get; set; }
        public Leadtools.Codecs.RasterCodecs BindingRasterCodecs { get; set; }
        public RasterImageFormat BindingSaveImageFormat { get; set; }
        public RasterImage FloaterImage { get; set; }
        public Point FloaterPosition { get; set; }
        public bool FloaterVisible { get; set; }
        public Color FrameColor { get; set; }
        public Color FrameShadowColor { get; set; }
        public SizeF FrameShadowSize { get; set; }
        public bool FramesIsPartOfImage { get; set; }
        public SizeF FrameSize { get; set; }
        public RasterRegionCombineMode InteractiveRegionCombineMode { get; set; }
        public RasterViewerInteractiveRegionType InteractiveRegionType { get; set; }
        public int SmallScrollChangeRatio { get; set; }
        public Rectangle SourceRectangle { get; set; }

        public Point ScrollPosition
        {
            get { return new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y); }
            set { AutoScrollPosition = value; }
        }

        /// <summary>The rectangle the current page is drawn in, in client coordinates.</summary>
        private Rectangle PhysicalViewRectangle
        {
            get
            {
                if (image == null)
                    return Rectangle.Empty;
                Size size = ViewSize();
                int x = Align(HorizontalAlignMode, ClientSize.Width, size.Width);
                int y = Align(VerticalAlignMode, ClientSize.Height, size.Height);
                return new Rectangle(x + AutoScrollPosition.X, y + AutoScrollPosition.Y, size.Width, size.Height);
            }
        }

        private static int Align(RasterPaintAlignMode mode, int space, int size)
        {
            if (size >= space || mode == RasterPaintAlignMode.Near)
                return 0;
            return mode == RasterPaintAlignMode.Center ? (space - size) / 2 : space - size;
        }

        private Size ViewSize()
        {
            Size s = image.Current.Size;
            double f = scaleFactor;
            switch (sizeMode)
            {
                case RasterPaintSizeMode.Stretch:
                    return ClientSize;
                case RasterPaintSizeMode.Fit:
                    if (s.Width <= ClientSize.Width && s.Height <= ClientSize.Height)
                        break;
                    f = Math.Min(ClientSize.Width / (double)s.Width, ClientSize.Height / (double)s.Height);
                    break;
                case RasterPaintSizeMode.FitAlways:
                    f = Math.Min(ClientSize.Width / (double)s.Width, ClientSize.Height / (double)s.Height);
                    break;
                case RasterPaintSizeMode.FitWidth:
                    f = ClientSize.Width / (double)s.Width;
                    break;
                case RasterPaintSizeMode.FitHeight:
                    f = ClientSize.Height / (double)s.Height;
                    break;
            }
            return new Size(Math.Max(1, (int)(s.Width * f)), Math.Max(1, (int)(s.Height * f)));
        }

        private void UpdateScroll()
        {
            AutoScrollMinSize = image == null || sizeMode == RasterPaintSizeMode.Stretch ? Size.Empty : ViewSize();
            Invalidate();
        }

        private void ImageContentChanged(object sender, EventArgs e)
        {
            UpdateScroll();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScroll();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image == null)
                return;
            Rectangle r = PhysicalViewRectangle;
            e.Graphics.InterpolationMode = (PaintProperties.PaintDisplayMode & (RasterPaintDisplayModeFlags.Resample | RasterPaintDisplayModeFlags.Bicubic)) != 0
                ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
            e.Graphics.DrawImage(image.Current, r);
            if (!zoomRect.IsEmpty)
                ControlPaint.DrawFocusRectangle(e.Graphics, zoomRect);
            if (magnifyAt.HasValue && MagnifyGlass != null)
                PaintMagnifyGlass(e.Graphics, r, magnifyAt.Value);
        }

        /// <summary>
        /// A RoundRectangle glass is drawn as a plain rectangle, and the crosshair, the 3D border
        /// and RoundRectangleEllipseSize are never drawn, unlike LEADTOOLS' magnifying glass.
        /// </summary>
        private void PaintMagnifyGlass(Graphics g, Rectangle view, Point at)
        {
            Size size = MagnifyGlass.Size;
            Rectangle glass = new Rectangle(at.X - size.Width / 2, at.Y - size.Height / 2, size.Width, size.Height);
            double f = view.Width / (double)image.Width * MagnifyGlass.ScaleFactor;
            float srcW = (float)(size.Width / f), srcH = (float)(size.Height / f);
            float srcX = (float)((at.X - view.X) / (view.Width / (double)image.Width)) - srcW / 2;
            float srcY = (float)((at.Y - view.Y) / (view.Height / (double)image.Height)) - srcH / 2;
            using (GraphicsPath path = new GraphicsPath())
            {
                if (MagnifyGlass.Shape == RasterMagnifyGlassShape.Ellipse)
                    path.AddEllipse(glass);
                else
                    path.AddRectangle(glass);
                Region keep = g.Clip;
                g.SetClip(path);
                g.Clear(BackColor);
                g.DrawImage(image.Current, glass, new RectangleF(srcX, srcY, srcW, srcH), GraphicsUnit.Pixel);
                g.Clip = keep;
                using (Pen pen = new Pen(MagnifyGlass.BorderColor.IsEmpty ? Color.Black : MagnifyGlass.BorderColor, Math.Max(1, MagnifyGlass.BorderWidth)))
                    g.DrawPath(pen, path);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (image == null || e.Button != MouseButtons.Left)
                return;
            dragFrom = e.Location;
            if (InteractiveMode == RasterViewerInteractiveMode.MagnifyGlass)
            {
                magnifyAt = e.Location;
                Invalidate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (image == null || e.Button != MouseButtons.Left)
                return;
            switch (InteractiveMode)
            {
                case RasterViewerInteractiveMode.Pan:
                case RasterViewerInteractiveMode.ScrollingGrip:
                    ScrollPosition = new Point(ScrollPosition.X - (e.X - dragFrom.X), ScrollPosition.Y - (e.Y - dragFrom.Y));
                    dragFrom = e.Location;
                    break;
                case RasterViewerInteractiveMode.ZoomTo:
                    zoomRect = Rectangle.FromLTRB(Math.Min(dragFrom.X, e.X), Math.Min(dragFrom.Y, e.Y), Math.Max(dragFrom.X, e.X), Math.Max(dragFrom.Y, e.Y));
                    Invalidate();
                    break;
                case RasterViewerInteractiveMode.MagnifyGlass:
                    magnifyAt = e.Location;
                    Invalidate();
                    break;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (magnifyAt.HasValue)
            {
                magnifyAt = null;
                Invalidate();
            }
            if (InteractiveMode == RasterViewerInteractiveMode.ZoomTo && zoomRect.Width > 4 && zoomRect.Height > 4 && image != null)
            {
                Rectangle view = PhysicalViewRectangle;
                double current = view.Width / (double)image.Width;
                double f = Math.Min(ClientSize.Width / (double)zoomRect.Width, ClientSize.Height / (double)zoomRect.Height) * current;
                Point imageAt = new Point((int)((zoomRect.X - view.X) / current), (int)((zoomRect.Y - view.Y) / current));
                sizeMode = RasterPaintSizeMode.Normal;
                ScaleFactor = f;
                ScrollPosition = new Point((int)(imageAt.X * f), (int)(imageAt.Y * f));
            }
            zoomRect = Rectangle.Empty;
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && AutoDisposeImages && image != null)
                image.Dispose();
            base.Dispose(disposing);
        }
    }
}

// Stands in for the Tablet PC SDK's Microsoft.Ink controls: Renderer, InkOverlay and InkPicture collect strokes
// from the mouse (left button draws; in Delete mode a stroke under the pointer is erased) and paint them.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.Ink
{
    public enum InkOverlayEditingMode { Ink, Delete, Select }

    public enum InkOverlayEraserMode { StrokeErase, PointErase }

    public enum CollectionMode { InkOnly, GestureOnly, InkAndGesture }

    public class Cursor
    {
        internal Cursor(bool inverted)
        {
            Inverted = inverted;
        }

        /// <summary>True for the eraser end of a pen; a mouse never is.</summary>
        public bool Inverted { get; }
    }

    public class InkCollectorStrokeEventArgs : CancelEventArgs
    {
        public InkCollectorStrokeEventArgs(Cursor cursor, Stroke stroke)
        {
            Cursor = cursor;
            Stroke = stroke;
        }

        public Cursor Cursor { get; }
        public Stroke Stroke { get; }
    }

    public delegate void InkCollectorStrokeEventHandler(object sender, InkCollectorStrokeEventArgs e);

    public class InkCollectorNewInAirPacketsEventArgs : EventArgs
    {
        public InkCollectorNewInAirPacketsEventArgs(Cursor cursor)
        {
            Cursor = cursor;
        }

        public Cursor Cursor { get; }
    }

    public delegate void InkCollectorNewInAirPacketsEventHandler(object sender, InkCollectorNewInAirPacketsEventArgs e);

    public delegate void InkOverlayStrokesDeletedEventHandler(object sender, EventArgs e);

    /// <summary>Draws strokes: ink space (HIMETRIC) scaled to the device, then the view transform and Scale.</summary>
    public class Renderer
    {
        private Matrix view = new Matrix();

        internal static int ToPixel(int himetric, float dpi) { return (int)Math.Round(himetric * dpi / 2540f); }

        internal static int ToInk(int pixel, float dpi) { return (int)Math.Round(pixel * 2540f / dpi); }

        public void Scale(float scaleX, float scaleY)
        {
            view.Scale(scaleX, scaleY, MatrixOrder.Append);
        }

        public void SetViewTransform(Matrix viewTransform)
        {
            view = viewTransform != null ? viewTransform.Clone() : new Matrix();
        }

        public void InkSpaceToPixel(Graphics g, ref Point pt)
        {
            Point[] p = { new Point(ToPixel(pt.X, g.DpiX), ToPixel(pt.Y, g.DpiY)) };
            view.TransformPoints(p);
            pt = p[0];
        }

        /// <summary>The point in the pixels of the window whose handle is given.</summary>
        public void InkSpaceToPixel(IntPtr hwnd, ref Point pt)
        {
            using (Graphics g = Graphics.FromHwnd(hwnd))
                InkSpaceToPixel(g, ref pt);
        }

        public void InkSpaceToPixel(Graphics g, ref Point[] pts)
        {
            for (int i = 0; i < pts.Length; i++)
                InkSpaceToPixel(g, ref pts[i]);
        }

        internal void PixelToInkSpace(Graphics g, ref Point pt)
        {
            Point[] p = { pt };
            using (Matrix inverse = view.Clone())
            {
                inverse.Invert();
                inverse.TransformPoints(p);
            }
            pt = new Point(ToInk(p[0].X, g.DpiX), ToInk(p[0].Y, g.DpiY));
        }

        public void Draw(Graphics g, Strokes strokes)
        {
            foreach (Stroke s in strokes)
                Draw(g, s);
        }

        public void Draw(Graphics g, Stroke stroke)
        {
            Point[] points = stroke.GetPoints();
            for (int i = 0; i < points.Length; i++)
                InkSpaceToPixel(g, ref points[i]);
            float scale = (float)Math.Sqrt(Math.Abs(view.Elements[0] * view.Elements[3]));
            float width = Math.Max(1f, ToPixel((int)stroke.DrawingAttributes.Width, g.DpiX) * scale);
            using (Pen pen = new Pen(stroke.DrawingAttributes.Color, width) { StartCap = LineCap.Round, EndCap = LineCap.Round, LineJoin = LineJoin.Round })
            {
                SmoothingMode keep = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (points.Length == 1)
                    g.FillEllipse(pen.Brush, points[0].X - width / 2, points[0].Y - width / 2, width, width);
                else if (points.Length > 1)
                    g.DrawLines(pen, points);
                g.SmoothingMode = keep;
            }
        }
    }

    /// <summary>Collects strokes from the mouse on one control and paints them over it.</summary>
    internal class StrokeCollector
    {
        private readonly Func<Ink> ink;
        private readonly Func<Renderer> renderer;
        private readonly Func<bool> enabled;
        private readonly Func<InkOverlayEditingMode> mode;
        private readonly Action<Stroke> strokeDone;
        private readonly Action strokesDeleted;
        private readonly Action inAir;
        private Control control;
        private List<Point> current;

        public StrokeCollector(Func<Ink> ink, Func<Renderer> renderer, Func<bool> enabled, Func<InkOverlayEditingMode> mode,
            Action<Stroke> strokeDone, Action strokesDeleted, Action inAir)
        {
            this.ink = ink;
            this.renderer = renderer;
            this.enabled = enabled;
            this.mode = mode;
            this.strokeDone = strokeDone;
            this.strokesDeleted = strokesDeleted;
            this.inAir = inAir;
        }

        public DrawingAttributes DefaultDrawingAttributes { get; set; } = new DrawingAttributes();

        public void Attach(Control target)
        {
            if (control == target)
                return;
            Detach();
            control = target;
            if (control == null)
                return;
            control.MouseDown += OnMouseDown;
            control.MouseMove += OnMouseMove;
            control.MouseUp += OnMouseUp;
            control.Paint += OnPaint;
        }

        public void Detach()
        {
            if (control == null)
                return;
            control.MouseDown -= OnMouseDown;
            control.MouseMove -= OnMouseMove;
            control.MouseUp -= OnMouseUp;
            control.Paint -= OnPaint;
            control = null;
        }

        private Point ToInk(Point pixel)
        {
            using (Graphics g = control.CreateGraphics())
            {
                renderer().PixelToInkSpace(g, ref pixel);
                return pixel;
            }
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (!enabled() || e.Button != MouseButtons.Left)
                return;
            // Only whole strokes are erased here whatever EraserMode says, and Select mode neither
            // inks nor selects; the SDK also erases parts of strokes in PointErase mode and
            // lasso-selects strokes in Select mode.
            if (mode() == InkOverlayEditingMode.Delete)
            {
                Erase(e.Location);
                return;
            }
            if (mode() == InkOverlayEditingMode.Ink)
                current = new List<Point> { ToInk(e.Location) };
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (!enabled())
                return;
            if (current == null)
            {
                if (e.Button == MouseButtons.None)
                    inAir();
                else if (e.Button == MouseButtons.Left && mode() == InkOverlayEditingMode.Delete)
                    Erase(e.Location);
                return;
            }
            current.Add(ToInk(e.Location));
            control.Invalidate();
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (current == null)
                return;
            Stroke stroke = new Stroke(current, DefaultDrawingAttributes.Clone());
            current = null;
            // The stroke is added to the ink before the Stroke event is raised, and a handler that
            // sets Cancel has no effect; in the SDK a cancelled Stroke event keeps the stroke out
            // of the ink.
            ink().Strokes.Add(stroke);
            control.Invalidate();
            strokeDone(stroke);
        }

        private void Erase(Point pixel)
        {
            Point p = ToInk(pixel);
            Strokes strokes = ink().Strokes;
            // The eraser reach is fixed at 4 pixels at 96 dpi, 4 * 2540 / 96 rounded to 106 ink
            // units, and EraserWidth is never read; in the SDK EraserWidth sets the eraser size.
            int radius = Renderer.ToInk(4, 96);
            for (int i = strokes.Count - 1; i >= 0; i--)
            {
                if (strokes[i].HitTest(p, radius))
                {
                    strokes.Remove(strokes[i]);
                    control.Invalidate();
                    strokesDeleted();
                    return;
                }
            }
        }

        private void OnPaint(object sender, PaintEventArgs e)
        {
            renderer().Draw(e.Graphics, ink().Strokes);
            if (current != null && current.Count > 0)
                renderer().Draw(e.Graphics, new Stroke(current, DefaultDrawingAttributes));
        }
    }

    /// <summary>Collects ink on a control given by handle or in the constructor.</summary>
    public class InkOverlay : IDisposable
    {
        private readonly StrokeCollector collector;
        private Control attached;
        private bool enabled;

        public InkOverlay()
        {
            Ink = new Ink();
            Renderer = new Renderer();
            EditingMode = InkOverlayEditingMode.Ink;
            collector = new StrokeCollector(() => Ink, () => Renderer, () => enabled, () => EditingMode,
                s => Stroke?.Invoke(this, new InkCollectorStrokeEventArgs(new Cursor(false), s)),
                () => StrokesDeleted?.Invoke(this, EventArgs.Empty),
                () => NewInAirPackets?.Invoke(this, new InkCollectorNewInAirPacketsEventArgs(new Cursor(false))));
        }

        public InkOverlay(Control attachedControl) : this()
        {
            AttachedControl = attachedControl;
        }

        public InkOverlay(IntPtr handle) : this()
        {
            Handle = handle;
        }

        public event InkCollectorStrokeEventHandler Stroke;
        public event InkCollectorNewInAirPacketsEventHandler NewInAirPackets;
        public event InkOverlayStrokesDeletedEventHandler StrokesDeleted;

        public Ink Ink { get; set; }
        public Renderer Renderer { get; set; }
        public InkOverlayEditingMode EditingMode { get; set; }
        public InkOverlayEraserMode EraserMode { get; set; }
        /// <summary>
        /// CollectionMode, like EraserMode, is only stored; no gestures are recognized here,
        /// whereas the SDK raises gesture events in GestureOnly and InkAndGesture modes.
        /// </summary>
        public CollectionMode CollectionMode { get; set; }
        private Control AttachedControl
        {
            get { return attached; }
            set
            {
                attached = value;
                if (enabled)
                    collector.Attach(value);
            }
        }

        public IntPtr Handle
        {
            get { return attached != null ? attached.Handle : IntPtr.Zero; }
            // Control.FromHandle gives null for a window that is not a Windows Forms control, so
            // such a handle leaves the overlay unattached and setting Enabled to true then throws;
            // the SDK overlay collects ink on any window handle.
            set { AttachedControl = Control.FromHandle(value); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (value && attached == null)
                    throw new InvalidOperationException("The ink overlay has no window to collect ink on.");
                enabled = value;
                if (value)
                    collector.Attach(attached);
                else
                    collector.Detach();
            }
        }

        public void Dispose()
        {
            collector.Detach();
        }
    }

    /// <summary>A picture box that collects ink over its image.</summary>
    public class InkPicture : PictureBox
    {
        private readonly StrokeCollector collector;
        private Ink ink = new Ink();

        public InkPicture()
        {
            Renderer = new Renderer();
            EditingMode = InkOverlayEditingMode.Ink;
            InkEnabled = true;
            collector = new StrokeCollector(() => ink, () => Renderer, () => InkEnabled && Enabled, () => EditingMode,
                s => Stroke?.Invoke(this, new InkCollectorStrokeEventArgs(new Cursor(false), s)),
                () => StrokesDeleted?.Invoke(this, EventArgs.Empty),
                () => NewInAirPackets?.Invoke(this, new InkCollectorNewInAirPacketsEventArgs(new Cursor(false))));
            collector.Attach(this);
        }

        public event InkCollectorStrokeEventHandler Stroke;
        public event InkCollectorNewInAirPacketsEventHandler NewInAirPackets;
        public event InkOverlayStrokesDeletedEventHandler StrokesDeleted;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Ink Ink
        {
            get { return ink; }
            set
            {
                if (InkEnabled)
                    throw new InvalidOperationException("The Ink of an InkPicture can be replaced only while InkEnabled is false.");
                ink = value ?? new Ink();
                Invalidate();
            }
        }

        public bool InkEnabled { get; set; }
        public Renderer Renderer { get; set; }
        public InkOverlayEditingMode EditingMode { get; set; }
        public InkOverlayEraserMode EraserMode { get; set; }
        public int EraserWidth { get; set; }
        public CollectionMode CollectionMode { get; set; }
        public int MarginX { get; set; }
        public int MarginY { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                collector.Detach();
            base.Dispose(disposing);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FormLibrary.Binding.Signature
{
    /// <summary>
    /// A captured signature: its strokes as cubic Bezier point chains (3n+1 points each) in device
    /// coordinates, the box around them, the pen width and when it was signed.
    /// </summary>
    public class SignatureItem
    {
        private readonly LinkedList<Point[]> _Points = new LinkedList<Point[]>();

        public SignatureItem()
        {
            PenWidth = 2;
            DateSigned = DateTime.Now;
        }

        public LinkedList<Point[]> Points
        {
            get { return _Points; }
        }

        /// <summary>Top-left corner of the box around the strokes.</summary>
        public Point Origin { get; set; }

        /// <summary>Size of the box around the strokes.</summary>
        public Size Size { get; set; }

        public int PenWidth { get; set; }

        public DateTime DateSigned { get; set; }

        /// <summary>
        /// Draws the strokes scaled to fit the area (keeping the aspect ratio), centred.
        /// </summary>
        public void DrawSig(Size area, Graphics g)
        {
            if (g == null || _Points.Count == 0 || Size.Width <= 0 || Size.Height <= 0 || area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            float zoom = Math.Min((float)area.Width / Size.Width, (float)area.Height / Size.Height);
            float x = (area.Width - zoom * Size.Width) / 2 - zoom * Origin.X;
            float y = (area.Height - zoom * Size.Height) / 2 - zoom * Origin.Y;
            GraphicsState state = g.Save();
            try
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TranslateTransform(x, y);
                g.ScaleTransform(zoom, zoom);
                using (Pen pen = new Pen(Color.Black, Math.Max(1, PenWidth)))
                {
                    foreach (Point[] stroke in _Points)
                    {
                        if (stroke == null || stroke.Length == 0)
                        {
                            continue;
                        }
                        if (stroke.Length >= 4 && (stroke.Length - 1) % 3 == 0)
                        {
                            g.DrawBeziers(pen, stroke);
                        }
                        else if (stroke.Length >= 2)
                        {
                            g.DrawLines(pen, stroke);
                        }
                    }
                }
            }
            finally
            {
                g.Restore(state);
            }
        }
    }
}

// Stands in for the Tablet PC SDK's Microsoft.Ink: Ink holds Strokes (points in ink space, HIMETRIC: 0.01 mm),
// saved as a serialized byte array (plain or Base64) or as a GIF picture of the strokes that carries them too.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace Microsoft.Ink
{
    public enum PersistenceFormat { InkSerializedFormat, Base64InkSerializedFormat, Gif, Base64Gif }

    /// <summary>
    /// Only Color and Width are kept; the SDK's other drawing attributes, such as Height,
    /// Transparency and FitToCurve, have no counterpart here.
    /// </summary>
    public class DrawingAttributes
    {
        public DrawingAttributes()
        {
            Color = Color.Black;
            Width = 53;
        }

        public Color Color { get; set; }

        /// <summary>Pen width in ink space units.</summary>
        public float Width { get; set; }

        public DrawingAttributes Clone()
        {
            return new DrawingAttributes { Color = Color, Width = Width };
        }
    }

    public class Stroke
    {
        private readonly List<Point> points;

        internal Stroke(IEnumerable<Point> points, DrawingAttributes attributes)
        {
            this.points = new List<Point>(points);
            DrawingAttributes = attributes;
        }

        public DrawingAttributes DrawingAttributes { get; set; }

        public Point[] GetPoints() { return points.ToArray(); }

        /// <summary>The points the curve runs through (the collected points; no curve fitting).</summary>
        public Point[] BezierPoints { get { return points.ToArray(); } }

        /// <summary>
        /// The box covers the collected points only; the SDK's default bounding box also takes in
        /// the width of the pen.
        /// </summary>
        public Rectangle GetBoundingBox()
        {
            if (points.Count == 0)
                return Rectangle.Empty;
            int minX = int.MaxValue, minY = int.MaxValue, maxX = int.MinValue, maxY = int.MinValue;
            foreach (Point p in points)
            {
                minX = Math.Min(minX, p.X); minY = Math.Min(minY, p.Y);
                maxX = Math.Max(maxX, p.X); maxY = Math.Max(maxY, p.Y);
            }
            return Rectangle.FromLTRB(minX, minY, maxX + 1, maxY + 1);
        }

        internal bool HitTest(Point p, int radius)
        {
            foreach (Point q in points)
                if (Math.Abs(q.X - p.X) <= radius && Math.Abs(q.Y - p.Y) <= radius)
                    return true;
            return false;
        }
    }

    public class Strokes : IEnumerable
    {
        private readonly List<Stroke> strokes = new List<Stroke>();

        public int Count { get { return strokes.Count; } }

        public Stroke this[int index] { get { return strokes[index]; } }

        public void Add(Stroke stroke) { strokes.Add(stroke); }

        public void Remove(Stroke stroke) { strokes.Remove(stroke); }

        public void Clear() { strokes.Clear(); }

        public Rectangle GetBoundingBox()
        {
            Rectangle box = Rectangle.Empty;
            foreach (Stroke s in strokes)
                box = box.IsEmpty ? s.GetBoundingBox() : Rectangle.Union(box, s.GetBoundingBox());
            return box;
        }

        /// <summary>The recognized text; no handwriting recognizer is rebuilt, so it is empty.</summary>
        public override string ToString() { return string.Empty; }

        public IEnumerator GetEnumerator() { return strokes.GetEnumerator(); }
    }

    public class Ink : IDisposable
    {
        /// <summary>
        /// The byte layout this header marks is this library's own and not Ink Serialized Format,
        /// so data saved by the SDK does not load here and data saved here does not load in the
        /// SDK.
        /// </summary>
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("PRMINK1");

        public Ink()
        {
            Strokes = new Strokes();
        }

        public Strokes Strokes { get; }

        public void DeleteStrokes() { Strokes.Clear(); }

        public byte[] Save() { return Save(PersistenceFormat.InkSerializedFormat); }

        public byte[] Save(PersistenceFormat format)
        {
            byte[] data = Serialize();
            switch (format)
            {
                case PersistenceFormat.InkSerializedFormat: return data;
                case PersistenceFormat.Base64InkSerializedFormat: return Encoding.ASCII.GetBytes(Convert.ToBase64String(data));
                case PersistenceFormat.Gif: return ToGif(data);
                default: return Encoding.ASCII.GetBytes(Convert.ToBase64String(ToGif(data)));
            }
        }

        /// <summary>Loads strokes saved by <see cref="Save(PersistenceFormat)"/> in any of its formats.</summary>
        public void Load(byte[] data)
        {
            if (data == null || data.Length == 0)
                throw new ArgumentException("No ink data.", nameof(data));
            if (data.Length > 6 && data[0] == 'G' && data[1] == 'I' && data[2] == 'F')
            {
                byte[] strokes = FromGif(data);
                if (strokes == null)
                    throw new ArgumentException("The picture holds no ink saved by this ink library.", nameof(data));
                data = strokes;
            }
            int at = IndexOf(data, Magic);
            if (at < 0)
            {
                byte[] decoded;
                try
                {
                    decoded = Convert.FromBase64String(Encoding.ASCII.GetString(data));
                }
                catch (FormatException)
                {
                    throw new ArgumentException("The data holds no ink saved by this ink library.", nameof(data));
                }
                Load(decoded);
                return;
            }
            // Any strokes already held are dropped and replaced; the SDK's Ink.Load can be called
            // only on a new, empty Ink.
            Strokes.Clear();
            using (BinaryReader r = new BinaryReader(new MemoryStream(data, at + Magic.Length, data.Length - at - Magic.Length)))
            {
                int count = r.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    DrawingAttributes a = new DrawingAttributes { Color = Color.FromArgb(r.ReadInt32()), Width = r.ReadSingle() };
                    Point[] points = new Point[r.ReadInt32()];
                    for (int j = 0; j < points.Length; j++)
                        points[j] = new Point(r.ReadInt32(), r.ReadInt32());
                    Strokes.Add(new Stroke(points, a));
                }
            }
        }

        public Ink Clone()
        {
            Ink ink = new Ink();
            ink.Load(Serialize());
            return ink;
        }

        public void Dispose() { }

        private byte[] Serialize()
        {
            MemoryStream ms = new MemoryStream();
            using (BinaryWriter w = new BinaryWriter(ms))
            {
                w.Write(Magic);
                w.Write(Strokes.Count);
                foreach (Stroke s in Strokes)
                {
                    w.Write(s.DrawingAttributes.Color.ToArgb());
                    w.Write(s.DrawingAttributes.Width);
                    Point[] points = s.GetPoints();
                    w.Write(points.Length);
                    foreach (Point p in points)
                    {
                        w.Write(p.X);
                        w.Write(p.Y);
                    }
                }
            }
            return ms.ToArray();
        }

        // A GIF picture of the strokes, with the serialized strokes in a comment block so Load can read them back.
        private byte[] ToGif(byte[] data)
        {
            Rectangle box = Strokes.GetBoundingBox();
            byte[] gif;
            using (Bitmap bmp = new Bitmap(Math.Max(1, Renderer.ToPixel(box.Right, 96) + 2), Math.Max(1, Renderer.ToPixel(box.Bottom, 96) + 2)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    new Renderer().Draw(g, Strokes);
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Gif);
                    gif = ms.ToArray();
                }
            }
            MemoryStream output = new MemoryStream();
            output.Write(gif, 0, gif.Length - 1);
            output.WriteByte(0x21);
            output.WriteByte(0xFE);
            for (int i = 0; i < data.Length; i += 255)
            {
                int n = Math.Min(255, data.Length - i);
                output.WriteByte((byte)n);
                output.Write(data, i, n);
            }
            output.WriteByte(0);
            output.WriteByte(0x3B);
            return output.ToArray();
        }

        // Joins the sub-blocks of the GIF comment block that starts with the serialized strokes.
        private static byte[] FromGif(byte[] gif)
        {
            for (int i = 0; i + 3 + Magic.Length <= gif.Length; i++)
            {
                if (gif[i] != 0x21 || gif[i + 1] != 0xFE || !MatchesAt(gif, Magic, i + 3))
                    continue;
                MemoryStream ms = new MemoryStream();
                int at = i + 2;
                while (at < gif.Length && gif[at] != 0)
                {
                    ms.Write(gif, at + 1, gif[at]);
                    at += gif[at] + 1;
                }
                return ms.ToArray();
            }
            return null;
        }

        private static int IndexOf(byte[] data, byte[] pattern)
        {
            for (int i = 0; i + pattern.Length <= data.Length; i++)
                if (MatchesAt(data, pattern, i))
                    return i;
            return -1;
        }

        private static bool MatchesAt(byte[] data, byte[] pattern, int at)
        {
            if (at + pattern.Length > data.Length)
                return false;
            for (int j = 0; j < pattern.Length; j++)
                if (data[at + j] != pattern[j])
                    return false;
            return true;
        }
    }
}

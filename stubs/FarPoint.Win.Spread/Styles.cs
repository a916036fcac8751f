// Stands in for FarPoint Spread for Windows Forms: styles, borders, pictures, skins and appearances.
using System;
using System.Collections.Generic;
using System.Drawing;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win
{
    /// <summary>A cell border; the grid draws each side that is set.</summary>
    public abstract class Border
    {
        internal Color BorderColor { get; set; }
        internal int Thickness { get; set; } = 1;
        internal bool Left = true, Top = true, Right = true, Bottom = true;

        internal void Paint(Graphics g, Rectangle r)
        {
            using (Pen pen = new Pen(BorderColor, Thickness))
            {
                if (Left) { g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom - 1); }
                if (Top) { g.DrawLine(pen, r.Left, r.Top, r.Right - 1, r.Top); }
                if (Right) { g.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1); }
                if (Bottom) { g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1); }
            }
        }
    }

    public class LineBorder : Border
    {
        public LineBorder(Color color) { BorderColor = color; }
        public LineBorder(Color color, int thickness, bool left, bool top, bool right, bool bottom)
        {
            BorderColor = color; Thickness = thickness; Left = left; Top = top; Right = right; Bottom = bottom;
        }
    }

    public class DoubleLineBorder : Border
    {
        /// <summary>
        /// This stub paints a double line border as a single 2-pixel line on each side, unlike
        /// Spread, which draws two parallel lines.
        /// </summary>
        public DoubleLineBorder(Color color) { BorderColor = color; Thickness = 2; }
    }

    public class ComplexBorderSide
    {
        public ComplexBorderSide(Color color, int width) { Color = color; Width = width; }
        public Color Color { get; }
        public int Width { get; }
    }

    public class ComplexBorder : Border
    {
        public ComplexBorder(ComplexBorderSide side)
        {
            BorderColor = side.Color; Thickness = Math.Max(1, side.Width);
        }
    }

    public class VisualStyleTheme
    {
        public VisualStyleTheme(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>A picture for a cell or button.</summary>
    public class Picture
    {
        public Picture(Image image) { Image = image; }
        /// <summary>
        /// The render style, transparent color and transparency tolerance are ignored in this stub,
        /// unlike Spread's Picture, which keeps them for drawing the image.
        /// </summary>
        public Picture(Image image, RenderStyle style, Color transparentColor, int transparencyTolerance, HorizontalAlignment alignHorz, VerticalAlignment alignVert)
        {
            Image = image; AlignHorz = alignHorz; AlignVert = alignVert;
        }
        public Image Image { get; set; }
        internal HorizontalAlignment AlignHorz { get; } = HorizontalAlignment.Center;
        internal VerticalAlignment AlignVert { get; } = VerticalAlignment.Center;
    }
}

namespace FarPoint.Win.Spread
{
    /// <summary>Style settings of a cell, row, column, header or sheet; unset values fall back to the next level.</summary>
    public class StyleInfo
    {
        internal Color? backColor, foreColor;
        internal Font font;
        internal CellHorizontalAlignment? hAlign;
        internal CellVerticalAlignment? vAlign;
        internal bool? locked;
        internal ICellType cellType;
        internal FarPoint.Win.Border border;

        public StyleInfo() { }

        public Color BackColor { get { return backColor ?? Color.Empty; } set { backColor = value; } }
        public Color ForeColor { get { return foreColor ?? Color.Empty; } set { foreColor = value; } }
        public Font Font { get { return font; } set { font = value; } }
        public CellHorizontalAlignment HorizontalAlignment { get { return hAlign ?? CellHorizontalAlignment.General; } set { hAlign = value; } }
        public CellVerticalAlignment VerticalAlignment { get { return vAlign ?? CellVerticalAlignment.General; } set { vAlign = value; } }
        public bool Locked { get { return locked ?? false; } set { locked = value; } }
        public ICellType CellType { get { return cellType; } set { cellType = value; } }
        public FarPoint.Win.Border Border { get { return border; } set { border = value; } }
        public IRenderer Renderer { get; set; }
        public Color NoteIndicatorColor { get; set; } = Color.Red;
        public string Parent { get; set; }
        public string Name { get; set; }
    }

    /// <summary>Colors and font handed to a cell type to paint or edit a cell.</summary>
    public class Appearance
    {
        public Appearance() { }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public Color LockBackColor { get; set; }
        public Color LockForeColor { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public bool ContainsSelection { get; set; }
    }

    public class TipAppearance
    {
        public TipAppearance() { }
        public TipAppearance(Color backColor, Color foreColor, Font font) { BackColor = backColor; ForeColor = foreColor; Font = font; }
        public Color BackColor { get; set; } = SystemColors.Info;
        public Color ForeColor { get; set; } = SystemColors.InfoText;
        public Font Font { get; set; }
    }

    public class GridLine
    {
        public GridLine(GridLineType type) { Type = type; }
        public GridLine(GridLineType type, Color color) { Type = type; Color = color; }
        public GridLineType Type { get; }
        public Color Color { get; } = Color.LightGray;
    }

    /// <summary>The look shared by spreads: header style and scroll bar renderer.</summary>
    public class SpreadSkin
    {
        public string Name { get; set; }

        public SpreadSkin Clone()
        {
            var copy = (SpreadSkin)MemberwiseClone();
            copy.ColumnHeaderDefaultStyle = new StyleInfo(); SheetView.CopyStyle(ColumnHeaderDefaultStyle, copy.ColumnHeaderDefaultStyle);
            return copy;
        }

        public void Apply(FpSpread spread) { spread.Skin = this; }

        public StyleInfo ColumnHeaderDefaultStyle { get; set; } = new StyleInfo { BackColor = SystemColors.Control };
        public DefaultScrollBarRenderer ScrollBarRenderer { get; set; }
    }

    public static class DefaultSpreadSkins
    {
        public static SpreadSkin Classic { get { return new SpreadSkin(); } }
    }

    /// <summary>
    /// This renderer is an empty class in the stub, unlike Spread's, which draws the scroll bars.
    /// </summary>
    public class DefaultScrollBarRenderer { }
    public class DefaultFocusIndicatorRenderer
    {
        public DefaultFocusIndicatorRenderer() { }
        public DefaultFocusIndicatorRenderer(int thickness) { Thickness = thickness; }
        internal int Thickness { get; } = 2;
    }

    /// <summary>Back color of every n-th row.</summary>
    public class AlternatingRow
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
    }

    public class AlternatingRows
    {
        private readonly List<AlternatingRow> rows = new List<AlternatingRow> { new AlternatingRow() };

        public int Count
        {
            get { return rows.Count; }
            set { while (rows.Count < value) { rows.Add(new AlternatingRow()); } while (rows.Count > Math.Max(1, value)) { rows.RemoveAt(rows.Count - 1); } }
        }

        public AlternatingRow this[int index] { get { return Get(index); } }

        public AlternatingRow Get(int index)
        {
            if (index >= rows.Count) { Count = index + 1; }
            return rows[index];
        }

        internal AlternatingRow ForRow(int row) { return rows[row % rows.Count]; }
    }

    /// <summary>Page margins in hundredths of an inch.</summary>
    public class PrintMargin
    {
        public int Top { get; set; } = 100;
        public int Bottom { get; set; } = 100;
        public int Left { get; set; } = 100;
        public int Right { get; set; } = 100;
        public int Header { get; set; }
        public int Footer { get; set; }
    }

    /// <summary>Print settings of a sheet.</summary>
    public class PrintInfo
    {
        public string Header { get; set; }
        public string Footer { get; set; }
        public string JobName { get; set; }
        public bool Preview { get; set; }
        public bool ShowGrid { get; set; } = true;
        public bool ShowBorder { get; set; } = true;
        public bool ShowColor { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; }
        public Centering Centering { get; set; }
        public PrintMargin Margin { get; set; } = new PrintMargin();
        public PrintOrientation Orientation { get; set; }
        public bool ShowPrintDialog { get; set; }
        public bool BestFitCols { get; set; }
        public bool UseSmartPrint { get; set; }
        public bool UseMax { get; set; } = true;
        public float ZoomFactor { get; set; } = 1f;
        public int PageEnd { get; set; } = -1;
    }
}

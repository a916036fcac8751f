// Stands in for FarPoint Spread for Windows Forms: cell types (how a cell formats, parses, paints and edits its value).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FarPoint.Win.Spread.CellType
{
    public interface ICellType : IEditor, IRenderer, IFormatter { }

    public interface IFormatter
    {
        string Format(object obj);
        object Parse(string s);
    }

    public interface IRenderer
    {
        void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor);
        Size GetPreferredSize(Graphics g, Size size, Appearance appearance, object value, float zoomFactor);
    }

    public interface IEditor
    {
        event EventHandler EditingStopped;
        event EventHandler EditingCanceled;
        Control GetEditorControl(Appearance appearance, float zoomFactor);
        object GetEditorValue();
        void SetEditorValue(object value);
        void StartEditing(EventArgs e, bool selectAll, bool autoClipboard);
        void CancelEditing();
        bool StopEditing();
        bool IsValid(object value);
        bool IsReservedKey(KeyEventArgs e);
        object IsReservedLocation(Graphics g, int x, int y, Rectangle rc, Appearance appearance, object value, float zoomFactor);
        Cursor GetReservedCursor(object o);
    }

    /// <summary>Base of the cell types: formats with ToString, paints text, edits in a text box.</summary>
    /// <summary>The text box a text or general cell is edited in (FpSpread.EditingControl while such a cell is edited).</summary>
    public class GeneralEditor : TextBox
    {
    }

    public abstract class BaseCellType : ICellType, IEditor, IRenderer, IFormatter
    {
        private TextBox textEditor;

        public event EventHandler EditingStopped;
        public event EventHandler EditingCanceled;
        public event EventHandler EditorValueChanged;

        /// <summary>A picture drawn behind the cell's content.</summary>
        public FarPoint.Win.Picture BackgroundImage { get; set; }

        internal void FireEditorValueChanged() { EditorValueChanged?.Invoke(this, EventArgs.Empty); }

        protected virtual void FireEditingStopped() { EditingStopped?.Invoke(this, EventArgs.Empty); }
        protected virtual void FireEditingCanceled() { EditingCanceled?.Invoke(this, EventArgs.Empty); }

        public virtual string Format(object obj) { return obj == null ? string.Empty : Convert.ToString(obj); }
        public virtual object Parse(string s) { return s; }

        public virtual Control GetEditorControl(Control parent, Appearance appearance, float zoomFactor)
        {
            return GetEditorControl(appearance, zoomFactor);
        }

        public virtual Control GetEditorControl(Appearance appearance, float zoomFactor)
        {
            if (textEditor == null || textEditor.IsDisposed) { textEditor = new GeneralEditor { BorderStyle = BorderStyle.None }; }
            if (appearance != null)
            {
                textEditor.BackColor = appearance.BackColor.IsEmpty ? SystemColors.Window : appearance.BackColor;
                textEditor.ForeColor = appearance.ForeColor.IsEmpty ? SystemColors.WindowText : appearance.ForeColor;
                if (appearance.Font != null) { textEditor.Font = appearance.Font; }
            }
            return textEditor;
        }

        public virtual object GetEditorValue()
        {
            return textEditor == null ? null : Parse(textEditor.Text);
        }

        public virtual void SetEditorValue(object value)
        {
            if (textEditor != null) { textEditor.Text = value == null ? string.Empty : Format(value); }
        }

        public virtual void StartEditing(EventArgs e, bool selectAll, bool autoClipboard)
        {
            if (textEditor != null && selectAll) { textEditor.SelectAll(); }
        }

        public virtual void CancelEditing() { FireEditingCanceled(); }
        public virtual bool StopEditing() { return true; }
        public virtual bool IsValid(object value) { return true; }
        public virtual bool IsReservedKey(KeyEventArgs e) { return false; }

        public virtual object IsReservedLocation(Graphics g, int x, int y, Rectangle rc, Appearance appearance, object value, float zoomFactor)
        {
            return null;
        }

        public virtual Cursor GetReservedCursor(object o) { return null; }
        public virtual bool CanOverflow() { return false; }
        public virtual bool CanBeOverflown() { return true; }

        public virtual Size GetPreferredSize(Graphics g, Size size, Appearance appearance, object value, float zoomFactor)
        {
            string text = value == null ? string.Empty : Format(value);
            Font font = appearance?.Font ?? Control.DefaultFont;
            SizeF s = WrapText ? g.MeasureString(text, font, Math.Max(1, size.Width - 4)) : g.MeasureString(text, font);
            return new Size((int)Math.Ceiling(s.Width) + 4, (int)Math.Ceiling(s.Height) + 4);
        }

        public virtual void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            PaintBackground(g, r, appearance, isSelected);
            PaintText(g, r, appearance, value == null ? string.Empty : Format(value), isSelected, WrapText);
        }

        internal virtual bool WrapText { get { return false; } }

        internal void PaintBackground(Graphics g, Rectangle r, Appearance appearance, bool isSelected)
        {
            Color back = isSelected && !appearance.SelectionBackColor.IsEmpty ? appearance.SelectionBackColor : appearance.BackColor;
            if (!back.IsEmpty && back.A > 0) { using (var b = new SolidBrush(back)) { g.FillRectangle(b, r); } }
            Image image = BackgroundImage?.Image;
            if (image != null)
            {
                int w = Math.Min(image.Width, r.Width), h = Math.Min(image.Height, r.Height);
                int x = BackgroundImage.AlignHorz == FarPoint.Win.HorizontalAlignment.Left ? r.X : BackgroundImage.AlignHorz == FarPoint.Win.HorizontalAlignment.Right ? r.Right - w : r.X + (r.Width - w) / 2;
                int y = BackgroundImage.AlignVert == FarPoint.Win.VerticalAlignment.Top ? r.Y : BackgroundImage.AlignVert == FarPoint.Win.VerticalAlignment.Bottom ? r.Bottom - h : r.Y + (r.Height - h) / 2;
                g.DrawImage(image, new Rectangle(x, y, w, h));
            }
        }

        internal static void PaintText(Graphics g, Rectangle r, Appearance appearance, string text, bool isSelected, bool wrap)
        {
            if (string.IsNullOrEmpty(text)) { return; }
            Color fore = isSelected && !appearance.SelectionForeColor.IsEmpty ? appearance.SelectionForeColor : appearance.ForeColor;
            if (fore.IsEmpty) { fore = SystemColors.WindowText; }
            var flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            switch (appearance.HorizontalAlignment)
            {
                case CellHorizontalAlignment.Center: flags |= TextFormatFlags.HorizontalCenter; break;
                case CellHorizontalAlignment.Right: flags |= TextFormatFlags.Right; break;
            }
            switch (appearance.VerticalAlignment)
            {
                case CellVerticalAlignment.Top: flags |= TextFormatFlags.Top; break;
                case CellVerticalAlignment.Bottom: flags |= TextFormatFlags.Bottom; break;
                default: flags |= TextFormatFlags.VerticalCenter; break;
            }
            Rectangle inner = Rectangle.Inflate(r, -2, 0);
            TextRenderer.DrawText(g, text, appearance.Font ?? Control.DefaultFont, inner, fore, flags);
        }

        public void Dispose() { }
    }

    /// <summary>The default cell type: any value, shown with ToString; a text that is a date is taken as that date.</summary>
    public class GeneralCellType : BaseCellType
    {
        public bool ReadOnly { get; set; }
        public bool WordWrap { get; set; }
        internal override bool WrapText { get { return WordWrap; } }

        public override object Parse(string s)
        {
            DateTime date;
            if (!string.IsNullOrEmpty(s) && s.IndexOfAny(new[] { '/', '-' }) > 0 && DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                return date;
            return s;
        }
    }

    public class EmptyCellType : BaseCellType
    {
        public override Control GetEditorControl(Appearance appearance, float zoomFactor) { return null; }
    }

    public class TextCellType : BaseCellType
    {
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; }
        public bool ReadOnly { get; set; }
        public int MaxLength { get; set; } = 255;
        public char PasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public ScrollBars ScrollBars { get; set; }
        internal override bool WrapText { get { return WordWrap; } }

        public override string Format(object obj)
        {
            string s = base.Format(obj);
            return PasswordChar != '\0' ? new string(PasswordChar, s.Length) : s;
        }

        public override Control GetEditorControl(Appearance appearance, float zoomFactor)
        {
            if (ReadOnly) { return null; }
            TextBox box = (TextBox)base.GetEditorControl(appearance, zoomFactor);
            box.Multiline = Multiline; box.WordWrap = WordWrap; box.MaxLength = MaxLength; box.CharacterCasing = CharacterCasing;
            box.PasswordChar = PasswordChar; box.ScrollBars = ScrollBars;
            return box;
        }

        public override object Parse(string s) { return s; }
    }

    public class RichTextCellType : TextCellType
    {
    }

    /// <summary>Numbers: the value is a double, shown with the set decimal places.</summary>
    public class NumberCellType : BaseCellType
    {
        public int DecimalPlaces { get; set; } = 2;
        public double MinimumValue { get; set; } = -99999999999999;
        public double MaximumValue { get; set; } = 99999999999999;
        public bool FixedPoint { get; set; } = true;
        public bool NegativeRed { get; set; }
        public bool SpinButton { get; set; }
        public bool ReadOnly { get; set; }

        public override string Format(object obj)
        {
            if (obj == null || obj is DBNull) { return string.Empty; }
            double d;
            if (!TryNumber(obj, out d)) { return Convert.ToString(obj); }
            string f = "0" + (DecimalPlaces > 0 ? "." + new string(FixedPoint ? '0' : '#', DecimalPlaces) : string.Empty);
            return d.ToString(f, CultureInfo.CurrentCulture);
        }

        public override object Parse(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) { return null; }
            double d = double.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture);
            if (d < MinimumValue || d > MaximumValue) { throw new FormatException("Value out of range: " + s); }
            return d;
        }

        public override bool IsValid(object value)
        {
            double d;
            return value == null || (TryNumber(value, out d) && d >= MinimumValue && d <= MaximumValue);
        }

        public override Control GetEditorControl(Appearance appearance, float zoomFactor)
        {
            return ReadOnly ? null : base.GetEditorControl(appearance, zoomFactor);
        }

        internal static bool TryNumber(object o, out double d)
        {
            if (o is string) { return double.TryParse((string)o, NumberStyles.Any, CultureInfo.CurrentCulture, out d); }
            try { d = Convert.ToDouble(o, CultureInfo.CurrentCulture); return true; }
            catch (Exception) { d = 0; return false; }
        }

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            if (appearance.HorizontalAlignment == CellHorizontalAlignment.General) { appearance.HorizontalAlignment = CellHorizontalAlignment.Right; }
            double d;
            if (NegativeRed && value != null && TryNumber(value, out d) && d < 0) { appearance.ForeColor = Color.Red; }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }

    public class CurrencyCellType : NumberCellType
    {
        public string CurrencySymbol { get; set; }
        public string DecimalSeparator { get; set; }
        public bool ShowCurrencySymbol { get; set; } = true;
        public CurrencyNegativeFormat NegativeFormat { get; set; }
        public CurrencyPositiveFormat PositiveFormat { get; set; }

        public override string Format(object obj)
        {
            double d;
            if (obj == null || obj is DBNull || !TryNumber(obj, out d)) { return base.Format(obj); }
            var info = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            info.CurrencySymbol = !ShowCurrencySymbol ? string.Empty : CurrencySymbol ?? info.CurrencySymbol;
            if (!string.IsNullOrEmpty(DecimalSeparator)) { info.CurrencyDecimalSeparator = DecimalSeparator; }
            info.CurrencyPositivePattern = 0;
            return d.ToString("C" + DecimalPlaces, info);
        }

        public override object Parse(string s)
        {
            if (!string.IsNullOrEmpty(CurrencySymbol) && s != null) { s = s.Replace(CurrencySymbol, string.Empty); }
            return base.Parse(s);
        }
    }

    /// <summary>Dates and times: the value is a DateTime, shown in the chosen format.</summary>
    public class DateTimeCellType : BaseCellType
    {
        public DateTimeFormat DateTimeFormat { get; set; } = DateTimeFormat.ShortDate;
        public string UserDefinedFormat { get; set; }
        public string DateSeparator { get; set; }
        public System.DateTime MinimumDate { get; set; } = System.DateTime.MinValue;
        public bool ReadOnly { get; set; }
        public bool SpinButton { get; set; }

        private string Pattern
        {
            get
            {
                DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
                switch (DateTimeFormat)
                {
                    case DateTimeFormat.LongDate: return info.LongDatePattern;
                    case DateTimeFormat.ShortDateWithTime: return info.ShortDatePattern + " " + info.ShortTimePattern;
                    case DateTimeFormat.LongDateWithTime: return info.LongDatePattern + " " + info.LongTimePattern;
                    case DateTimeFormat.TimeOnly: return info.LongTimePattern;
                    case DateTimeFormat.ShortTimePattern: return info.ShortTimePattern;
                    case DateTimeFormat.SortableDateTimePattern: return info.SortableDateTimePattern;
                    case DateTimeFormat.UserDefined: return string.IsNullOrEmpty(UserDefinedFormat) ? info.ShortDatePattern : UserDefinedFormat;
                    default: return info.ShortDatePattern;
                }
            }
        }

        public override string Format(object obj)
        {
            if (obj is DateTime) { return ((DateTime)obj).ToString(Pattern, CultureInfo.CurrentCulture); }
            DateTime d;
            if (obj is string && DateTime.TryParse((string)obj, out d)) { return d.ToString(Pattern, CultureInfo.CurrentCulture); }
            return base.Format(obj);
        }

        public override object Parse(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) { return null; }
            DateTime d;
            if (DateTime.TryParseExact(s, Pattern, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) { return d; }
            return DateTime.Parse(s, CultureInfo.CurrentCulture);
        }

        public override Control GetEditorControl(Appearance appearance, float zoomFactor)
        {
            return ReadOnly ? null : base.GetEditorControl(appearance, zoomFactor);
        }
    }

    /// <summary>A check box: the value is a bool; a click toggles it.</summary>
    public class CheckBoxCellType : BaseCellType
    {
        private FpCheckBox box;

        public string Caption { get; set; }
        /// <summary>Caption shown while checked / unchecked; where unset, Caption is shown.</summary>
        public string TextTrue { get; set; }
        public string TextFalse { get; set; }
        public string TextIndeterminate { get; set; }
        public bool ThreeState { get; set; }

        public override string Format(object obj)
        {
            return obj == null ? string.Empty : IsChecked(obj).ToString();
        }

        public override object Parse(string s)
        {
            if (string.IsNullOrEmpty(s)) { return null; }
            return IsChecked(s);
        }

        internal static bool IsChecked(object value)
        {
            if (value == null || value is DBNull) { return false; }
            if (value is bool) { return (bool)value; }
            string s = Convert.ToString(value).Trim();
            bool b;
            if (bool.TryParse(s, out b)) { return b; }
            double d;
            return double.TryParse(s, out d) && d != 0;
        }

        public override Control GetEditorControl(Appearance appearance, float zoomFactor)
        {
            if (box == null || box.IsDisposed) { box = new FpCheckBox(); }
            return box;
        }

        public override object GetEditorValue() { return box != null && box.Checked; }

        public override void SetEditorValue(object value)
        {
            if (box != null) { box.Checked = IsChecked(value); }
        }

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            PaintBackground(g, r, appearance, isSelected);
            int size = Math.Min(13, Math.Min(r.Width, r.Height) - 2);
            if (size <= 0) { return; }
            bool isChecked = IsChecked(value);
            string text = (isChecked ? TextTrue : TextFalse) ?? Caption;
            int x = string.IsNullOrEmpty(text) && appearance.HorizontalAlignment != CellHorizontalAlignment.Left ? r.X + (r.Width - size) / 2 : r.X + 2;
            var box = new Rectangle(x, r.Y + (r.Height - size) / 2, size, size);
            ControlPaint.DrawCheckBox(g, box, (isChecked ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
            if (!string.IsNullOrEmpty(text))
            {
                PaintText(g, new Rectangle(box.Right + 2, r.Y, Math.Max(0, r.Right - box.Right - 2), r.Height), appearance, text, isSelected, false);
            }
        }
    }

    /// <summary>A drop-down list: the value is the chosen item's text.</summary>
    public class ComboBoxCellType : BaseCellType
    {
        private ComboBox combo;

        /// <summary>The visual style the cell is drawn with (set by subclasses).</summary>
        protected FarPoint.Win.VisualStyleTheme theme;

        public string[] Items { get; set; } = new string[0];
        public string[] ItemData { get; set; }
        public bool Editable { get; set; }

        public override Control GetEditorControl(Appearance appearance, float zoomFactor)
        {
            if (combo == null || combo.IsDisposed) { combo = new ComboBox(); }
            combo.DropDownStyle = Editable ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.Items.Clear();
            if (Items != null) { combo.Items.AddRange(Items); }
            return combo;
        }

        public override object GetEditorValue() { return combo == null ? null : combo.Text; }

        public override void SetEditorValue(object value)
        {
            if (combo == null) { return; }
            string text = Format(value);
            int i = combo.Items.IndexOf(text);
            if (i >= 0) { combo.SelectedIndex = i; } else if (Editable) { combo.Text = text; } else { combo.SelectedIndex = -1; }
        }
    }

    /// <summary>A push button; a click raises the spread's ButtonClicked.</summary>
    public class ButtonCellType : BaseCellType
    {
        private FpButton button;

        public string Text { get; set; }
        public Color ButtonColor { get; set; } = SystemColors.Control;
        public Color LightColor { get; set; } = SystemColors.ControlLightLight;
        public Color ButtonColor2 { get; set; }
        public Image Picture { get; set; }
        public FarPoint.Win.ButtonTextAlign TextAlign { get; set; }

        public override Control GetEditorControl(Appearance appearance, float zoomFactor)
        {
            if (button == null || button.IsDisposed) { button = new FpButton(); }
            button.Text = Text;
            return button;
        }

        public override object GetEditorValue() { return null; }
        public override void SetEditorValue(object value) { }

        public override object IsReservedLocation(Graphics g, int x, int y, Rectangle rc, Appearance appearance, object value, float zoomFactor)
        {
            return rc.Contains(x, y) ? this : null;
        }

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            Rectangle b = Rectangle.Inflate(r, -1, -1);
            using (var brush = new SolidBrush(ButtonColor)) { g.FillRectangle(brush, b); }
            ControlPaint.DrawBorder3D(g, b, Border3DStyle.Raised);
            Image image = Picture;
            string text = Text ?? (value == null ? null : Convert.ToString(value));
            if (image != null)
            {
                int h = string.IsNullOrEmpty(text) ? b.Height : b.Height * 2 / 3;
                int s = Math.Max(1, Math.Min(Math.Min(image.Width, image.Height), Math.Min(b.Width, h)));
                g.DrawImage(image, new Rectangle(b.X + (b.Width - s) / 2, b.Y + (h - s) / 2, s, s));
                if (!string.IsNullOrEmpty(text)) { b = new Rectangle(b.X, b.Y + h, b.Width, b.Height - h); }
            }
            var a = new Appearance { ForeColor = appearance.ForeColor, Font = appearance.Font, HorizontalAlignment = CellHorizontalAlignment.Center };
            PaintText(g, b, a, text, false, false);
        }
    }

    /// <summary>A link; a click raises the spread's ButtonClicked with an FpHyperlink.</summary>
    public class HyperLinkCellType : BaseCellType
    {
        private FarPoint.Win.FpHyperlink link;

        public HyperLinkCellType() { }
        public HyperLinkCellType(string link) { Link = link; }

        public string Link { get; set; }
        public string Text { get; set; }
        public LinkArea LinkArea { get; set; } = new LinkArea(0, 0);
        public Color LinkColor { get; set; } = Color.Blue;

        public override Control GetEditorControl(Appearance appearance, float zoomFactor)
        {
            if (link == null || link.IsDisposed) { link = new FarPoint.Win.FpHyperlink(); }
            return link;
        }

        public override object GetEditorValue() { return link?.Text; }
        public override void SetEditorValue(object value) { if (link != null) { link.Text = value == null ? string.Empty : Format(value); } }

        public override object IsReservedLocation(Graphics g, int x, int y, Rectangle rc, Appearance appearance, object value, float zoomFactor)
        {
            return rc.Contains(x, y) ? this : null;
        }

        public override Cursor GetReservedCursor(object o) { return Cursors.Hand; }

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            PaintBackground(g, r, appearance, isSelected);
            string text = Text ?? (value == null ? string.Empty : Format(value));
            Font font = appearance.Font ?? Control.DefaultFont;
            using (Font underlined = new Font(font, font.Style | FontStyle.Underline))
            {
                var a = new Appearance { ForeColor = LinkColor, Font = underlined, HorizontalAlignment = appearance.HorizontalAlignment, VerticalAlignment = appearance.VerticalAlignment };
                PaintText(g, r, a, text, false, false);
            }
        }
    }

    /// <summary>An image: the value (or BackgroundImage) is drawn, fitted to the cell.</summary>
    public class ImageCellType : BaseCellType
    {
        public Color TransparencyColor { get; set; }
        public int TransparencyTolerance { get; set; }
        public RenderStyle Style { get; set; }

        public override Control GetEditorControl(Appearance appearance, float zoomFactor) { return null; }

        public override string Format(object obj) { return obj is Image ? string.Empty : base.Format(obj); }

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            PaintBackground(g, r, appearance, isSelected);
            Image image = value as Image;
            if (image == null) { return; }
            float scale = Math.Min(1f, Math.Min((float)r.Width / image.Width, (float)r.Height / image.Height));
            int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
            g.DrawImage(image, new Rectangle(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h));
        }
    }

    /// <summary>Option buttons: the value is the index of the chosen item.</summary>
    public class MultiOptionCellType : BaseCellType
    {
        public string[] Items { get; set; } = new string[0];
        public string[] ItemData { get; set; }
        public FarPoint.Win.RadioOrientation Orientation { get; set; }

        public override string Format(object obj)
        {
            int i;
            if (obj != null && int.TryParse(Convert.ToString(obj), out i) && Items != null && i >= 0 && i < Items.Length) { return Items[i]; }
            return base.Format(obj);
        }

        public override object Parse(string s)
        {
            int i = Items == null ? -1 : Array.IndexOf(Items, s);
            return i >= 0 ? (object)i : null;
        }

        public override Control GetEditorControl(Appearance appearance, float zoomFactor) { return null; }
    }
}

namespace FarPoint.Win
{
    /// <summary>The control a check box cell hands to ButtonClicked.</summary>
    public class FpCheckBox : CheckBox { }

    /// <summary>The control a button cell hands to ButtonClicked.</summary>
    public class FpButton : Button { }

    /// <summary>The control a hyperlink cell hands to ButtonClicked.</summary>
    public class FpHyperlink : LinkLabel { }
}

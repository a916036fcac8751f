// Stands in for TX Text Control's document objects (Selection, TextField, Section, HeaderFooter, Page, Line, ...)
// over a RichTextBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace TXTextControl
{
    public class ParagraphFormat
    {
        private readonly RichTextBox box;
        private HorizontalAlignment alignment;

        internal ParagraphFormat(RichTextBox box)
        {
            this.box = box;
        }

        internal bool AlignmentSet { get; private set; }

        public HorizontalAlignment Alignment
        {
            get { return box != null ? FromForms(box.SelectionAlignment) : alignment; }
            set
            {
                alignment = value;
                AlignmentSet = true;
                if (box != null)
                    box.SelectionAlignment = ToForms(value);
            }
        }

        internal static System.Windows.Forms.HorizontalAlignment ToForms(HorizontalAlignment a)
        {
            return a == HorizontalAlignment.Right ? System.Windows.Forms.HorizontalAlignment.Right
                 : a == HorizontalAlignment.Center ? System.Windows.Forms.HorizontalAlignment.Center
                 : System.Windows.Forms.HorizontalAlignment.Left;
        }

        private static HorizontalAlignment FromForms(System.Windows.Forms.HorizontalAlignment a)
        {
            return a == System.Windows.Forms.HorizontalAlignment.Right ? HorizontalAlignment.Right
                 : a == System.Windows.Forms.HorizontalAlignment.Center ? HorizontalAlignment.Center
                 : HorizontalAlignment.Left;
        }
    }

    /// <summary>
    /// The selection of a text control or header/footer. Read from the control it is live: setting a member changes
    /// the control's text. Made with <c>new</c> it only holds values, applied when it is assigned to a control's Selection.
    /// </summary>
    public class Selection
    {
        private readonly RichTextBox box;
        private int start;
        private int length;
        private string text;
        private string fontName;
        private bool? bold;

        public Selection() : this(0, 0) { }

        public Selection(int start, int length)
        {
            this.start = start;
            this.length = length;
            ParagraphFormat = new ParagraphFormat(null);
        }

        internal Selection(RichTextBox box)
        {
            this.box = box;
            ParagraphFormat = new ParagraphFormat(box);
        }

        public ParagraphFormat ParagraphFormat { get; }

        public CultureInfo Culture { get; set; }

        public int Start
        {
            get { return box != null ? box.SelectionStart : start; }
            set { if (box != null) box.SelectionStart = value; else start = value; }
        }

        public int Length
        {
            get { return box != null ? box.SelectionLength : length; }
            set { if (box != null) box.SelectionLength = value; else length = value; }
        }

        public string Text
        {
            get { return box != null ? box.SelectedText : text ?? string.Empty; }
            set { if (box != null) box.SelectedText = value ?? string.Empty; else text = value; }
        }

        public string FontName
        {
            get { return box != null ? box.SelectionFont?.Name : fontName; }
            set
            {
                fontName = value;
                if (box != null && box.SelectionFont != null)
                    box.SelectionFont = new Font(value, box.SelectionFont.Size, box.SelectionFont.Style);
            }
        }

        public bool Bold
        {
            get { return box != null ? box.SelectionFont != null && box.SelectionFont.Bold : bold == true; }
            set
            {
                bold = value;
                if (box != null && box.SelectionFont != null)
                    box.SelectionFont = new Font(box.SelectionFont, value ? box.SelectionFont.Style | FontStyle.Bold : box.SelectionFont.Style & ~FontStyle.Bold);
            }
        }

        /// <summary>Saves the selected part (internal format: RTF bytes).</summary>
        public void Save(out byte[] binaryData, BinaryStreamType binaryStreamType)
        {
            TextControl.CheckBinary(binaryStreamType);
            binaryData = TextControl.Encode(box != null ? box.SelectedRtf : TextControl.ToRtf(Text), binaryStreamType);
        }

        /// <summary>Replaces the selected part with the loaded content.</summary>
        public void Load(byte[] binaryData, BinaryStreamType binaryStreamType)
        {
            TextControl.CheckBinary(binaryStreamType);
            string rtf = TextControl.Decode(binaryData, binaryStreamType);
            if (box != null)
                box.SelectedRtf = rtf;
            else
                Text = TextControl.FromRtf(rtf);
        }

        internal void ApplyTo(RichTextBox target)
        {
            target.Select(Math.Min(start, target.TextLength), length);
            if (ParagraphFormat.AlignmentSet)
                target.SelectionAlignment = ParagraphFormat.ToForms(ParagraphFormat.Alignment);
            if (text != null)
                target.SelectedText = text;
            if (fontName != null && target.SelectionFont != null)
                target.SelectionFont = new Font(fontName, target.SelectionFont.Size, target.SelectionFont.Style);
            // Bold true replaces the whole font style with Bold, which drops italic or underline,
            // and false sets Regular. A selection assigned this way therefore changes more than
            // the bold attribute that TX Text Control sets.
            if (bold.HasValue && target.SelectionFont != null)
                target.SelectionFont = new Font(target.SelectionFont, bold.Value ? FontStyle.Bold : FontStyle.Regular);
        }
    }

    /// <summary>The input position (caret). Line is 1-based, TextPosition 0-based.</summary>
    public class InputPosition
    {
        public InputPosition(int textPosition) : this(textPosition, TextFieldPosition.OutsideTextField) { }

        public InputPosition(int textPosition, TextFieldPosition textFieldPosition)
        {
            TextPosition = textPosition;
            TextFieldPosition = textFieldPosition;
        }

        internal InputPosition(int textPosition, int line, int column)
        {
            TextPosition = textPosition;
            Line = line;
            Column = column;
        }

        public int TextPosition { get; }
        public int Line { get; }
        public int Column { get; }
        public TextFieldPosition TextFieldPosition { get; }
    }

    public class Line
    {
        internal Line(int number, int start, int length, string text)
        {
            Number = number;
            Start = start;
            Length = length;
            Text = text;
        }

        public int Number { get; }
        public int Start { get; }
        public int Length { get; }
        public string Text { get; }
    }

    /// <summary>The text lines of a control, indexed from 1.</summary>
    public class LineCollection : IEnumerable
    {
        private readonly RichTextBox box;

        internal LineCollection(RichTextBox box)
        {
            this.box = box;
        }

        public int Count { get { return box.Lines.Length; } }

        public Line this[int number]
        {
            get
            {
                int start = box.GetFirstCharIndexFromLine(number - 1);
                if (start < 0)
                    throw new ArgumentOutOfRangeException(nameof(number));
                string text = box.Lines[number - 1];
                return new Line(number, start, text.Length, text);
            }
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 1; i <= Count; i++)
                yield return this[i];
        }
    }

    public class TextChar
    {
        internal TextChar(int position, char c)
        {
            Position = position;
            Char = c;
        }

        public int Position { get; }
        public char Char { get; }
    }

    /// <summary>The characters of a control, indexed by 0-based text position.</summary>
    public class TextCharCollection
    {
        private readonly RichTextBox box;

        internal TextCharCollection(RichTextBox box)
        {
            this.box = box;
        }

        public int Count { get { return box.TextLength; } }

        public TextChar this[int position] { get { return new TextChar(position, box.Text[position]); } }
    }

    /// <summary>A marked piece of text (template placeholder, signature, hyperlink name ...).</summary>
    public class TextField
    {
        private string text;

        public TextField() : this(string.Empty) { }

        public TextField(string text)
        {
            this.text = text ?? string.Empty;
            Editable = true;
        }

        internal TextControl Owner { get; set; }
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Editable { get; set; }
        public bool DoubledInputPosition { get; set; }
        public Color HighlightColor { get; set; }
        public HighlightMode HighlightMode { get; set; }
        /// <summary>
        /// Start moves only when a field is added or a field's Text is set through this stub; text
        /// typed into the control does not move it. TX Text Control keeps its fields as part of the
        /// document text, so they move with every edit.
        /// </summary>
        public int Start { get; internal set; }
        public int Length { get { return text.Length; } }

        public string Text
        {
            get { return text; }
            set
            {
                value = value ?? string.Empty;
                if (Owner != null)
                    Owner.ReplaceField(this, value);
                text = value;
            }
        }
    }

    public class TextFieldCollectionBase : IEnumerable
    {
        protected readonly List<TextField> fields = new List<TextField>();

        public int Count { get { return fields.Count; } }

        public TextFieldEnumerator GetEnumerator()
        {
            return new TextFieldEnumerator(fields);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public class TextFieldEnumerator : IEnumerator
        {
            private readonly List<TextField> fields;
            private int index = -1;

            internal TextFieldEnumerator(List<TextField> fields)
            {
                this.fields = new List<TextField>(fields);
            }

            public object Current { get { return fields[index]; } }

            public bool MoveNext() { return ++index < fields.Count; }

            public void Reset() { index = -1; }
        }
    }

    /// <summary>The text fields of a control. Adding one inserts its text at the caret.</summary>
    public class TextFieldCollection : TextFieldCollectionBase
    {
        private readonly TextControl owner;

        internal TextFieldCollection(TextControl owner)
        {
            this.owner = owner;
        }

        public TextField this[int id] { get { return fields.Find(f => f.ID == id); } }

        public bool Add(TextField field)
        {
            if (field == null || fields.Contains(field))
                return false;
            field.Start = owner.SelectionStart;
            owner.SelectedText = field.Text;
            field.Owner = owner;
            fields.Add(field);
            owner.ShiftFields(field, field.Start, field.Length);
            return true;
        }

        public void Remove(TextField field)
        {
            if (field != null && fields.Remove(field))
                field.Owner = null;
        }

        internal IEnumerable<TextField> All { get { return fields; } }

        internal void Clear() { fields.Clear(); }
    }

    public class TextFrame { }

    /// <summary>
    /// Nothing here adds frames, so Count stays 0. TX Text Control lists the text frames of the
    /// document.
    /// </summary>
    public class TextFrameCollection : IEnumerable
    {
        private readonly List<TextFrame> frames = new List<TextFrame>();

        public int Count { get { return frames.Count; } }

        public IEnumerator GetEnumerator() { return frames.GetEnumerator(); }
    }

    public class PageNumberField
    {
        public PageNumberField() : this(1, NumberFormat.ArabicNumbers) { }

        public PageNumberField(int startNumber, NumberFormat numberFormat)
        {
            StartNumber = startNumber;
            NumberFormat = numberFormat;
        }

        public int StartNumber { get; set; }
        public NumberFormat NumberFormat { get; set; }
    }

    /// <summary>Page number fields of a header or footer; each shows as a page-number mark, filled in when printed.</summary>
    public class PageNumberFieldCollection : IEnumerable
    {
        internal const string Mark = "\u0001";
        private readonly HeaderFooter owner;
        private readonly List<PageNumberField> fields = new List<PageNumberField>();

        internal PageNumberFieldCollection(HeaderFooter owner)
        {
            this.owner = owner;
        }

        public int Count { get { return fields.Count; } }

        internal int StartNumber { get { return fields.Count > 0 ? fields[0].StartNumber : 1; } }

        public bool Add(PageNumberField field)
        {
            fields.Add(field);
            owner.Box.SelectedText = Mark;
            return true;
        }

        public IEnumerator GetEnumerator() { return fields.GetEnumerator(); }
    }

    /// <summary>A header or footer: its own text, printed at the top or bottom of each page.</summary>
    public class HeaderFooter
    {
        internal HeaderFooter(HeaderFooterType type)
        {
            Type = type;
            Box = new RichTextBox();
            PageNumberFields = new PageNumberFieldCollection(this);
        }

        internal RichTextBox Box { get; }
        public HeaderFooterType Type { get; }
        public PageNumberFieldCollection PageNumberFields { get; }

        public Selection Selection
        {
            get { return new Selection(Box); }
            set { value.ApplyTo(Box); }
        }

        /// <summary>The text as printed on the given page.</summary>
        internal string TextForPage(int page)
        {
            // Every mark becomes the same Arabic number: page plus the first field's StartNumber
            // minus one. For example, page 3 with StartNumber 5 prints 7. The NumberFormat of a
            // field is ignored here, whereas TX Text Control can show roman numbers or letters.
            return Box.Text.Replace(PageNumberFieldCollection.Mark, (page + PageNumberFields.StartNumber - 1).ToString(CultureInfo.InvariantCulture));
        }
    }

    public class HeaderFooterCollection : IEnumerable
    {
        private readonly List<HeaderFooter> items = new List<HeaderFooter>();

        public int Count { get { return items.Count; } }

        public bool Add(HeaderFooterType type)
        {
            foreach (HeaderFooterType t in new[] { HeaderFooterType.Header, HeaderFooterType.Footer, HeaderFooterType.FirstPageHeader, HeaderFooterType.FirstPageFooter })
                if ((type & t) != 0 && GetItem(t) == null)
                    items.Add(new HeaderFooter(t));
            return true;
        }

        public void Remove(HeaderFooterType type)
        {
            items.RemoveAll(h => (type & h.Type) != 0);
        }

        public HeaderFooter GetItem(HeaderFooterType type)
        {
            return items.Find(h => h.Type == type);
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class SectionFormat
    {
        public PageMargins PageMargins { get; set; } = new PageMargins();
        public PageSize PageSize { get; set; } = new PageSize();
    }

    /// <summary>The document's section (the stand-in keeps one per control).</summary>
    public class Section
    {
        internal Section(int number)
        {
            Number = number;
        }

        public int Number { get; }
        public SectionFormat Format { get; } = new SectionFormat();
        public HeaderFooterCollection HeadersAndFooters { get; } = new HeaderFooterCollection();
    }

    public class SectionCollection : IEnumerable
    {
        private readonly List<Section> sections = new List<Section> { new Section(1) };

        public int Count { get { return sections.Count; } }

        public Section GetItem() { return sections[0]; }

        public Section GetItem(int number) { return sections[number - 1]; }

        public IEnumerator GetEnumerator() { return sections.GetEnumerator(); }
    }

    public class Page
    {
        internal Page(int number, int start, int length)
        {
            Number = number;
            Start = start;
            Length = length;
        }

        public int Number { get; }
        public int Start { get; }
        public int Length { get; }
    }

    public class PageCollection : IEnumerable
    {
        private readonly List<Page> pages;

        internal PageCollection(List<Page> pages)
        {
            this.pages = pages;
        }

        public int Count { get { return pages.Count; } }

        public PageEnumerator GetEnumerator() { return new PageEnumerator(pages); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public class PageEnumerator : IEnumerator
        {
            private readonly List<Page> pages;
            private int index = -1;

            internal PageEnumerator(List<Page> pages)
            {
                this.pages = pages;
            }

            public object Current { get { return pages[index]; } }

            public bool MoveNext() { return ++index < pages.Count; }

            public void Reset() { index = -1; }
        }
    }

    public class DocumentTarget
    {
        private readonly TextControl owner;

        internal DocumentTarget(TextControl owner, int start)
        {
            this.owner = owner;
            Start = start;
        }

        public int Start { get; }

        public void ScrollTo()
        {
            owner.Select(Start, 0);
            owner.ScrollToCaret();
        }
    }

    public class DocumentLink
    {
        internal DocumentLink(DocumentTarget target)
        {
            DocumentTarget = target;
        }

        public DocumentTarget DocumentTarget { get; }
    }

    public class DocumentLinkEventArgs : EventArgs
    {
        public DocumentLinkEventArgs(DocumentLink documentLink)
        {
            DocumentLink = documentLink;
        }

        public DocumentLink DocumentLink { get; }
    }

    public delegate void DocumentLinkEventHandler(object sender, DocumentLinkEventArgs e);

    public class TextFieldEventArgs : EventArgs
    {
        public TextFieldEventArgs(TextField textField)
        {
            TextField = textField;
        }

        public TextField TextField { get; }
    }

    public delegate void TextFieldEventHandler(object sender, TextFieldEventArgs e);

    public class TextContextMenuEventArgs : EventArgs
    {
        public TextContextMenuEventArgs(TextControl textControl, ContextMenuStrip menu)
        {
            TextContextMenu = menu;
        }

        public ContextMenuStrip TextContextMenu { get; }
    }

    public delegate void TextContextMenuEventHandler(object sender, TextContextMenuEventArgs e);
}

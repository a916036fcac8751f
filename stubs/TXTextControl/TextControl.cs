// Stands in for TX Text Control's TXTextControl.TextControl: a RichTextBox that loads, edits, saves and prints plain
// text, RTF and simple HTML. Word, PDF and DOCX are not read or written: those raise NotSupportedException.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TXTextControl
{
    public class TextControl : RichTextBox
    {
        private readonly TextFieldCollection textFields;
        private readonly SectionCollection sections = new SectionCollection();
        private readonly TextFrameCollection textFrames = new TextFrameCollection();
        private ButtonBar buttonBar;
        private EditMode editMode = EditMode.ReadWrite;
        private Point scrollLocation;

        public TextControl()
        {
            textFields = new TextFieldCollection(this);
            AllowUndo = true;
            ViewMode = ViewMode.Normal;
            PageUnit = MeasuringUnit.Twips;
            HideSelection = false;
        }

        public event EventHandler Changed;
        /// <summary>
        /// Nothing in this stub raises DocumentLinkClicked. TX Text Control raises it when a
        /// document link in the text is clicked.
        /// </summary>
        public event DocumentLinkEventHandler DocumentLinkClicked;
        public event TextFieldEventHandler TextFieldClicked;
        public event TextContextMenuEventHandler TextContextMenuOpening;

        public ViewMode ViewMode { get; set; }
        public MeasuringUnit PageUnit { get; set; }
        public HeaderFooterActivationStyle HeaderFooterActivationStyle { get; set; }
        /// <summary>
        /// IsSpellCheckingEnabled and SpellChecker are only stored, so no words are checked or
        /// underlined. TX Text Control checks and underlines words when a TXSpellChecker is
        /// attached.
        /// </summary>
        public bool IsSpellCheckingEnabled { get; set; }
        public bool TextFrameMarkerLines { get; set; }
        public bool AllowUndo { get; set; }
        public Component SpellChecker { get; set; }
        public RulerBar RulerBar { get; set; }
        public int MaxTextLength { get { return MaxLength; } set { MaxLength = value <= 0 ? int.MaxValue : value; } }

        public PageSize PageSize
        {
            get { return sections.GetItem().Format.PageSize; }
            set { sections.GetItem().Format.PageSize = value; }
        }

        public PageMargins PageMargins
        {
            get { return sections.GetItem().Format.PageMargins; }
            set { sections.GetItem().Format.PageMargins = value; }
        }

        public ButtonBar ButtonBar
        {
            get { return buttonBar; }
            set
            {
                buttonBar = value;
                if (value != null)
                    value.TextControl = this;
            }
        }

        public new BorderStyle BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyle.None : base.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? BorderStyle.FixedSingle : BorderStyle.Fixed3D; }
            set { base.BorderStyle = value == BorderStyle.None ? System.Windows.Forms.BorderStyle.None : value == BorderStyle.FixedSingle ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D; }
        }

        public EditMode EditMode
        {
            get { return editMode; }
            set
            {
                editMode = value;
                base.ReadOnly = value != EditMode.ReadWrite;
            }
        }

        /// <summary>Zoom in percent.</summary>
        public new int ZoomFactor
        {
            get { return (int)Math.Round(base.ZoomFactor * 100); }
            set { base.ZoomFactor = Math.Max(10, value) / 100f; }
        }

        public Point ScrollLocation
        {
            get { return scrollLocation; }
            set
            {
                scrollLocation = value;
                int index = value.Y <= 1 ? 0 : GetCharIndexFromPosition(new Point(0, value.Y));
                int keepStart = SelectionStart, keepLength = SelectionLength;
                Select(index, 0);
                ScrollToCaret();
                Select(keepStart, keepLength);
            }
        }

        public new bool CanPaste
        {
            get { return Clipboard.ContainsText() || Clipboard.ContainsImage(); }
        }

        public bool CanCopy { get { return SelectionLength > 0; } }

        public Selection Selection
        {
            get { return new Selection(this); }
            set { value.ApplyTo(this); }
        }

        public InputPosition InputPosition
        {
            get
            {
                int pos = SelectionStart;
                int line = GetLineFromCharIndex(pos);
                return new InputPosition(pos, line + 1, pos - GetFirstCharIndexFromLine(line));
            }
            set { Select(value.TextPosition, 0); }
        }

        public new LineCollection Lines { get { return new LineCollection(this); } }
        public new ScrollBars ScrollBars
        {
            get { return (ScrollBars)base.ScrollBars; }
            set { base.ScrollBars = (RichTextBoxScrollBars)value; }
        }
        public TextCharCollection TextChars { get { return new TextCharCollection(this); } }
        public TextFieldCollection TextFields { get { return textFields; } }
        public TextFrameCollection TextFrames { get { return textFrames; } }
        public SectionCollection Sections { get { return sections; } }
        public HeaderFooterCollection HeadersAndFooters { get { return sections.GetItem().HeadersAndFooters; } }

        /// <summary>Number of printed pages.</summary>
        public int Pages { get { return Paginate().Count; } }

        public PageCollection GetPages() { return new PageCollection(Paginate()); }

        #region Loading and saving

        public void Load(string stringData, StringStreamType stringStreamType)
        {
            // Every loaded document starts with no text fields, and none are read from the data.
            // TX Text Control restores the fields stored in its internal format.
            ClearFields();
            switch (stringStreamType)
            {
                case StringStreamType.RichTextFormat:
                    if (stringData != null && stringData.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal))
                    {
                        Rtf = stringData;
                        // Mono's reader turns the closing \par of a document into one more line; the RTF this
                        // control saves always ends with it, so it is dropped again to keep the text as saved.
                        if (TextLength > 0 && Text[TextLength - 1] == '\n' && Regex.IsMatch(stringData, @"\\par\s*\}\s*$"))
                        {
                            Select(TextLength - 1, 1);
                            SelectedText = string.Empty;
                            Select(0, 0);
                        }
                    }
                    else
                        Text = stringData ?? string.Empty;
                    break;
                case StringStreamType.PlainText:
                    Text = stringData ?? string.Empty;
                    break;
                // HTML is reduced to plain text by HtmlToText, so its formatting and images are
                // lost. TX Text Control imports HTML with its formatting.
                case StringStreamType.HTMLFormat:
                    Text = HtmlToText(stringData);
                    break;
                default:
                    throw new NotSupportedException("Loading " + stringStreamType + " is not supported by this text control.");
            }
        }

        public void Load(byte[] binaryData, BinaryStreamType binaryStreamType)
        {
            Load(binaryData, binaryStreamType, null);
        }

        public void Load(byte[] binaryData, BinaryStreamType binaryStreamType, LoadSettings loadSettings)
        {
            CheckBinary(binaryStreamType);
            Load(Decode(binaryData, binaryStreamType), StringStreamType.RichTextFormat);
        }

        public void Load(string path, StreamType streamType)
        {
            LoadFile(path, streamType);
        }

        public void Save(out string stringData, StringStreamType stringStreamType)
        {
            switch (stringStreamType)
            {
                case StringStreamType.RichTextFormat: stringData = Rtf; break;
                case StringStreamType.PlainText: stringData = Text; break;
                case StringStreamType.HTMLFormat: stringData = TextToHtml(Text); break;
                default: throw new NotSupportedException("Saving " + stringStreamType + " is not supported by this text control.");
            }
        }

        public void Save(out byte[] binaryData, BinaryStreamType binaryStreamType)
        {
            CheckBinary(binaryStreamType);
            binaryData = Encode(Rtf, binaryStreamType);
        }

        public void Save(out byte[] binaryData, BinaryStreamType binaryStreamType, SaveSettings saveSettings)
        {
            Save(out binaryData, binaryStreamType);
        }

        public void Save(string path, StreamType streamType)
        {
            switch (TypeFromPath(path, streamType))
            {
                case StreamType.RichTextFormat: File.WriteAllText(path, Rtf, Encoding.ASCII); break;
                case StreamType.PlainText: File.WriteAllText(path, Text); break;
                case StreamType.HTMLFormat: File.WriteAllText(path, TextToHtml(Text)); break;
                case StreamType.InternalFormat:
                case StreamType.InternalUnicodeFormat: File.WriteAllBytes(path, Encode(Rtf, BinaryStreamType.InternalUnicodeFormat)); break;
                default: throw new NotSupportedException("Saving " + streamType + " is not supported by this text control.");
            }
        }

        /// <summary>Opens a file chosen by the user; Cancel when none was chosen.</summary>
        public DialogResult Load()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = FileFilter(StreamType.All) })
            {
                DialogResult result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                    LoadFile(dialog.FileName, StreamType.All);
                return result;
            }
        }

        public DialogResult Save()
        {
            return Save(StreamType.RichTextFormat | StreamType.PlainText | StreamType.HTMLFormat);
        }

        public DialogResult Save(StreamType streamType)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = FileFilter(streamType) })
            {
                DialogResult result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                    Save(dialog.FileName, streamType);
                return result;
            }
        }

        public void Append(string stringData, StringStreamType stringStreamType, AppendSettings appendSettings)
        {
            using (TextControl part = new TextControl())
            {
                part.Load(stringData, stringStreamType);
                AppendRtf(part.Rtf, appendSettings);
            }
        }

        public void Append(byte[] byteData, BinaryStreamType binaryStreamType, AppendSettings appendSettings)
        {
            CheckBinary(binaryStreamType);
            AppendRtf(Decode(byteData, binaryStreamType), appendSettings);
        }

        private void AppendRtf(string rtf, AppendSettings appendSettings)
        {
            int keepStart = SelectionStart, keepLength = SelectionLength;
            if ((appendSettings & AppendSettings.AppendAsParagraph) != 0 && TextLength > 0 && !Text.EndsWith("\n", StringComparison.Ordinal))
                AppendText("\n");
            Select(TextLength, 0);
            SelectedRtf = rtf;
            if ((appendSettings & AppendSettings.CaretToEnd) != 0)
                Select(TextLength, 0);
            else
                Select(keepStart, keepLength);
        }

        private void LoadFile(string path, StreamType streamType)
        {
            switch (TypeFromPath(path, streamType))
            {
                case StreamType.RichTextFormat: Load(File.ReadAllText(path), StringStreamType.RichTextFormat); break;
                case StreamType.PlainText: Load(File.ReadAllText(path), StringStreamType.PlainText); break;
                case StreamType.HTMLFormat: Load(File.ReadAllText(path), StringStreamType.HTMLFormat); break;
                case StreamType.InternalFormat:
                case StreamType.InternalUnicodeFormat: Load(File.ReadAllBytes(path), BinaryStreamType.InternalUnicodeFormat); break;
                default: throw new NotSupportedException("Loading " + Path.GetExtension(path) + " files is not supported by this text control.");
            }
        }

        private static StreamType TypeFromPath(string path, StreamType allowed)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".rtf": return StreamType.RichTextFormat;
                case ".txt": return StreamType.PlainText;
                case ".htm":
                case ".html": return StreamType.HTMLFormat;
                case ".tx": return StreamType.InternalUnicodeFormat;
                case ".doc": return StreamType.MSWord;
                case ".docx": return StreamType.WordprocessingML;
                case ".pdf": return StreamType.AdobePDF;
            }
            foreach (StreamType t in new[] { StreamType.RichTextFormat, StreamType.PlainText, StreamType.HTMLFormat, StreamType.InternalUnicodeFormat })
                if ((allowed & t) != 0)
                    return t;
            return allowed;
        }

        private static string FileFilter(StreamType streamType)
        {
            List<string> parts = new List<string>();
            if ((streamType & StreamType.RichTextFormat) != 0) parts.Add("Rich Text Format (*.rtf)|*.rtf");
            if ((streamType & StreamType.PlainText) != 0) parts.Add("Text (*.txt)|*.txt");
            if ((streamType & StreamType.HTMLFormat) != 0) parts.Add("HTML (*.htm;*.html)|*.htm;*.html");
            if ((streamType & (StreamType.InternalFormat | StreamType.InternalUnicodeFormat)) != 0) parts.Add("Text Control (*.tx)|*.tx");
            parts.Add("All files (*.*)|*.*");
            return string.Join("|", parts);
        }

        internal static void CheckBinary(BinaryStreamType type)
        {
            // MSWord, AdobePDF and WordprocessingML throw here, and Save(path) throws for .doc,
            // .docx and .pdf. TX Text Control reads and writes DOC and DOCX and writes PDF.
            if (type != BinaryStreamType.InternalFormat && type != BinaryStreamType.InternalUnicodeFormat)
                throw new NotSupportedException("The " + type + " format is not supported by this text control (it reads and writes RTF, plain text and HTML only).");
        }

        // The internal format is the document's RTF, as bytes.
        internal static byte[] Encode(string rtf, BinaryStreamType type)
        {
            // The bytes are the RTF text in UTF-16 or UTF-8, not TX Text Control's own binary
            // format. Data written by the real control in that format is therefore not read as a
            // document here.
            return (type == BinaryStreamType.InternalUnicodeFormat ? Encoding.Unicode : Encoding.UTF8).GetBytes(rtf ?? string.Empty);
        }

        internal static string Decode(byte[] data, BinaryStreamType type)
        {
            return data == null ? string.Empty : (type == BinaryStreamType.InternalUnicodeFormat ? Encoding.Unicode : Encoding.UTF8).GetString(data);
        }

        internal static string ToRtf(string text)
        {
            using (RichTextBox box = new RichTextBox { Text = text ?? string.Empty })
                return box.Rtf;
        }

        internal static string FromRtf(string rtf)
        {
            using (RichTextBox box = new RichTextBox())
            {
                box.Rtf = rtf;
                return box.Text;
            }
        }

        internal static string TextToHtml(string text)
        {
            StringBuilder html = new StringBuilder("<html><body>");
            foreach (string line in (text ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
                html.Append("<p>").Append(WebUtility.HtmlEncode(line)).Append("</p>");
            return html.Append("</body></html>").ToString();
        }

        internal static string HtmlToText(string html)
        {
            if (string.IsNullOrEmpty(html))
                return string.Empty;
            string s = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1\s*>", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\s*[\r\n]+\s*", " ");
            s = Regex.Replace(s, @"<br\s*/?>|</p\s*>|</div\s*>|</tr\s*>|</li\s*>|</h[1-6]\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</t[dh]\s*>", "\t", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", string.Empty);
            return WebUtility.HtmlDecode(s).Trim('\n');
        }

        #endregion

        #region Editing

        public void Paste(ClipboardFormat format)
        {
            switch (format)
            {
                case ClipboardFormat.Text:
                    if (Clipboard.ContainsText())
                        SelectedText = Clipboard.GetText();
                    break;
                case ClipboardFormat.Html:
                    if (Clipboard.ContainsText(TextDataFormat.Html))
                        SelectedText = HtmlToText(Clipboard.GetText(TextDataFormat.Html));
                    break;
                case ClipboardFormat.Rtf:
                    base.Paste(DataFormats.GetFormat(DataFormats.Rtf));
                    break;
                case ClipboardFormat.Image:
                    base.Paste(DataFormats.GetFormat(DataFormats.Bitmap));
                    break;
                default:
                    base.Paste();
                    break;
            }
        }

        public void ResetContents()
        {
            ClearFields();
            Clear();
            HeadersAndFooters.Remove(HeaderFooterType.AllHeadersFooters);
        }

        public new void Redo()
        {
            base.Redo();
        }

        public int Find(string text, int start, FindOptions options)
        {
            RichTextBoxFinds finds = RichTextBoxFinds.None;
            if ((options & FindOptions.MatchCase) != 0) finds |= RichTextBoxFinds.MatchCase;
            if ((options & FindOptions.MatchWholeWord) != 0) finds |= RichTextBoxFinds.WholeWord;
            if ((options & FindOptions.Reverse) != 0) finds |= RichTextBoxFinds.Reverse;
            if (start < 0 || start > TextLength)
                return -1;
            int found = Find(text, start, finds);
            if (found < 0 && (options & FindOptions.NoMessageBox) == 0)
                MessageBox.Show(this, "\"" + text + "\" was not found.", "Find");
            return found;
        }

        /// <summary>Asks for a text and selects its next occurrence.</summary>
        public void Find()
        {
            string text = Microsoft.VisualBasic.Interaction.InputBox("Find what:", "Find", SelectedText);
            if (!string.IsNullOrEmpty(text))
                Find(text, Math.Min(SelectionStart + SelectionLength, TextLength), FindOptions.None);
        }

        /// <summary>Asks for a text and its replacement and replaces every occurrence.</summary>
        public void Replace()
        {
            string find = Microsoft.VisualBasic.Interaction.InputBox("Find what:", "Replace", SelectedText);
            if (string.IsNullOrEmpty(find))
                return;
            string replace = Microsoft.VisualBasic.Interaction.InputBox("Replace with:", "Replace", string.Empty);
            int pos = 0;
            while (pos <= TextLength && (pos = Find(find, pos, RichTextBoxFinds.None)) >= 0)
            {
                SelectedText = replace;
                pos += replace.Length;
            }
        }

        #endregion

        #region Dialogs

        public DialogResult FontDialog()
        {
            using (FontDialog dialog = new FontDialog { Font = SelectionFont ?? Font, ShowColor = true, Color = SelectionColor })
            {
                DialogResult result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    SelectionFont = dialog.Font;
                    SelectionColor = dialog.Color;
                }
                return result;
            }
        }

        /// <summary>
        /// Each of these dialogs only shows a notice and returns Cancel, changing nothing. TX Text
        /// Control opens its built-in dialog for each one.
        /// </summary>
        public DialogResult ParagraphFormatDialog() { return NotAvailable("Paragraph format"); }
        public DialogResult FormattingStylesDialog() { return NotAvailable("Formatting styles"); }
        public DialogResult ImageAttributesDialog() { return NotAvailable("Image attributes"); }
        public DialogResult ListFormatDialog() { return NotAvailable("List format"); }
        public DialogResult SectionFormatDialog(int activeTab) { return NotAvailable("Section format"); }
        public DialogResult TabDialog() { return NotAvailable("Tabs"); }
        public DialogResult TableFormatDialog() { return NotAvailable("Table format"); }
        public DialogResult TextFrameAttributesDialog() { return NotAvailable("Text frame attributes"); }

        private DialogResult NotAvailable(string dialog)
        {
            MessageBox.Show(this, "The " + dialog + " dialog is not available in this text control.", dialog, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return DialogResult.Cancel;
        }

        #endregion

        #region Text fields

        private void ClearFields()
        {
            textFields.Clear();
        }

        internal void ReplaceField(TextField field, string text)
        {
            int keepStart = SelectionStart, keepLength = SelectionLength;
            Select(field.Start, field.Length);
            SelectedText = text;
            ShiftFields(field, field.Start, text.Length - field.Length);
            Select(keepStart, keepLength);
        }

        // Fields after an inserted or changed piece of text move with it.
        internal void ShiftFields(TextField changed, int at, int delta)
        {
            foreach (TextField f in textFields.All)
                if (f != changed && f.Start >= at)
                    f.Start += delta;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left || TextFieldClicked == null)
                return;
            int index = GetCharIndexFromPosition(e.Location);
            foreach (TextField f in textFields.All)
            {
                if (index >= f.Start && index < f.Start + f.Length)
                {
                    TextFieldClicked(this, new TextFieldEventArgs(f));
                    break;
                }
            }
        }

        #endregion

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Changed?.Invoke(this, e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right)
                return;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Cut", null, (s, a) => Cut()).Enabled = CanCopy && !ReadOnly;
            menu.Items.Add("Copy", null, (s, a) => Copy()).Enabled = CanCopy;
            menu.Items.Add("Paste", null, (s, a) => Paste(ClipboardFormat.Rtf)).Enabled = CanPaste && !ReadOnly;
            TextContextMenuOpening?.Invoke(this, new TextContextMenuEventArgs(this, menu));
            if (menu.Items.Count > 0)
                menu.Show(this, e.Location);
        }

        #region Printing

        /// <summary>Splits the text into pages of the page size and margins (hundredths of an inch) at the control's font.</summary>
        private List<Page> Paginate()
        {
            // Pages are measured as plain text in the control's Font, ignoring per-character
            // formatting, so page breaks and the page count differ from TX Text Control's layout.
            // With the default Letter size and 100 margins, the body is 650 by 900 hundredths of
            // an inch, that is 6.5 by 9 inches.
            List<Page> pages = new List<Page>();
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.PageUnit = GraphicsUnit.Inch;
                g.PageScale = 0.01f;
                PageMargins m = PageMargins;
                float width = (float)(PageSize.Width - m.Left - m.Right);
                float height = (float)(PageSize.Height - m.Top - m.Bottom);
                string text = Text;
                int start = 0;
                while (start < text.Length || pages.Count == 0)
                {
                    int chars, lines;
                    g.MeasureString(text.Substring(start), Font, new SizeF(Math.Max(1, width), Math.Max(1, height)), StringFormat.GenericTypographic, out chars, out lines);
                    if (chars <= 0)
                        chars = text.Length - start;
                    pages.Add(new Page(pages.Count + 1, start, chars));
                    start += chars;
                    if (chars == 0)
                        break;
                }
            }
            return pages;
        }

        public void Print(string docName)
        {
            using (PrintDocument document = new PrintDocument { DocumentName = docName })
            using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Print(document);
            }
        }

        /// <summary>Prints the text page by page, with the header and footer text of the section.</summary>
        public void Print(PrintDocument printDocument)
        {
            // Each page is drawn as black plain text in the control's Font, with only the Header
            // and Footer items. Colors, fonts, images and the first-page header and footer are not
            // printed, unlike in TX Text Control.
            List<Page> pages = Paginate();
            int index = 0;
            PrintPageEventHandler handler = (s, e) =>
            {
                Page page = pages[index];
                PageMargins m = PageMargins;
                RectangleF body = new RectangleF((float)m.Left, (float)m.Top, (float)(PageSize.Width - m.Left - m.Right), (float)(PageSize.Height - m.Top - m.Bottom));
                e.Graphics.DrawString(Text.Substring(page.Start, page.Length), Font, Brushes.Black, body, StringFormat.GenericTypographic);
                HeaderFooter header = HeadersAndFooters.GetItem(HeaderFooterType.Header);
                if (header != null)
                    e.Graphics.DrawString(header.TextForPage(page.Number), Font, Brushes.Black, new RectangleF(body.Left, Math.Max(0, body.Top - 2 * Font.GetHeight(e.Graphics)), body.Width, body.Top));
                HeaderFooter footer = HeadersAndFooters.GetItem(HeaderFooterType.Footer);
                if (footer != null)
                    e.Graphics.DrawString(footer.TextForPage(page.Number), Font, Brushes.Black, new RectangleF(body.Left, body.Bottom + 4, body.Width, (float)m.Bottom));
                index++;
                e.HasMorePages = index < pages.Count;
            };
            printDocument.PrintPage += handler;
            try
            {
                printDocument.Print();
            }
            finally
            {
                printDocument.PrintPage -= handler;
            }
        }

        #endregion
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Ink;
using Neo.Core;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// The rich text box the find dialog searches in; it keeps the last search so the next starts from it.
    /// </summary>
    public class PrmRichTextBoxInternal : PrmRichTextBoxBase
    {
        [Browsable(false)]
        public string FindWhat { get; set; }

        [Browsable(false)]
        public int FindStart { get; set; }

        [Browsable(false)]
        public RichTextBoxFinds FindOptions { get; set; }
    }

    /// <summary>
    /// The note editor's rich text box: appends and removes RTF fragments, finds text on Ctrl+F and
    /// carries graphic-note ink inside its RTF, in a group RTF readers skip.
    /// </summary>
    public class PrmRichTextBox : PrmRichTextBoxInternal
    {
        private static readonly Regex InkGroup = new Regex(@"\{\\\*\\prmink ([0-9a-fA-F\-]{36}) ([A-Za-z0-9+/=]*)\}");

        public event EventHandler RichTextBoxChanged;
        public event KeyPressEventHandler RichTextBoxKeyPress;

        /// <summary>
        /// Whether a formatting toolbar is shown above the text.
        /// </summary>
        [Category(" Dralano"), DefaultValue(false)]
        public bool ShowTopControl { get; set; }

        [Category(" Dralano"), DefaultValue(false)]
        public bool AllowFindDialog { get; set; }

        /// <summary>Whether scroll bars show when the text outgrows the box.</summary>
        [Category(" Dralano"), DefaultValue(true)]
        public bool AutoScroll
        {
            get { return ScrollBars != RichTextBoxScrollBars.None; }
            set { ScrollBars = value ? RichTextBoxScrollBars.Both : RichTextBoxScrollBars.None; }
        }

        public bool HasInk
        {
            get { return InkGroup.IsMatch(Rtf ?? string.Empty); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (RichTextBoxChanged != null) RichTextBoxChanged(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (RichTextBoxKeyPress != null) RichTextBoxKeyPress(this, e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (AllowFindDialog && keyData == (Keys.Control | Keys.F))
            {
                using (var find = new Window.FormFindRTFText())
                {
                    find.RTF = this;
                    find.ShowDialog(this);
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void SetFocus()
        {
            Focus();
        }

        /// <summary>
        /// The font size the user chose for notes.
        /// </summary>
        public void ApplyUserFNCFontSize()
        {
            if (PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null) return;
            float size = PrmApplication.ApplicationContext.CurrentUser.FNCFontSize;
            if (size <= 0) return;
            SelectAll();
            SelectionFont = new Font(Font.FontFamily, size);
            Select(0, 0);
        }

        /// <summary>
        /// Appends rtf at the end, on a new paragraph when addParagraph is true.
        /// </summary>
        public void AppendRtf(string rtf, bool addParagraph)
        {
            Select(TextLength, 0);
            if (addParagraph && TextLength > 0) SelectedText = Environment.NewLine;
            SelectedRtf = rtf;
        }

        /// <summary>
        /// Removes the last occurrence of text, the plain text of a fragment appended before.
        /// </summary>
        public void RemoveAppendedRtf(string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            int i = Text.LastIndexOf(text.Trim(), StringComparison.Ordinal);
            if (i < 0) return;
            Select(i, text.Trim().Length);
            SelectedText = string.Empty;
        }

        public void InsertTextAsRtf(string text, Font font)
        {
            SelectionFont = font;
            SelectedText = text;
        }

        /// <summary>
        /// Stores the strokes of ink, drawn on the graphic note graphicNoteUid, in the RTF.
        /// </summary>
        public void InsertInk(InkPicture ink, Guid graphicNoteUid)
        {
            string rtf = InkGroup.Replace(Rtf, string.Empty);
            string group = "{\\*\\prmink " + graphicNoteUid + " " + Convert.ToBase64String(ink.Ink.Save()) + "}";
            int end = rtf.LastIndexOf('}');
            Rtf = rtf.Substring(0, end) + group + rtf.Substring(end);
        }

        /// <summary>
        /// Takes the stored ink out of the RTF: its strokes go into ink (when given) and the graphic note
        /// it was drawn on is returned, Guid.Empty when there is none. textOnly drops it without loading.
        /// </summary>
        public Guid FactorInk(InkPicture ink, ObjectContext objectContext, bool textOnly)
        {
            Match m = InkGroup.Match(Rtf ?? string.Empty);
            if (!m.Success) return Guid.Empty;
            if (!textOnly && ink != null && m.Groups[2].Value.Length > 0)
                ink.Ink.Load(Convert.FromBase64String(m.Groups[2].Value));
            Rtf = InkGroup.Replace(Rtf, string.Empty);
            return new Guid(m.Groups[1].Value);
        }
    }
}

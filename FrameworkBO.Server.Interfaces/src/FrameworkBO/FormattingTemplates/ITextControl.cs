/*
 * Exposes a TX Text Control document through an interface, using the library's own types for input
 * position, page setup, sections, headers, fields and stream formats. Content comes in through
 * Load or Append, as a string or a byte array in a named format, and goes out through Save into
 * out parameters. TXTextControlFormattingService moves through the text with Select, Find and
 * Selection.
 */
using System.Drawing;

namespace FrameworkBO.FormattingTemplates
{
    /// <summary>
    /// A rich-text document control the formatting templates fill and save.
    /// </summary>
    public interface ITextControl
    {
        TXTextControl.InputPosition InputPosition { get; set; }
        TXTextControl.MeasuringUnit PageUnit { get; set; }
        TXTextControl.PageSize PageSize { get; set; }
        TXTextControl.PageMargins PageMargins { get; set; }
        object Tag { get; set; }
        Size Size { get; set; }
        TXTextControl.ViewMode ViewMode { get; set; }
        bool Visible { get; set; }
        TXTextControl.HeaderFooterCollection HeadersAndFooters { get; }
        int Pages { get; }
        TXTextControl.SectionCollection Sections { get; }
        TXTextControl.Selection Selection { get; }
        TXTextControl.TextFieldCollection TextFields { get; }

        ITextControl Clone();
        void Clear();
        TXTextControl.PageCollection GetPages();
        void Select(int start, int length);
        /// <summary>
        /// TXTextControlFormattingService treats -1 as no further match and searches again from
        /// Selection.Start.
        /// </summary>
        int Find(string text, int start, TXTextControl.FindOptions options);
        void Append(string stringData, TXTextControl.StringStreamType stringStreamType, TXTextControl.AppendSettings appendSettings);
        void Append(byte[] byteData, TXTextControl.BinaryStreamType binaryStreamType, TXTextControl.AppendSettings appendSettings);
        void Load(string stringData, TXTextControl.StringStreamType stringStreamType);
        /// <summary>
        /// The three Save overloads differ in whether the document comes out as text or bytes, and
        /// whether save settings apply.
        /// </summary>
        void Save(out string stringData, TXTextControl.StringStreamType stringStreamType);
        void Save(out byte[] binaryData, TXTextControl.BinaryStreamType binaryStreamType);
        void Save(out byte[] binaryData, TXTextControl.BinaryStreamType binaryStreamType, TXTextControl.SaveSettings saveSettings);
        void Paste(TXTextControl.ClipboardFormat format);
    }
}

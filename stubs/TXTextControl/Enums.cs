// Stands in for TX Text Control's enumerations and settings classes (TXTextControl namespace).
using System;

namespace TXTextControl
{
    // The string and binary formats take their values from StreamType, so a value cast from one to the other
    // never names a different format.
    public enum StringStreamType { RichTextFormat = 1, HTMLFormat = 2, PlainText = 4, XMLFormat = 256, CSSFormat = 512 }

    public enum BinaryStreamType { InternalFormat = 8, InternalUnicodeFormat = 16, MSWord = 32, AdobePDF = 64, WordprocessingML = 128 }

    [Flags]
    public enum StreamType
    {
        RichTextFormat = 1,
        HTMLFormat = 2,
        PlainText = 4,
        InternalFormat = 8,
        InternalUnicodeFormat = 16,
        MSWord = 32,
        AdobePDF = 64,
        WordprocessingML = 128,
        XMLFormat = 256,
        CSSFormat = 512,
        All = RichTextFormat | HTMLFormat | PlainText | InternalFormat | InternalUnicodeFormat | MSWord | AdobePDF | WordprocessingML | XMLFormat | CSSFormat,
    }

    public enum EditMode { ReadWrite, Edit = ReadWrite, ReadAndSelect, ReadOnly }

    [Flags]
    public enum ViewMode
    {
        Normal = 0,
        PageView = 1,
        PrintLayout = 2,
        Draft = 4,
        SimpleControl = 8,
        PageMode = 16,
        NoImages = 32,
        ContinuousLeftRight = 64,
        NormalWithBookmarks = 128,
        SinglePage = 256,
        WebLayout = 512,
    }

    /// <summary>
    /// StartWithNewSection has no effect in this stub, which keeps one section per control. TX Text
    /// Control starts a new section for the appended text.
    /// </summary>
    [Flags]
    public enum AppendSettings { None = 0, StartWithNewSection = 1, CaretToEnd = 2, AppendAsParagraph = 4 }

    public enum ClipboardFormat { Text, Rtf, Html, Image, TXTextControl }

    [Flags]
    public enum FindOptions { None = 0, MatchCase = 1, MatchWholeWord = 2, Reverse = 4, NoMessageBox = 8 }

    [Flags]
    public enum HeaderFooterType
    {
        Header = 1,
        Footer = 2,
        FirstPageHeader = 4,
        FirstPageFooter = 8,
        AllHeadersFooters = Header | Footer | FirstPageHeader | FirstPageFooter,
    }

    public enum HeaderFooterActivationStyle { ActivateDoubleClick, ActivateClick, ActivateDirectly }

    public enum MeasuringUnit { Twips, Cm, Inch, Points }

    public enum BorderStyle { None, FixedSingle, Fixed3D }

    public enum HorizontalAlignment { Left, Right, Center, Justify }

    public enum NumberFormat { ArabicNumbers, RomanNumbers, CapitalLetters, Letters }

    public enum TextFieldPosition { OutsideTextField, InsideTextField }

    public enum HighlightMode { Never, Activated, Always }

    [Flags]
    public enum PDFImportSettings { GenerateLines = 1, GenerateTextFrames = 2, GenerateParagraphs = 4, ConvertAdobePDFToText = 8 }

    public class LoadSettings
    {
        public PDFImportSettings PDFImportSettings { get; set; }
        public string DocumentTitle { get; internal set; }
    }

    public class SaveSettings
    {
        public string DocumentTitle { get; set; }
        public string DocumentSubject { get; set; }
        public string Author { get; set; }
        public DateTime CreationDate { get; set; }
    }

    /// <summary>Page margins in hundredths of an inch.</summary>
    public class PageMargins
    {
        public PageMargins() { Left = Right = Top = Bottom = 100; }

        public PageMargins(double left, double top, double right, double bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }

        public double Left { get; set; }
        public double Right { get; set; }
        public double Top { get; set; }
        public double Bottom { get; set; }
    }

    /// <summary>Page size in hundredths of an inch (Letter by default).</summary>
    public class PageSize
    {
        public PageSize() : this(850, 1100) { }

        public PageSize(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }
        public double Height { get; set; }
    }
}

using System;
using System.Collections.Specialized;
using cyviRix.FrameworkBO.Interfaces.Util.AttachmentOutput;
using FrameworkBO.FormattingTemplates;
using TXTextControl;

namespace FrameworkBO.Util.AttachmentOutput
{
    /// <summary>
    /// Adds the disclosure header ("Header" of the data) and footer ("Printed on ... by PrintedBy", page x of n)
    /// to every section of a document loaded in a text control, as the client's AttachmentOutputFormatting
    /// does; binaryStreamType tells a binary (e.g. PDF) document from an RTF one. A formatter made for a PDF
    /// owns its text control and disposes it.
    /// </summary>
    public class AttachmentOutputFormatter : IAttachmentOutputFormatter
    {
        private readonly NameValueCollection headerAndFooterData;
        private readonly ITextControl textControl;
        private readonly bool binaryStreamType;
        private readonly BinaryStreamType saveType;
        private readonly bool ownsTextControl;

        public AttachmentOutputFormatter(NameValueCollection headerAndFooterData, ITextControl textControl, bool binaryStreamType)
            : this(headerAndFooterData, textControl, binaryStreamType, BinaryStreamType.AdobePDF, false)
        {
        }

        internal AttachmentOutputFormatter(NameValueCollection headerAndFooterData, ITextControl textControl, bool binaryStreamType, BinaryStreamType saveType, bool ownsTextControl)
        {
            this.headerAndFooterData = headerAndFooterData;
            this.textControl = textControl;
            this.binaryStreamType = binaryStreamType;
            this.saveType = saveType;
            this.ownsTextControl = ownsTextControl;
        }

        public void AddDisclosureHeaderAndFooter()
        {
            if (headerAndFooterData == null)
                return;
            string printedBy = headerAndFooterData["PrintedBy"];
            string header = headerAndFooterData["Header"];
            foreach (Section section in textControl.Sections)
            {
                AddDisclosureHeader(section, header);
                AddDisclosureFooter(section, printedBy, textControl.Pages);
            }
        }

        /// <summary>The header line alone: "Header on date by PrintedBy Page x of n", unless the section has it.</summary>
        public void AddDisclosureHeaderOnly()
        {
            if (headerAndFooterData == null)
                return;
            string printedBy = headerAndFooterData["PrintedBy"];
            string header = headerAndFooterData["Header"];
            foreach (Section section in textControl.Sections)
            {
                bool headerExisted = false;
                HeaderFooter headerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Header);
                if (headerProperty != null)
                {
                    headerExisted = true;
                    string currHeader = headerProperty.Selection.Text;
                    if (currHeader != null && currHeader.Contains(header) && currHeader.Contains(printedBy))
                        continue;
                }
                section.HeadersAndFooters.Add(HeaderFooterType.Header);
                headerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Header);
                headerProperty.Selection = new Selection(0, 0) { ParagraphFormat = { Alignment = HorizontalAlignment.Left }, Text = header + " on " + DateTime.Now.ToShortDateString() + " by " + printedBy };
                headerProperty.Selection = new Selection(headerProperty.Selection.Text.Length, 1) { ParagraphFormat = { Alignment = HorizontalAlignment.Left }, Text = " Page " };
                headerProperty.PageNumberFields.Add(new PageNumberField(1, NumberFormat.ArabicNumbers));
                headerProperty.Selection.Text = " of " + textControl.Pages + (headerExisted || !binaryStreamType ? " " : Environment.NewLine);
            }
        }

        /// <summary>Removes the pages that hold nothing but their page break.</summary>
        public void RemoveEmptyPages()
        {
            textControl.ViewMode = ViewMode.WebLayout;
            int pages = textControl.GetPages().Count;
            PageCollection.PageEnumerator pageEnumerator = textControl.GetPages().GetEnumerator();
            pageEnumerator.MoveNext();
            for (int i = 0; i < pages; i++)
            {
                Page currentPage = (Page)pageEnumerator.Current;
                if (currentPage.Length == 1)
                {
                    textControl.Select(currentPage.Start - 1, 1);
                    textControl.Selection.Text = "";
                }
                else
                {
                    pageEnumerator.MoveNext();
                }
            }
        }

        /// <summary>Form fields keep their text but can no longer be edited.</summary>
        public void ClearInteractiveFields()
        {
            foreach (TextField field in textControl.TextFields)
                field.Editable = false;
        }

        public byte[] SaveForPrint()
        {
            byte[] data;
            textControl.Save(out data, saveType);
            return data;
        }

        public void Dispose()
        {
            if (ownsTextControl)
                (textControl as IDisposable)?.Dispose();
        }

        private void AddDisclosureFooter(Section section, string printedBy, int pages)
        {
            bool footerExisted = false;
            HeaderFooter footerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Footer);
            if (footerProperty != null)
            {
                footerExisted = true;
                string footer = footerProperty.Selection.Text;
                if (footer != null && footer.Contains("Printed on") && footer.Contains(printedBy))
                    return;
            }
            section.HeadersAndFooters.Add(HeaderFooterType.Footer);
            footerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Footer);
            footerProperty.Selection = new Selection(footerProperty.Selection.Text.Length, 1) { ParagraphFormat = { Alignment = HorizontalAlignment.Left }, Text = "Printed on " + DateTime.Now.ToShortDateString() + " by " + printedBy };
            footerProperty.Selection = new Selection(footerProperty.Selection.Text.Length, 1) { ParagraphFormat = { Alignment = HorizontalAlignment.Left }, Text = "    Page " };
            footerProperty.PageNumberFields.Add(new PageNumberField(1, NumberFormat.ArabicNumbers));
            footerProperty.Selection.Text = " of " + pages + (footerExisted || !binaryStreamType ? " " : Environment.NewLine);
        }

        private void AddDisclosureHeader(Section section, string header)
        {
            HeaderFooter headerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Header);
            if (headerProperty != null)
            {
                string currHeader = headerProperty.Selection.Text;
                if (currHeader != null && currHeader.Contains(header))
                    return;
                byte[] existing;
                headerProperty.Selection.Save(out existing, BinaryStreamType.InternalFormat);
                section.HeadersAndFooters.Remove(HeaderFooterType.Header);
                section.HeadersAndFooters.Add(HeaderFooterType.Header);
                headerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Header);
                textControl.InputPosition = new InputPosition(headerProperty.Selection.Start, TextFieldPosition.OutsideTextField);
                headerProperty.Selection.Text = header + Environment.NewLine;
                headerProperty.Selection = new Selection(headerProperty.Selection.Text.Length, 1);
                headerProperty.Selection.Load(existing, BinaryStreamType.InternalFormat);
            }
            else
            {
                section.HeadersAndFooters.Add(HeaderFooterType.Header);
                headerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Header);
                headerProperty.Selection = new Selection(0, 0) { ParagraphFormat = { Alignment = HorizontalAlignment.Left } };
                headerProperty.Selection.Text = binaryStreamType ? Environment.NewLine + header : header + Environment.NewLine;
            }
        }
    }
}

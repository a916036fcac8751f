/*
 * Prints one stored attachment without showing it, picking a route from the normalized attachment
 * type. Rich text, HTML and plain text are loaded into a text control as strings, and Word files
 * as binary. PDFs go through a formatter and PDFPrintingNet, and CCD/XML goes through an XSL
 * transform or, for CCR, a hidden web browser. On the text-control routes a disclosure header, and
 * mostly a footer, is added. The result is printed through a PrintDocument whose EndPrint handler
 * sets printingDone, and the two hosted routes poll that flag. HeaderAndFooterData should be set
 * before Print because every formatter receives it.
 */
using System;
using System.Collections.Specialized;
using System.Xml;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Util.AttachmentOutput;
using cyviRix.Framework.Util;
using FrameworkBO.FormattingTemplates;
using FrameworkBO.Util;
using FrameworkBO.Util.AttachmentOutput;
using FrameworkBO.Util.Cat1Config;
using FrameworkBO.Util.ChartDocParsing;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.WebBrowser;
using Neo.Core;
using System.Text;

namespace cyviRix.Prm.Client.UI.Attachments
{
    public class PrintAttachment_Direct : IAttachmentPrinterDirect
    {
        protected Attachment Attachment; //BugId:38297,43108
        private AttachmentUtility _attachmentUtil = new AttachmentUtility();
        private readonly ObjectContext _objectContext;
        private PrmWebBrowser _embeddedWebBrowser;
        private System.Drawing.Printing.PrinterSettings _printerSettings;
        /// <summary>
        /// Scales the CCR browser and its zoom together. With 3, the browser is 1950x2700 and the
        /// zoom is "300%".
        /// </summary>
        private const int DefaultQuality = 3;
        /// <summary>
        /// Base page size in pixels that DefaultQuality multiplies for the CCR browser.
        /// </summary>
        private static System.Drawing.Size _defaultSize = new System.Drawing.Size(650, 900);
        /// <summary>
        /// Shared by the polling loops and printDocument_EndPrint. Each hosted print resets it to
        /// false before printing.
        /// </summary>
        private bool printingDone = false;
        private readonly IAttachmentFormatterFactory _attachmentFormatterFactory;


        public PrintAttachment_Direct(ObjectContext objectContext, Attachment attachment)
        {
            _objectContext = objectContext;
            Attachment = attachment;
            // The formatter factory is resolved once per instance, at construction, and used by
            // every print route.
            _attachmentFormatterFactory = PrmApplication.ApplicationContext.DependencyService.GetInstance<IAttachmentFormatterFactory>();
        }

        /// <summary>
        /// Passed unchanged to every formatter the factory creates.
        /// </summary>
        public NameValueCollection HeaderAndFooterData { get; set; }


        #region IAttachmentPrinter Members

        /// <summary>
        /// The printer settings are kept in a field because CreatePrintDocument and the browser's
        /// DocumentCompleted handler read them later. Any type not listed below throws
        /// NotSupportedException, which names that type.
        /// </summary>
        public void Print(System.Drawing.Printing.PrinterSettings printerSettings)
        {
            _printerSettings = printerSettings;
            string type = GetAttachmentType();
            switch (type)
            {
                case "rtf":
                    PrintStreamTypeDocument(TXTextControl.StringStreamType.RichTextFormat);
                    break;
                case "doc":
                case "docx":
                    // The extension does not decide the format. The content bytes are inspected,
                    // so a "doc" whose bytes pass IsDocxFile is loaded as WordprocessingML.
                    byte[] content = _attachmentUtil.GetAttachmentContent(Attachment, _objectContext);

                    bool isDocx = _attachmentUtil.IsDocxFile(content);

                    PrintBinaryStreamTypeDocument(isDocx ? TXTextControl.BinaryStreamType.WordprocessingML : TXTextControl.BinaryStreamType.MSWord);
                    break;
                case "pdf":
                    PrintPdf();
                    break;
                // Plain "xml" takes the same CCD route as "ccd" and "ccda".
                case "xml":
                    PrintCcd();
                    break;
                case "html":
                    PrintStreamTypeDocument(TXTextControl.StringStreamType.HTMLFormat);
                    break;
                case "ccd":
                case "ccda":
                    PrintCcd();
                    break;
                case "txt":
                    PrintTextDocument();
                    break;
                default:
                    throw new NotSupportedException("Attachment Type " + type + " is not supported.");
            }
        }

        private void PrintBinaryStreamTypeDocument(TXTextControl.BinaryStreamType binaryStreamType)
        {
            using (cyviRix.Prm.Client.UI.BaseControls.PrmForm printControlHost = new cyviRix.Prm.Client.UI.BaseControls.PrmForm())
            {
                printingDone = false;
                //iAMsupport #141573 Context menu Printing, will be always from the Clinical Side so the TextCtrl should consider the User Preferences for Clinical Control
                IPrmTextControl textControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>();//Isolated function.
                printControlHost.ShowInTaskbar = false;
                printControlHost.AllowTransparency = true;
                // With AllowTransparency and Opacity 0 the host form stays invisible. It is still
                // shown and updated so the text control is created and laid out before content is
                // loaded.
                printControlHost.Opacity = 0;
                printControlHost.Controls.Add((System.Windows.Forms.Control)textControl);
                printControlHost.Show();
                printControlHost.Update();
                var content = _attachmentUtil.GetAttachmentContent(Attachment, _objectContext);
                textControl.Load(content, binaryStreamType);
                // The steps run in order: empty pages are removed and interactive fields cleared
                // before the disclosure header and footer are added. The formatter is disposed
                // before printing starts.
                using (var formatter = _attachmentFormatterFactory.CreateForNonPdf(HeaderAndFooterData, textControl, true))
                {
                    formatter.RemoveEmptyPages();
                    formatter.ClearInteractiveFields();
                    formatter.AddDisclosureHeaderAndFooter();
                }

                textControl.Print(CreatePrintDocument(_printerSettings, Attachment.FileNameWithExtension));
                // Sleeps in 20 ms steps until printDocument_EndPrint sets the flag. There is no
                // timeout, so the host form closes only after EndPrint has fired.
                while (printingDone == false)
                {
                    System.Threading.Thread.Sleep(20);
                }
                printControlHost.Close();

            }
        }

        /// <summary>
        /// iAMsupport #143690 Fix symbols fonts like checklist,check etc if not available for printing.
        /// </summary>
        /// <param name="textControl"></param>
        public void FixSymbolFonts(ITextControl textControl)
        {
            // Hands the text control to a new formatting service instance that adjusts symbol
            // fonts.
            new global::FrameworkBO.FormattingTemplates.TXTextControlServices.TXTextControlFormattingService().FixSymbolFonts(textControl);
        }


        private void PrintCcd()
        {
            // Content that begins literally with "<html>" is printed as HTML rather than parsed.
            // The check is exact and case-sensitive, so "<HTML>" or leading whitespace falls
            // through to LoadXml.
            StringBuilder attachmentContent = new StringBuilder(EncodingUtil.BytesToString(_attachmentUtil.GetAttachmentContent(Attachment, _objectContext)));
            if (attachmentContent.ToString().StartsWith("<html>"))
            {
                PrintStreamTypeDocument(TXTextControl.StringStreamType.HTMLFormat);
                return;
            }

            XmlDocument documentToDisplay = new XmlDocument();
            string documentContent = attachmentContent.ToString();
            // Malformed XML throws here, before the document type is checked.
            documentToDisplay.LoadXml(documentContent);

            // The type comes from the raw string. CCR goes to the browser route, and every other
            // type is transformed with a type-specific stylesheet.
            XMLChartDocumentType docType = ClinicalDocumentType.DetermineDocumentTypeFromXml(documentContent);
            if (docType == XMLChartDocumentType.CCR)
                PrintCcr(documentToDisplay);
            else
                PrintNonCcrTypeCcd(documentToDisplay, docType);
        }

        private void PrintCcr(XmlDocument documentToDisplay)
        {
            // A document with no root element prints nothing and raises no error.
            if (documentToDisplay.DocumentElement != null)
            {
                string xmlString = documentToDisplay.DocumentElement.OuterXml;
                // Putting the processing instruction first makes the browser apply ccr.xsl when it
                // opens the saved file. Reloading the string re-parses it.
                xmlString = @"<?xml-stylesheet type=""text/xsl"" href=""ccr.xsl""?>" + xmlString;
                documentToDisplay.LoadXml(xmlString);
                string workingDirectory = System.IO.Directory.GetCurrentDirectory();
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(workingDirectory);
                // The file goes into a Temp folder under the current working directory, which must
                // already exist. FileMode.Create truncates the file, so the following seek to the
                // end lands at position 0.
                var writeStream = new System.IO.FileStream(string.Format(@"{0}\Temp\ContinuityCareDocument.Xml", dirInfo.FullName), System.IO.FileMode.Create, System.IO.FileAccess.Write);
                var _textWriter = new System.IO.StreamWriter(writeStream);
                _textWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                _textWriter.Write(documentToDisplay.OuterXml);
                _textWriter.Flush(); _textWriter.Close();
                writeStream.Close();


                System.IO.FileInfo stylesheet = new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + @"\" + @"ccr.xsl");
                // Copies the stylesheet from the startup folder into the same Temp folder so the
                // relative href resolves, overwriting any earlier copy.
                stylesheet.CopyTo(string.Format(@"{0}\Temp\ccr.xsl", dirInfo.FullName), true);
                _embeddedWebBrowser = new PrmWebBrowser
                {
                    EnableScrollBars = false,
                    Enable3DBorders = false,
                    ObjectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext(),
                    Size = new System.Drawing.Size(_defaultSize.Width * DefaultQuality, _defaultSize.Height * DefaultQuality)
                };
                // Printing happens in the DocumentCompleted handler, so PrintCcr returns before
                // the print is sent, and this route does not wait on printingDone.
                _embeddedWebBrowser.axWebBrowser.DocumentCompleted += axWebBrowser_DocumentCompleted;
                // Since navigting to the XML file demands a stylesheet, we do as follows
                _embeddedWebBrowser.NavigateToUrl(string.Format(@"{0}\Temp\ContinuityCareDocument.Xml", dirInfo.FullName));
            }
        }

        private void PrintNonCcrTypeCcd(XmlDocument documentToDisplay, XMLChartDocumentType docType)
        {
            // The stylesheet is chosen by document type from the attachment's context, and the
            // transform turns the XML into HTML.
            XmlDocument xslDocument = _attachmentUtil.GetXsl(Attachment.Context, docType);
            var transform = new System.Xml.Xsl.XslCompiledTransform();
            transform.Load(xslDocument);
            System.IO.StringWriter writer = new System.IO.StringWriter();
            transform.Transform(documentToDisplay, null, writer);
            string documentContent = writer.ToString();

            using (IPrmTextControl textControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
            {
                // Unlike the other text-control routes, this control has no host form. It is
                // created directly and kept hidden and read-only.
                textControl.CreateControl();
                textControl.Visible = false;
                textControl.EditMode = TXTextControl.EditMode.ReadOnly;
                textControl.ViewMode = TXTextControl.ViewMode.Normal;
                textControl.Load(documentContent, TXTextControl.StringStreamType.HTMLFormat);

                //ITKD9946 - To avoid the huge second page issue - extra space inserted at the end of the first page, manipulations to the page margin seems unavoidable
                var sec = textControl.Sections.GetItem();
                var margin = sec.Format.PageMargins;
                // Sets the bottom margin of the section returned by Sections.GetItem() to 100
                // before formatting.
                margin.Bottom = 100d;
                sec.Format.PageMargins = margin;

                // This route adds only a disclosure header, no footer. It also does not poll
                // printingDone, so the control is disposed once Print returns.
                using (var formatter = _attachmentFormatterFactory.CreateForNonPdf(HeaderAndFooterData, textControl, false))
                {
                    formatter.RemoveEmptyPages();
                    formatter.ClearInteractiveFields();
                    formatter.AddDisclosureHeaderOnly();
                }
                textControl.Print(CreatePrintDocument(_printerSettings, Attachment.FileNameWithExtension));
            }
        }

        private string AttachmentAsText()
        {
            Attachment attachment = Attachment;
            // Reads the raw attachment bytes directly instead of going through
            // AttachmentUtility.GetAttachmentContent.
            using (System.IO.MemoryStream attachmentStream = new System.IO.MemoryStream(attachment.RawAttachment.AttachmentContent))
            {
                string attachmentStreamContent = EncodingUtil.BytesToString(attachmentStream.ToArray());

                // iAMsupport #226480: we were missing group level note, in group level printing|Also just missing attach. groups level..
                if ((attachment.PrintingOptions & (int)Attachment.PrintingOptionsBitValues.IncludeNote) == (int)Attachment.PrintingOptionsBitValues.IncludeNote)
                {
                    string notes = string.Empty;
                    if (attachment.AttachmentGroup != null)
                        notes = attachment.AttachmentGroup.Notes;

                    if (string.IsNullOrEmpty(notes)) //iAMsupport #287880 skip if missing!
                        notes = attachment.Notes;

                    if (!string.IsNullOrEmpty(notes))
                        attachmentStreamContent = attachmentStreamContent + "\r\n\r\n" + notes;
                }

                return attachmentStreamContent;
            }
        }

        private void PrintTextDocument()
        {
            string documentContent = AttachmentAsText();
            PrintStreamTypeDocument(TXTextControl.StringStreamType.PlainText, documentContent);
        }

        private void PrintStreamTypeDocument(TXTextControl.StringStreamType stringStreamType, string stringData = null)
        {
            using (cyviRix.Prm.Client.UI.BaseControls.PrmForm printControlHost = new cyviRix.Prm.Client.UI.BaseControls.PrmForm())
            {
                printingDone = false;
                //iAMsupport #141573 Context menu Printing, will be always from the Clinical Side so the TextCtrl should consider the User Preferences for Clinical Control
                IPrmTextControl textControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>();//Isolated function.
                printControlHost.ShowInTaskbar = false;
                printControlHost.AllowTransparency = true;
                printControlHost.Opacity = 0;
                printControlHost.Controls.Add((System.Windows.Forms.Control)textControl);
                printControlHost.Show();
                printControlHost.Update();
                // When stringData is null or empty the attachment content is fetched and decoded
                // instead. So an empty text from AttachmentAsText falls back to the stored
                // content.
                var documentContent = String.IsNullOrEmpty(stringData) ? EncodingUtil.BytesToString(_attachmentUtil.GetAttachmentContent(Attachment, _objectContext)) : stringData;
                textControl.Load(documentContent, stringStreamType);
                using (var formatter = _attachmentFormatterFactory.CreateForNonPdf(HeaderAndFooterData, textControl, true))
                {
                    formatter.RemoveEmptyPages();
                    formatter.ClearInteractiveFields();
                    formatter.AddDisclosureHeaderAndFooter();
                }
                textControl.Print(CreatePrintDocument(_printerSettings, Attachment.FileNameWithExtension));
                while (printingDone == false)
                {
                    System.Threading.Thread.Sleep(20);
                }
                printControlHost.Close();

            }
        }

        private ActionResult PrintPdf()
        {
            byte[] data = _attachmentUtil.GetAttachmentContent(Attachment, _objectContext);

            // The PDF goes in and comes out as PDF. Only the disclosure header and footer are
            // added before SaveForPrint produces the bytes sent to the printer.
            using (var formatter = _attachmentFormatterFactory.Create(HeaderAndFooterData, data, TXTextControl.BinaryStreamType.AdobePDF, TXTextControl.BinaryStreamType.AdobePDF))
            {
                formatter.AddDisclosureHeaderAndFooter();
                byte[] file = formatter.SaveForPrint();
                // The ActionResult returned here is not used by Print.
                return PDFPrintingNet.Print(file, _printerSettings, Attachment.FileNameWithExtension, "");
            }

        }

        private System.Drawing.Printing.PrintDocument CreatePrintDocument(System.Drawing.Printing.PrinterSettings printerSettings, string documentName)
        {
            // Null settings fall back to a new default PrinterSettings. The attachment's file name
            // becomes the print job name.
            System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument { PrinterSettings = printerSettings ?? new System.Drawing.Printing.PrinterSettings(), DocumentName = documentName };
            // Hooking EndPrint is what lets the polling loops finish, so every PrintDocument must
            // be built here.
            printDoc.EndPrint += printDocument_EndPrint;
            return printDoc;
        }

        private string GetAttachmentType()
        {
            // Method says 'normalize' which sounds kind of like just transforming names. But it does much more, so that the UI element can validate the data
            // before we allow a print or a transmit. Also there are some details to it, like looking at the file content if the file ext indicates, 'ccda' or
            // 'doc'. That allows us to know if it's a different variation of the subtype.
            return AttachmentTypeNormalizer.GetAttachmentType(Attachment);
        }

        #endregion


        #region private Event handlers

        private void axWebBrowser_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            // The handler does nothing once the browser has been cleared.
            if (_embeddedWebBrowser == null) return;
            // Builds the zoom text from DefaultQuality: 3 gives "3" plus "00%", which is "300%".
            // This matches the browser's 3x size.
            _embeddedWebBrowser.Zoom(Convert.ToString((int)DefaultQuality, 10) + "00%");
            _embeddedWebBrowser.Print(_printerSettings, false);
            // Releases the browser's own ObjectContext and the browser itself, then clears the
            // field so a later DocumentCompleted returns early.
            if (_embeddedWebBrowser.ObjectContext != null && !_embeddedWebBrowser.ObjectContext.IsDisposed)
                _embeddedWebBrowser.ObjectContext.Dispose();
            _embeddedWebBrowser.Dispose();
            _embeddedWebBrowser = null;
        }
        private void printDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Ends the polling loop in the hosted text-control routes.
            printingDone = true;
        }


        #endregion private Event handlers
    }
}

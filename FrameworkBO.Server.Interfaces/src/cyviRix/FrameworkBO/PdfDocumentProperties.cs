/*
 * Holds the document information read from a PDF: author, creation date, subject and title.
 */
using System;

namespace cyviRix.FrameworkBO
{
    public class PdfDocumentProperties
    {
        public string Author { get; set; }
        public DateTime CreationDate { get; set; }
        public string Subject { get; set; }
        public string Title { get; set; }
    }
}

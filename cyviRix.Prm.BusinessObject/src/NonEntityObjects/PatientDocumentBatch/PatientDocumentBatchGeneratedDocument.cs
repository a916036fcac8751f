/*
 * Describes a generated patient document as an XML-serializable record with root element
 * GeneratedPatientDocument, holding the document payload as a Base64 string in Document. Callers
 * move bytes in and out through the two DocumentAsBase64 overloads. Once the payload has been
 * turned into an attachment, they can empty it with ClearDocumentOnAttachmentCreation. A nested
 * DebugData object carries elapsed-time strings for each creation stage.
 */
#region Namespaces

using System;
using System.Xml.Serialization;

#endregion

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch
{
    [Serializable]
    [XmlRoot("GeneratedPatientDocument")]
    public class PatientDocumentBatchGeneratedDocument
    {
        #region Fields

        /// <summary>
        /// Created in the constructor, and recreated by the Debug getter if it was set to null, so
        /// Debug never returns null.
        /// </summary>
        DebugData debugData;

        #endregion

        #region Constructors

        public PatientDocumentBatchGeneratedDocument()
        {
            this.debugData = new DebugData();
        }

        #endregion

		#region Properties

        public Guid AttachmentUid { get; set; }
        public string AttachmentGroup { get; set; }
        public Guid AttachmentGroupUid { get; set; }
        public string DocumentStatus { get; set; }
        public string ContentType { get; set; }
        public DateTime CreationTime { get; set; }

        public string DocumentName { get; set; }

        public string FileNameExtension { get; set; }
        public string FullFileName { get; set; }
        public string MimeType { get; set; }

        public string FormattingModelName { get; set; }
        public Guid FormattingModelUid { get; set; }
        public string FormattingModelRootObjectType { get; set; }

        public string PatientName { get; set; }
        public Guid PatientUid { get; set; }

        public Guid? VisitUid { get; set; }
        /// <summary>
        /// The "date" data type makes XmlSerializer write only the date part in xs:date form, so
        /// any time of day is dropped on serialization.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime? VisitDate { get; set; }

        public bool IsVisitDocument { get; set; }

        public bool IsClinicalDocument { get; set; }
        public bool QualifiesAsClinicalSummary { get; set; }

        public DebugData Debug
        {
            get { return debugData ?? (debugData = new DebugData()); }
            set { debugData = value; }
        }

        public string Document { get; set; }

        #region helper methods

        /// <summary>
        /// Returns null for a null or empty Document, which is also the state after
        /// ClearDocumentOnAttachmentCreation. Otherwise it decodes the Base64 text, and
        /// Convert.FromBase64String throws FormatException if the text is not valid Base64.
        /// </summary>
        public byte[] DocumentAsBase64()
        {
            if (string.IsNullOrEmpty(this.Document))
                return null;

            return Convert.FromBase64String(this.Document);
        }

        /// <summary>
        /// This overload is the setter counterpart of the one above. For example, a 3-byte array
        /// encodes to 4 Base64 characters, and a 4-byte array encodes to 8 characters with padding.
        /// </summary>
        public void DocumentAsBase64(byte[] content)
        {
            this.Document = Convert.ToBase64String(content);
        }

        public void ClearDocumentOnAttachmentCreation()
        {
            // The empty string keeps the element present but makes DocumentAsBase64() return null.
            Document = string.Empty;
        }

        #endregion

		#endregion

		/// <summary>
		/// Uses public string fields, which XmlSerializer writes just as it does properties.
		/// </summary>
		[Serializable]
		public class DebugData
		{
			public string TotalCreationTimeElapsed;
			public string ClincialDocumentCreationTimeElapsed;
			public string PatientDocumentCreationTimeElapsed;
			public string PdfCreationTimeElapsed;
			public string AttachmentCreationTimeElapsed;
		}
    }
}

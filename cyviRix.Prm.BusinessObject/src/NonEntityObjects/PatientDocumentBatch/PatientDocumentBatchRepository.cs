/*
 * Builds timestamped export file names and updates the document status kept in a batch detail
 * row's XML. SetDocumentStatus reads DetailXml into a document object, changes its status and
 * writes the re-serialized XML back onto the same BatchProcessDetail, returning true only when the
 * text changed.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Neo.Core;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch
{
    public partial class PatientDocumentBatchRepository
    {
        public static string CreateFileName(string patientName, DateTime creationTime, string fileExtension, string prefix)
        {
            StringBuilder fileName = new StringBuilder();
            fileName.Append(prefix);
            if (!string.IsNullOrEmpty(patientName))
            {
                // Periods and commas are removed, so "A. B, C" becomes "A B C"; spaces are kept.
                fileName.Append("_" + Regex.Replace(patientName, "[.,]", ""));
            }
            // The 18-digit stamp runs to ten-thousandths of a second, so two calls give different
            // names unless made within the same tick of that size.
            fileName.Append("_" + creationTime.ToString("yyyyMMddHHmmssffff"));
            string result = FileNameHelper.CreateFileName(fileName.ToString(), fileExtension, false);
            return result;
        }

        public bool SetDocumentStatus(ObjectContext objectContext, Guid batchProcessDetailUid, DocumentStatuss documentStatus)
        {
            if (batchProcessDetailUid == Guid.Empty)
            {
                return false;
            }

            BatchProcessDetail batchProcessDetail = FindBatchProcessDetail(objectContext, batchProcessDetailUid);

            if (batchProcessDetail == null)
            {
                return false;
            }

            PatientDocumentBatchGeneratedDocument doc = XmlToPatientDocumentBatchGeneratedDocument(batchProcessDetail.DetailXml);

            if (doc == null)
            {
                return false;
            }

            // A status that already matches returns false, so the result tells callers whether
            // DetailXml was rewritten.
            if (doc.DocumentStatus.Equals(documentStatus.ToString()) == true)
            {
                return false;
            }

            doc.DocumentStatus = documentStatus.ToString();

            XElement newDetailXml = XElementObjectSerializer.ToXElement(doc);

            // Only the in-memory entity changes; nothing here saves the object context.
            batchProcessDetail.DetailXml = newDetailXml.ToString();

            return true;
        }
    }
}

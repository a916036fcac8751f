#region Namespaces

using System;
using System.Text;
using System.Text.RegularExpressions;

using Neo.Core;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;

#endregion

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch
{
    public class PatientDocumentBatchRepository
    {
        public static BatchProcessDetail FindBatchProcessDetail(ObjectContext objectContext, Guid batchProcessDetailUid)
        {
            BatchProcessDetailFactory batchProcessDetailFactory = new BatchProcessDetailFactory(objectContext);
            BatchProcessDetail batchProcessDetail = batchProcessDetailFactory.FindObject(batchProcessDetailUid);

            return batchProcessDetail;
        }

        /// <summary>
        /// Periods and commas are removed from the name, so "Smith, J." becomes "Smith J". The
        /// timestamp runs to ten-thousandths of a second, so two files for the same patient
        /// normally differ.
        /// </summary>
        public static string CreateFileName(string patientName, DateTime creationTime,
            string fileExtension, string prefix)
        {
            StringBuilder fileNameBaseBuilder = new StringBuilder();
            fileNameBaseBuilder.Append(prefix);
            if (!string.IsNullOrEmpty(patientName))
            {
                fileNameBaseBuilder.Append("_" + Regex.Replace(patientName, "[.,]", ""));
            }
            fileNameBaseBuilder.Append("_" + creationTime.ToString("yyyyMMddHHmmssffff"));

            string fileName = FileNameHelper.CreateFileName(fileNameBaseBuilder.ToString(), fileExtension, false);

            return fileName;
        }

        public static PatientDocumentBatchGeneratedDocument XmlToPatientDocumentBatchGeneratedDocument(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return null;

            PatientDocumentBatchGeneratedDocument generatedRecord = XElementObjectSerializer.FromXmlString<PatientDocumentBatchGeneratedDocument>(xml);

            return generatedRecord;
        }

        /// <summary>
        /// Returns true only when DetailXml was rewritten. It returns false for an empty uid, a
        /// missing detail, empty or null XML, or a status that is already set. The change stays in
        /// objectContext and is not saved here.
        /// </summary>
        public bool SetDocumentStatus(ObjectContext objectContext, Guid batchProcessDetailUid, DocumentStatuss documentStatus)
        {
            if (batchProcessDetailUid == Guid.Empty)
                return false;

            BatchProcessDetail batchProcessDetail = PatientDocumentBatchRepository.FindBatchProcessDetail(objectContext, batchProcessDetailUid);
            if (batchProcessDetail == null)
                return false;

            PatientDocumentBatchGeneratedDocument batchGeneratedDocument = PatientDocumentBatchRepository.XmlToPatientDocumentBatchGeneratedDocument(batchProcessDetail.DetailXml);
            if (batchGeneratedDocument == null)
                return false;

            // The status is stored and compared by enum member name, not by number.
            if (string.Equals(batchGeneratedDocument.DocumentStatus, documentStatus.ToString()))
                return false;

            batchGeneratedDocument.DocumentStatus = documentStatus.ToString();
            System.Xml.Linq.XElement xe = XElementObjectSerializer.ToXElement<PatientDocumentBatchGeneratedDocument>(batchGeneratedDocument);
            batchProcessDetail.DetailXml = xe.ToString();

            return true;
        }
    }
}

/*
 * Reads one batch process detail by id and turns its stored XML into a generated-document record.
 * PatientDocumentBatchContentLoader calls FindBatchProcessDetail first and passes the detail's
 * DetailXml to XmlToPatientDocumentBatchGeneratedDocument, using the caller's object context for
 * the lookup.
 */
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
    public partial class PatientDocumentBatchRepository
    {
        public static BatchProcessDetail FindBatchProcessDetail(ObjectContext objectContext, Guid batchProcessDetailUid)
        {
            BatchProcessDetailFactory batchProcessDetailFactory = new BatchProcessDetailFactory(objectContext);
            BatchProcessDetail batchProcessDetail = batchProcessDetailFactory.FindObject(batchProcessDetailUid);

            return batchProcessDetail;
        }

        public static PatientDocumentBatchGeneratedDocument XmlToPatientDocumentBatchGeneratedDocument(string xml)
        {
            // Null or empty XML gives null before the serializer runs, and the content loader then
            // returns its empty content.
            if (string.IsNullOrEmpty(xml))
                return null;

            PatientDocumentBatchGeneratedDocument generatedRecord = XElementObjectSerializer.FromXmlString<PatientDocumentBatchGeneratedDocument>(xml);

            return generatedRecord;
        }
    }
}

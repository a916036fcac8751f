using System;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PatientDocuments
{
    /// <summary>
    /// Reads the generated document of a patient-document batch detail for the client's batch
    /// actions (print, export, send), each in its own object context.
    /// </summary>
    public class PatientDocumentBatchContentProxy
    {
        public PatientDocumentBatchContent GetPatientDocumentForPrinting(Guid batchProcessDetailUid)
        {
            return Load(batchProcessDetailUid);
        }

        public PatientDocumentBatchContent GetPatientDocumentForExport(Guid batchProcessDetailUid)
        {
            return Load(batchProcessDetailUid);
        }

        public PatientDocumentBatchContent GetPatientDocumentForSendDocuments(Guid batchProcessDetailUid)
        {
            return Load(batchProcessDetailUid);
        }

        private static PatientDocumentBatchContent Load(Guid batchProcessDetailUid)
        {
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                return new PatientDocumentBatchContentLoader().GetPatientDocumentForViewing(objectContext, batchProcessDetailUid, null);
            }
        }
    }
}

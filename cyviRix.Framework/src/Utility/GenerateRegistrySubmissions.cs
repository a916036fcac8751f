/*
 * Builds the export text for one queued registry TransmissionOutbound. The method loads the entry,
 * reads the rule measure uid and purpose from the control XML written by
 * GenerateRegistrySubmissionQueueEntries, and loads the visit whose uid is stored as
 * ForeignObjectUid. It then asks a Cat1 document creator to produce a CCDA section for that visit
 * and returns the document text.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using ApplicationServer.Interfaces;

using FrameworkBO.Util.Cat1Config;
using Neo.Core;
using Framework.Activation;

using cyviRix.Framework.Util;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using log4net;

namespace cyviRix.Framework.Utility
{
    public class GenerateRegistrySubmissions : ICorepointDataExporter
    {

        public string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone)
        {
            // This method never sets it to true.
            saveDone = false;

            using (var objectContext = dbContext.GetObjectContext("GenerateRegistrySubmissions.GenerateExport", true))
            {
                var transmissionOutbound = new TransmissionOutboundFactory(objectContext).FindObject(transmissionOutboundUid);

                Guid ruleMeasureUid = GetRuleMeasureUid(transmissionOutbound);

                String purpose = GetPurpose(transmissionOutbound);

                var visit = new VisitFactory(objectContext).FindObject(transmissionOutbound.ForeignObjectUid);

                Cat1GeneratedDocument generatedCcda = GenerateCcda(objectContext, visit, purpose, ruleMeasureUid);
                return generatedCcda.Document;
            }
        }


        private Guid GetRuleMeasureUid(TransmissionOutbound to)
        {
            var xDoc = XDocument.Parse(to.TransmissionControlXML);
            // First throws if the element is missing, and the Guid constructor throws if its text
            // is not a valid uid.
            Guid ruleMeasureUid = new Guid(xDoc.Descendants(GenerateRegistrySubmissionQueueEntries.RULE_MEASURE_NODE_NAME).First().Value);
            return ruleMeasureUid;
        }

        private string GetPurpose(TransmissionOutbound to)
        {
            var xDoc = XDocument.Parse(to.TransmissionControlXML);
            var purpose = xDoc.Descendants(GenerateRegistrySubmissionQueueEntries.PURPOSE_NODE_NAME).First().Value;
            return purpose;

        }


        private Cat1GeneratedDocument GenerateCcda(ObjectContext objectContext, Visit visit, string purpose, Guid ruleMeasureUid)
        {
            var patient = visit.Patient;

            // If the visit has no patient, the patient uid passed on is Guid.Empty.
            var documentCreationArguments = new Cat1DocumentCreationArguments(ruleMeasureUid, purpose, true, true)
            {
                CdaSectionUid = SystemGuid.CdaSectionCcda,
                PatientUid = patient?.PersonUid ?? Guid.Empty,
                VisitUid = visit.VisitUid
            };


            // The creator type is resolved by name at runtime from the PQRSUtil assembly and cast
            // to the shared creator interface.
            var cat1DocumentCreator = (global::FrameworkBO.Util.Cat1Config.ICat1DocumentCreator) TypeResolver.CreateInstance("PQRSUtil.Cat1.Cat1DocumentCreator, PQRSUtil");
            var resultDocument = cat1DocumentCreator.GenerateCat1Document(objectContext, documentCreationArguments, string.Empty);

            return resultDocument;



        }

    }



}

/*
 * Builds the outbound XML message for a patient prescription notification and stores it on its
 * transmission record. GenerateExport loads the TransmissionOutbound by uid and follows its
 * ForeignObjectUid to a RelVisitMedication. It asks the notification service for the request and
 * wraps it in a request envelope with action, RequestId and contents elements. It then writes the
 * envelope back to the record's RawMessage and Description and saves, all within one object
 * context.
 */
using System;
using System.Xml.Linq;

using cyviRix.FrameworkBO.Services.DrFirst;
using cyviRix.FrameworkBO.Services.NCPDP;

using cyviRix.Prm.BusinessObject;

using ApplicationServer.Interfaces;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    public class PatientRxNotificationCorepointExportGenerator : ICorepointDataExporter
    {
        private readonly IPrescribeService _prescribeService;
        private readonly IPatientRxNotificationService _patientRxNotificationService;

        /// <summary>
        /// Creates the default concrete services when no services are supplied.
        /// </summary>
        public PatientRxNotificationCorepointExportGenerator()
        {
            _prescribeService = new PrescribeService();
            _patientRxNotificationService = new PatientRxNotificationService();
        }

        /// <summary>
        /// Takes the services from the caller instead of creating them.
        /// </summary>
        public PatientRxNotificationCorepointExportGenerator(IPrescribeService prescribeService,
                                                         IPatientRxNotificationService patientRxNotificationService)
        {
            _prescribeService = prescribeService;
            _patientRxNotificationService = patientRxNotificationService;
        }

        public String GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone)
        {
            string rawMessage = "";

            using (var objectContext = dbContext.GetObjectContext("PatientRxNotification.GenerateExport", true))
            {
                var transmissionOutbound = new TransmissionOutboundFactory(objectContext).FindObject(transmissionOutboundUid);
                // The outbound record's ForeignObjectUid is used as the key of the medication row
                // the notification describes.
                var relVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(transmissionOutbound.ForeignObjectUid);

                var root = XDocument.Parse("<request/>");
                root.Root.Add(new XElement("action", "PatientRxNotification"));
                root.Root.Add(new XElement("RequestId", transmissionOutbound.TransmissionOutboundUid.ToString()));
                // The request is added as string content, so XElement escapes its markup inside
                // contents rather than nesting it as child elements.
                root.Root.Add(new XElement("contents",
                                                _patientRxNotificationService
                                                        .GeneratePatientRxNotificationRequest(relVisitMedication).ToString()));
                rawMessage = root.ToString();

                transmissionOutbound.RawMessage = rawMessage;
                transmissionOutbound.Description = "PatientRxNotification Message Generated at " + DateTime.Now;
                objectContext.SaveChanges(true, 30, null, null);
                // saveDone is set only after SaveChanges returns; a failure before this point
                // leaves the method by exception.
                saveDone = true;
            }

            return rawMessage;
        }
    }
}

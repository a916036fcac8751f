/*
 * Builds the cancel-prescription message for one queued outbound transmission and records it on
 * that transmission. GenerateExport loads the transmission row and the patient medication its
 * ForeignObjectUid points to. It stamps that medication's transmission info with the
 * transmission's id and the current time, then passes the medication to GenerateCancelRxRequest.
 * That method hands XML building to a separate XML generator that shares this instance's prescribe
 * service. The rendered XML is written to the transmission row and also returned, and both row
 * changes are saved in one SaveChanges call before the context is disposed.
 */
using Neo.Core;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using System;
using System.Xml.XPath;
using cyviRix.Framework.Interfaces;
using System.Xml.Linq;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    public class V6R1eCancelRxCorepointExportGenerator: global::ApplicationServer.Interfaces.ICorepointDataExporter
    {
        private readonly IPrescribeService  _prescribeService;
        
        #region Constructor
        public V6R1eCancelRxCorepointExportGenerator()
        {
            // The parameterless constructor creates its own PrescribeService, while the overload
            // below takes one from the caller; the field is not reassigned after construction.
            _prescribeService = new PrescribeService();
        }

        public V6R1eCancelRxCorepointExportGenerator(IPrescribeService prescribeService)
        {
            _prescribeService = prescribeService;
        }
        #endregion

        public string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out  bool saveDone)
        {

            string messageXML = "";
            using (Neo.Core.ObjectContext context = dbContext.GetObjectContext("CancelRx.GenerateExport"))
            {
                TransmissionOutboundFactory transmissionOutboundFactory = new TransmissionOutboundFactory(context);
                TransmissionOutbound transmissionOutbound = transmissionOutboundFactory.FindObject(transmissionOutboundUid);

                RelPatientMedicationFactory rpmFactory = new RelPatientMedicationFactory(context);
                RelPatientMedication rpm = rpmFactory.FindObject(transmissionOutbound.ForeignObjectUid);

                // The "N" format gives the transmission guid as 32 hex digits with no hyphens, so
                // the order id ties the medication back to this TransmissionOutbound row.
                rpm.DataXML.TransmissionInfo.OrderID = transmissionOutbound.TransmissionOutboundUid.ToString("N");
                rpm.DataXML.TransmissionInfo.OrderUid = transmissionOutbound.TransmissionOutboundUid;
                rpm.DataXML.TransmissionInfo.OrderDateTime = System.DateTime.Now;
                // Flagging the medication's XML data as changed lets the SaveChanges below persist
                // the stamped values along with the transmission row.
                rpm.DataXML.SetChanged(true);

                messageXML = GenerateCancelRxRequest(rpm).ToString();
                transmissionOutbound.RawMessage = messageXML;
                transmissionOutbound.Description = "CancelRx Message Generated at " + DateTime.Now.ToString();

                context.SaveChanges(true, 30);
                // saveDone is set only after SaveChanges returns; an exception from any step
                // leaves the method without a return value.
                saveDone = true;
            }

            return messageXML;

        }

        public XDocument GenerateCancelRxRequest(RelPatientMedication rpm)
        {
            V6R1eCancelRxCorepointXMLGenerator cancelRxXMLGenerator =
                new V6R1eCancelRxCorepointXMLGenerator(_prescribeService);

            return cancelRxXMLGenerator.GenerateCancelRxRequest(rpm);
        }
    }
}

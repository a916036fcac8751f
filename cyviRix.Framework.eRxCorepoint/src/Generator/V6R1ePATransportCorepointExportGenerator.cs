/*
 * Builds the electronic prior authorization transport message for one queued outbound
 * transmission. GenerateExport loads the transmission row and the visit medication its
 * ForeignObjectUid refers to. It stamps the request's separate ePA transport transmission info,
 * not the ordinary TransmissionInfo, with the transmission id and the current time, then calls
 * GenerateePATransportRequest. That method hands XML building to its own generator that uses the
 * shared prescribe service. The XML is stored on the transmission row, saved once together with
 * the stamped request, and returned.
 */
using Neo.Core;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using System;
using System.Xml.XPath;
using cyviRix.Framework.Interfaces;
using System.Xml.Linq;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    public class V6R1ePATransportCorepointExportGenerator: global::ApplicationServer.Interfaces.ICorepointDataExporter
    {
        private readonly IPrescribeService _prescribeService;
      
        #region Constructor
        public V6R1ePATransportCorepointExportGenerator()
        {
            // With no argument, a new PrescribeService is created; the overload below accepts one
            // from the caller.
            _prescribeService = new PrescribeService();
        }

        public V6R1ePATransportCorepointExportGenerator(IPrescribeService prescribeService)
        {
            _prescribeService = prescribeService;
        }
        #endregion

        
        public string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone)
        {

            string messageXML = "";
            using (Neo.Core.ObjectContext context = dbContext.GetObjectContext("ePATransport.GenerateExport"))
            {
                TransmissionOutboundFactory transmissionOutboundFactory = new TransmissionOutboundFactory(context);
                TransmissionOutbound transmissionOutbound = transmissionOutboundFactory.FindObject(transmissionOutboundUid);

                RelVisitMedicationFactory rvmFactory = new RelVisitMedicationFactory(context);
                RelVisitMedication rvm = rvmFactory.FindObject(transmissionOutbound.ForeignObjectUid);

                // These fields, rather than TransmissionInfo, receive the stamp. The order id is
                // the transmission guid as 32 hex digits with no hyphens ("N" format).
                rvm.eRxRequest.EPATransportTransmissionInfo.OrderID = transmissionOutbound.TransmissionOutboundUid.ToString("N");
                rvm.eRxRequest.EPATransportTransmissionInfo.OrderUid = transmissionOutbound.TransmissionOutboundUid;
                rvm.eRxRequest.EPATransportTransmissionInfo.OrderDateTime = System.DateTime.Now;
                // Flagging the eRx request as changed is what lets SaveChanges persist the ePA
                // transport stamp.
                rvm.eRxRequest.SetChanged(true);


                messageXML = GenerateePATransportRequest(rvm).ToString();
                transmissionOutbound.RawMessage = messageXML;
                // The description says "ePA Initiation" even though this class builds the
                // transport request.
                transmissionOutbound.Description = "ePA Initiation Message Generated at " + DateTime.Now.ToString();

                context.SaveChanges(true, 30);
                // saveDone turns true only after SaveChanges has completed.
                saveDone = true;
            }

            return messageXML;

        }

        public XDocument GenerateePATransportRequest(RelVisitMedication rvm)
        {
            V6R1ePATransportCorepointXMLGenerator ePAInitiationXMLGenerator = new V6R1ePATransportCorepointXMLGenerator(_prescribeService);

            return ePAInitiationXMLGenerator.GenerateePATransportRequest(rvm);
        }
    }
}

/*
 * Builds the new-prescription message for one queued outbound transmission. GenerateExport loads
 * the transmission row and the visit medication its ForeignObjectUid points to. It stamps the
 * medication's eRx request with the transmission's id and the current time, then passes the
 * medication to GenerateNewRxRequest. That method delegates XML building to a separate generator
 * that receives this instance's prescribe service. The resulting XML is stored on the transmission
 * row, saved together with the stamped request, and returned.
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
    public class V6R1eNewRxCorepointExportGenerator: global::ApplicationServer.Interfaces.ICorepointDataExporter
    {
        private readonly IPrescribeService  _prescribeService;
        
        #region Constructor
        public V6R1eNewRxCorepointExportGenerator()
        {
            // The default constructor creates a PrescribeService itself; the overload lets callers
            // supply their own, and the field is fixed after construction.
            _prescribeService = new PrescribeService();
        }

        public V6R1eNewRxCorepointExportGenerator(IPrescribeService prescribeService)
        {
            _prescribeService = prescribeService;
        }
        #endregion

        public string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out  bool saveDone)
        {

            string messageXML = "";
            using (Neo.Core.ObjectContext context = dbContext.GetObjectContext("NewRx.GenerateExport"))
            {
                TransmissionOutboundFactory transmissionOutboundFactory = new TransmissionOutboundFactory(context);
                TransmissionOutbound transmissionOutbound = transmissionOutboundFactory.FindObject(transmissionOutboundUid);

                RelVisitMedicationFactory rvmFactory = new RelVisitMedicationFactory(context);
                RelVisitMedication rvm = rvmFactory.FindObject(transmissionOutbound.ForeignObjectUid);

                // Using the transmission guid in "N" format, 32 hex digits without hyphens, as the
                // order id links the outgoing request to this TransmissionOutbound row.
                rvm.eRxRequest.TransmissionInfo.OrderID = transmissionOutbound.TransmissionOutboundUid.ToString("N");
                rvm.eRxRequest.TransmissionInfo.OrderUid = transmissionOutbound.TransmissionOutboundUid;
                rvm.eRxRequest.TransmissionInfo.OrderDateTime = System.DateTime.Now;
                // Marking the eRx request changed makes the later SaveChanges write the stamped
                // transmission info along with the raw message.
                rvm.eRxRequest.SetChanged(true);

                messageXML = GenerateNewRxRequest(rvm).ToString();
                transmissionOutbound.RawMessage = messageXML;
                transmissionOutbound.Description = "NewRx Message Generated at " + DateTime.Now.ToString();

                context.SaveChanges(true, 30);
                // saveDone is only ever set to true, and only after the save returns.
                saveDone = true;
            }

            return messageXML;

        }

        public XDocument GenerateNewRxRequest(RelVisitMedication rvm)
        {
            V6R1eNewRxCorepointXMLGenerator newRxXMLGenerator =
                new V6R1eNewRxCorepointXMLGenerator(_prescribeService);

            return newRxXMLGenerator.GenerateNewRxRequest(rvm);
        }
    }
}

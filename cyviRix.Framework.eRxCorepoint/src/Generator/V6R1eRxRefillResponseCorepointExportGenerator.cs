/*
 * Builds a refill response message for one queued outbound transmission. GenerateExport loads the
 * transmission row and the Message its ForeignObjectUid references, and asks the prescribe service
 * for the refill item tied to that transmission. It stamps the item's transmission info with the
 * transmission id and the current time, then passes the message and the item to
 * GenerateRxRefillRequest. That method delegates to a separate XML generator. The XML is written
 * to the transmission row, saved in one call, and returned.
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
    public class V6R1eRxRefillResponseCorepointExportGenerator: global::ApplicationServer.Interfaces.ICorepointDataExporter
    {
        private readonly IPrescribeService _prescribeService;

        #region Constructor
        public V6R1eRxRefillResponseCorepointExportGenerator()
        {
            // Only the parameterless constructor exists, so a new PrescribeService is always used.
            _prescribeService = new PrescribeService();
        }
        #endregion

        public string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone)
        {

            string messageXML = String.Empty;
            using (Neo.Core.ObjectContext context = dbContext.GetObjectContext("RxRefill.GenerateExport"))
            {
                TransmissionOutboundFactory transmissionOutboundFactory = new TransmissionOutboundFactory(context);
                TransmissionOutbound transmissionOutbound = transmissionOutboundFactory.FindObject(transmissionOutboundUid);

                Message message = context.GetObjectFromTable<Message>(transmissionOutbound.ForeignObjectUid);
                var rxRefillItem = _prescribeService.GetRxRefillItem(transmissionOutbound);

                // The order id is the transmission guid formatted with "N", so it has 32 hex
                // digits and no hyphens, and it matches OrderUid below.
                rxRefillItem.TransmissionInfo.OrderID = transmissionOutbound.TransmissionOutboundUid.ToString("N");
                rxRefillItem.TransmissionInfo.OrderUid = transmissionOutbound.TransmissionOutboundUid;
                rxRefillItem.TransmissionInfo.OrderDateTime = System.DateTime.Now;
                // The change is registered through the loaded Message, and it must precede
                // SaveChanges for the stamped values to be saved.
                rxRefillItem.SetTransmissionInfoChanged(message);

                messageXML = GenerateRxRefillRequest(message, rxRefillItem).ToString();
                transmissionOutbound.RawMessage = messageXML;
                transmissionOutbound.Description = "RxRefill Message Generated at " + DateTime.Now.ToString();

                context.SaveChanges(true, 30);
                // saveDone is assigned true only after the save has returned.
                saveDone = true;
            }

            return messageXML;

        }

        public XDocument GenerateRxRefillRequest(Message msg, MessageRxRefillData.RxRefillItem refillRxItem)
        {
            V6R1eRxRefillResponseCorepointXMLGenerator RxRefillXMLGenerator =
                new V6R1eRxRefillResponseCorepointXMLGenerator(_prescribeService);
            return RxRefillXMLGenerator.GenerateRxRefillRequest(msg, refillRxItem);
        }
    }
}

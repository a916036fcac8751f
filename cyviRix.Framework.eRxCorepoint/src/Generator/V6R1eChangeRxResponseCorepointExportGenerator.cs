/*
 * Builds a change-prescription response message for one queued outbound transmission.
 * GenerateExport loads the transmission row and the Message its ForeignObjectUid references, then
 * asks the prescribe service for the change item tied to that transmission. It stamps the item's
 * transmission info with the transmission id and the current time, then passes the message and the
 * item to GenerateChangeRxRequest. That method delegates XML building to a separate generator. The
 * XML is stored on the transmission row and returned after a single save.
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
    public class V6R1eChangeRxResponseCorepointExportGenerator: global::ApplicationServer.Interfaces.ICorepointDataExporter
    {
        private readonly IPrescribeService _prescribeService;

        #region Constructor
        public V6R1eChangeRxResponseCorepointExportGenerator()
        {
            // Only a parameterless constructor exists, so the prescribe service here is always a
            // new PrescribeService.
            _prescribeService = new PrescribeService();
        }
        #endregion

        public string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone)
        {

            string messageXML = String.Empty;
            using (Neo.Core.ObjectContext context = dbContext.GetObjectContext("ChangeRx.GenerateExport"))
            {
                TransmissionOutboundFactory transmissionOutboundFactory = new TransmissionOutboundFactory(context);
                TransmissionOutbound transmissionOutbound = transmissionOutboundFactory.FindObject(transmissionOutboundUid);

                Message message = context.GetObjectFromTable<Message>(transmissionOutbound.ForeignObjectUid);

                var changeRxItem = _prescribeService.GetChangeRxItem(transmissionOutbound);

                // The order id is the transmission guid in "N" format, for example 32 hex digits
                // with no hyphens, while OrderUid keeps the same guid as a Guid value.
                changeRxItem.TransmissionInfo.OrderID = transmissionOutbound.TransmissionOutboundUid.ToString("N");
                changeRxItem.TransmissionInfo.OrderUid = transmissionOutbound.TransmissionOutboundUid;
                changeRxItem.TransmissionInfo.OrderDateTime = System.DateTime.Now;
                // The stamped values are flagged as changed through the loaded Message, and this
                // must run before SaveChanges for them to be persisted.
                changeRxItem.SetTransmissionInfoChanged(message);

                messageXML = GenerateChangeRxRequest(message, changeRxItem).ToString();
                transmissionOutbound.RawMessage = messageXML;
                transmissionOutbound.Description = "ChangeRx Message Generated at " + DateTime.Now.ToString();

                context.SaveChanges(true, 30);
                // saveDone becomes true only once SaveChanges has returned; an exception
                // propagates instead.
                saveDone = true;
            }

            return messageXML;

        }

        public XDocument GenerateChangeRxRequest(Message msg, MessageChangeRxData.ChangeRxItem changeRxItem)
        {
            V6R1eChangeRxResponseCorepointXMLGenerator changeRxXMLGenerator =
                new V6R1eChangeRxResponseCorepointXMLGenerator(_prescribeService);

            return changeRxXMLGenerator.GenerateChangeRxRequest(msg, changeRxItem);
        }
    }
}

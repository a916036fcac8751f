using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Messages.RxChange;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Rx
{
    /// <summary>
    /// The patient's renewal request messages and the comparison rows the Rx messages show.
    /// </summary>
    public class RxMessageService : IRxMessageService
    {
        /// <summary>
        /// The patient's open renewal request from the patient portal (not completed, not struck out), for the
        /// pharmacy and the prescriber when given (an empty id matches any); null when there is none. A new portal
        /// request joins it.
        /// </summary>
        public Message_Rx_Refill_Request GetPendingRxRefillMessage(ObjectContext objectContext, Guid patientId, Guid pharmacyId, Guid providerId)
        {
            return new MessageFactory(objectContext).Find("PersonUid = {0} AND MessageTypeUid = {1} AND MessageSubTypeUid = {2} AND CompletedByUid = NULL AND StrikeOut = {3}",
                    patientId, SystemGuid.RxRefillRequestMessageType, SystemGuid.PatientPortalRxRefillMessageSubType, false)
                .OfType<Message_Rx_Refill_Request>()
                .Where(m => m.MessageDataXML?.RxRefillItems != null)
                .Where(m => m.MessageDataXML.RxRefillItems.Any(i => (pharmacyId == Guid.Empty || i.PharmacyUid == pharmacyId) && (providerId == Guid.Empty || i.ProviderUid == providerId))
                            || (m.MessageDataXML.RxRefillItems.Count == 0 && pharmacyId == Guid.Empty && providerId == Guid.Empty))
                .OrderByDescending(m => m.CreatedDateTime)
                .FirstOrDefault();
        }

        /// <summary>The line breaks of the values become HTML line breaks, as the page shows them.</summary>
        public void ReplaceCompareMessageValueLineBreakWithHtmlLineBreak(List<RxChangeCompareMessageDto> result)
        {
            foreach (RxChangeCompareMessageDto item in result ?? new List<RxChangeCompareMessageDto>())
            {
                if (item.Value == null)
                    continue;
                item.Value = item.Value.Select(v => v?.Replace("\r\n", "<br/>").Replace("\n", "<br/>").Replace("\r", "<br/>")).ToArray();
            }
        }
    }
}

/*
 * Finds a pending refill request for a patient, pharmacy and provider.
 * ReplaceCompareMessageValueLineBreakWithHtmlLineBreak returns nothing, so its work shows only in
 * the list it is given.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Messages.RxChange;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IRxMessageService
    {
        Message_Rx_Refill_Request GetPendingRxRefillMessage(ObjectContext objectContext, Guid patientId, Guid pharmacyId, Guid providerId);
        void ReplaceCompareMessageValueLineBreakWithHtmlLineBreak(List<RxChangeCompareMessageDto> result);
    }
}

/*
 * Loaded refill message that adds its medications, as MessageRxRefillMedicationUpdated objects, to
 * the shared base data.
 */
using System.Collections.Generic;
using AppService.DomainLayer.Messages.Common;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.RxRefillMessages;

public class LoadedRxRefillMessage:LoadedRxRefillMessageBase
{
    public IEnumerable<MessageRxRefillMedicationUpdated> Medications { get; set; }
}

/*
 * Loaded refill message variant whose medications are RxRefillItem entries nested in
 * MessageRxRefillData.
 */
using System.Collections.Generic;
using AppService.DomainLayer.Messages.Common;
using cyviRix.Prm.BusinessObject;
using static cyviRix.Prm.BusinessObject.MessageRxRefillData;

namespace AppService.DomainLayer.Messages.RxRefillMessages;

public class LoadedRxRefillMessageV2:LoadedRxRefillMessageBase
{
    public IEnumerable<RxRefillItem> Medications { get; set; }
}

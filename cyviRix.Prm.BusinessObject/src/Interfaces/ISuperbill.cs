/*
 * Superbill with a service date range and its procedures, returned as a Guid-keyed dictionary. It
 * also exposes its allowed-amount fee schedule period as a Guid and as an IFeeSchedulePeriod.
 */
using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface ISuperbill
    {
         Guid SuperbillUid { get; }

         Dictionary<Guid, ISuperbillProcedure> GetSuperbillProcedureList();

         Neo.Core.NeoDate ServiceDateStart { get;}

         Neo.Core.NeoDate ServiceDateEnd { get;}

         Guid AmountAllowedSchedulePeriodUid { get; }

         IFeeSchedulePeriod IAmountAllowedSchedulePeriod { get; }

    }
}

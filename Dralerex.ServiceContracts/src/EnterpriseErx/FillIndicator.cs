/*
 * Fill status filters, each with display text in a Description attribute; QueueItem and
 * UserPreference use it to choose which fill statuses apply.
 */
using System.ComponentModel;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum FillIndicator
    {
        /// <summary>
        /// Unknown is 0, the default for an unset value, and shares its text with All.
        /// </summary>
        [Description("All Fill Statuses")]
        Unknown = 0,
        [Description("All Fill Statuses")]
        All = 1,
        [Description("All Fill Statuses Except Transferred")]
        AllButTransferred = 2,
        [Description("Dispensed And Partially Dispensed")]
        DispensedAndPartial = 3,
        [Description("Partially Dispensed And Not Dispensed")]
        PartialAndNotDispensed = 4,
        [Description("Not Dispensed And Transferred")]
        NotDispensedAndTransferred = 5,
        [Description("Partially Dispensed")]
        PartiallyDispensed = 6,
        [Description("Not Dispensed")]
        NotDispensed = 7,
        [Description("Cancel All Fill Statuses")]
        CancelAll = 8
    }
}

/*
 * Marked [Flags] but numbered 0 to 8 in sequence, so All (1) | AllButTransferred (2) gives 3,
 * which is DispensedAndPartial.
 */
using System;
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    [Flags]
    public enum FillIndicator
    {
        Unknown = 0,
        All = 1,
        AllButTransferred = 2,
        DispensedAndPartial = 3,
        PartialAndNotDispensed = 4,
        NotDispensedAndTransferred = 5,
        PartiallyDispensed = 6,
        NotDispensed = 7,
        CancelAll = 8
    }
}

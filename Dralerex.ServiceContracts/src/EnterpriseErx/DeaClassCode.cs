using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// Represents the Drug Enforcement Agency classification of a medication.
    /// </summary>
    public enum DeaClassCode
    {
        /// <summary>
        /// Unscheduled is 0, so an unset DeaClassCode reads as Unscheduled and not as missing. The
        /// nullable StateDeaClassCode on QueueItem avoids this.
        /// </summary>
        [Code("C38046")]
        Unscheduled = 0,
        /// <summary>
        /// Schedule numbers map directly to their integer values, 1 through 5.
        /// </summary>
        [Code("C48672")]
        Schedule1 = 1,
        [Code("C48675")]
        Schedule2 = 2,
        [Code("C48676")]
        Schedule3 = 3,
        [Code("C48677")]
        Schedule4 = 4,
        [Code("C48679")]
        Schedule5 = 5
    }
}

using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Drug administration request. Type selects which of the dates and codes below apply.
    /// </summary>
    public class RxDrugAdministrationRequest
    {
        /// <summary>
        /// An unset Type is None, the first enum member.
        /// </summary>
        public RxDrugAdministrationRequestItemType Type { get; set; }
        /// <summary>
        /// l21 - DrugAdminReasonCode
        /// It is used to update the DrugAdminReasonCode for the administration schedule.
        /// </summary>
        /// <remarks>Element: RxRequest.DrugAdministrationRequest.DrugAdminReasonCode | Values: Text | Format:</remarks>
        public string DrugAdminReasonCode { get; set; }
        /// <summary>
        /// l22 - DrugAdminReasonText
        /// It is used to update the DrugAdminReasonText of the administration schedule
        /// </summary>
        /// <remarks>Element: RxRequest.DrugAdministrationRequest.DrugAdminReasonText | Values: Text | Format:</remarks>
        public string DrugAdminReasonText { get; set; }
        /// <summary>
        /// Whether the currently ongoing suspension will be cancelled. | C3 , C4-Cancel Suspension |
        /// 
        /// C4-CancelSuspension means to cancel the ongoing suspension and start to resume at the earliest time that meets the administration schedule.
        /// 
        /// C3-Cancel Suspension means to cancel the ongoing suspension and stop medication administration permanently.
        /// </summary>
        /// <remarks>Element: RxRequest.DrugAdministrationRequest.CancelSuspension | Values: Text | Format:</remarks>
        public string CancelSuspension { get; set; }
        /// <summary>
        /// The date of the transaction. | CCYYMMDD
        /// 
        /// Future dates are not allowed for request transactions.
        /// </summary>
        /// <remarks>Element: RxRequest.DrugAdministrationRequest.EffectiveDate | Values: Number | Format:</remarks>
        public DateTime? EffectiveDate { get; set; }
        /// <summary>
        /// If SuspendDate is specified, TimeZone should be provided.
        /// </summary>
        /// <remarks>Element: RxRequest.DrugAdministrationRequest.SuspendDate | Values: Number | Format: CCYYMMDD – Number (8 bytes)</remarks>
        public DateTime? SuspendDate { get; set; }
        /// <summary>
        /// The element specifies the date and time to resume the medications during a fixed-length suspension. If this element is present but no time information is specified, the time for resuming will be arbitrarily set by the receiver. 
        /// </summary>
        /// <remarks>Element: RxRequest.DrugAdministrationRequest.ResumeDate | Values: Number | Format: CCYYMMDD – Number (8 bytes)</remarks>
        public DateTime? ResumeDate { get; set; }
        /// <summary>
        /// The time zone during which the Effective Date was times-stamped. The TimeZone must match the timezone of the time stamp in the Effective Date
        /// </summary>
        /// <remarks>Element: RxRequest.DrugAdministrationRequest.TimeZone | Values: Pick list | Format:</remarks>
        public RxTimeZone TimeZone { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        /// <summary>
        /// Member order sets the numeric values. The CancelSuspension member shares its name with
        /// the string property above, but it is a separate thing.
        /// </summary>
        public enum RxDrugAdministrationRequestItemType
        {
            /// <summary>
            /// None is the default and stands for a request type that has not been set.
            /// </summary>
            None,
            AdministrationTimingUpdate,
            CancelSuspension,
            FixedLengthSuspension,
            IndefiniteSuspension,
            ResumeAdministration
        }
    }
}

/*
 * A patient's identifiers, contact details, gender, address, coupons, and SMS and refill reminder
 * settings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System.Xml.Serialization;
    using System;
    public class PatientType
    {
        public string PatientId { get; set; }
        public string ExternalId { get; set; }
        public string SourceId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MobilePhone { get; set; }
        public bool SMSOptedOut { get; set; }
        /// <summary>
        /// SMSOptedOut is written only when SMSOptedOutSpecified is true, so an unset false is left
        /// out.
        /// </summary>
        [XmlIgnore]
        public bool SMSOptedOutSpecified { get; set; }
        public string DateOfBirth { get; set; }
        public GenderType Gender { get; set; }
        public AddressType Address { get; set; }
        public CouponType[] Coupon { get; set; }
        public bool RefillRemindersEnabled { get; set; }
        /// <summary>
        /// RefillRemindersEnabled follows the same rule through RefillRemindersEnabledSpecified.
        /// </summary>
        [XmlIgnore]
        public bool RefillRemindersEnabledSpecified { get; set; }
    }
}

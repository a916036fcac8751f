using System;

namespace FrameworkBO.Values
{
    /// <summary>A phone number and its type, detached from any record.</summary>
    public class PhoneValue
    {
        public PhoneValue()
        {
        }

        public PhoneValue(string phoneNumber, Guid phoneTypeUid)
        {
            PhoneNumber = phoneNumber;
            PhoneTypeUid = phoneTypeUid;
        }

        public string PhoneNumber { get; set; }
        public Guid PhoneTypeUid { get; set; }

        /// <summary>True when there is no number.</summary>
        public bool IsNull()
        {
            return string.IsNullOrWhiteSpace(PhoneNumber);
        }
    }
}

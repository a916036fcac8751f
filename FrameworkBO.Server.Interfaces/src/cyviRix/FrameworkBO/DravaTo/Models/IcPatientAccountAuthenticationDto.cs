/*
 * Patient account identifiers: the self-registered and parent account ids, plus the vendor person
 * and user Guids.
 */
using System;

namespace cyviRix.FrameworkBO.DravaTo.Models
{
    public class IcPatientAccountAuthenticationDto
    {
        public string ParentAccountId { get; set; }
        public string SelfRegisteredAccountId { get; set; }
        public Guid VendorPersonId { get; set; }
        public Guid VendorUserId { get; set; }
    }
}

using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.Models.DravaTo;

namespace cyviRix.FrameworkBO.DravaTo.Models
{
    /// <summary>A patient's self-registration from DravaTo: the account it came from and the patients it may be.</summary>
    public class NewSelfRegistrationDto
    {
        public DravaToAccountDto DravaToAccountDto { get; set; }
        public List<Guid> MatchedPatientGuids { get; set; }
    }

    /// <summary>A DravaTo account, and the account it belongs under (a parent's, for a dependant).</summary>
    public class DravaToAccountDto
    {
        public EncryptedId AccountId { get; set; }
        public DravaToAccountDto Parent { get; set; }
    }
}

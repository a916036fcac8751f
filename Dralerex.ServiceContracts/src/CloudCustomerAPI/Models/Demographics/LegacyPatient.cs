/*
 * Pairs a legacy account number with a PatientID and the patient's name, gender and date of birth.
 */
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class LegacyPatient
    {
        public string LegacyAccountNumber { get; set; }

        public string PatientID { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Gender { get; set; }

        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime DateOfBirth { get; set; }
    }
}

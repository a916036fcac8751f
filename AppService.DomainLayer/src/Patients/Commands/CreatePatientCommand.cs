using System;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Visits;

namespace AppService.DomainLayer.Patients.Commands
{
    /// <summary>
    /// Input for creating a patient record from intake data.
    /// </summary>
    public class CreatePatientCommand
    {
        /// <summary>
        /// Get or sets the first name of a patient
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Get or sets the last name of a patient
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Get or sets the date of birth of a patient
        /// </summary>
        public DateTime BirthDate { get; set; }

        /// <summary>
        /// Get or sets the patient gender identifier
        /// </summary>
        public Guid GenderId { get; set; }

        /// <summary>
        /// Get or sets the patient phone type identifier
        /// </summary>
        public Guid? PhoneTypeId { get; set; }

        /// <summary>
        /// Get or sets the patient phone number
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets patient race
        /// </summary>
        public RaceDto Race { get; set; }

        /// <summary>
        /// Gets or sets patient medical record number
        /// </summary>
        public string MedicalRecordNumber { get; set; }

        /// <summary>
        /// Gets or sets address of a patient
        /// </summary>
        public AddressDto Address { get; set; }

        /// <summary>
        /// Gets or sets the ssn
        /// </summary>
        public string SocialSecurityNumber { get; set; }
    }
}

using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FND.Demographics
{
    /// <summary>The patient's demographics as the note's demographics tile shows them; the age as of the visit's date when one is given.</summary>
    public partial class FndDemographicsDto
    {
        public Guid PatientId { get; set; }
        public string FullName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public DateTime? Birthdate { get; set; }
        public string Age { get; set; }
        public string Gender { get; set; }
        public string Language { get; set; }
        public string MaritalStatus { get; set; }
        public List<string> Races { get; set; } = new List<string>();
        public string MedicalRecordNumber { get; set; }
        public string Address { get; set; }
        public List<string> Phones { get; set; } = new List<string>();
        public string Email { get; set; }
        public string PrimaryCareProvider { get; set; }
    }
}

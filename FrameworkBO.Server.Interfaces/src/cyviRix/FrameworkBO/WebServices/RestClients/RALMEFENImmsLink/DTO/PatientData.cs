/*
 * Describes a registry patient with a nested name, addresses, vaccinations and forecasts; each
 * nested value is created empty on construction, so a new object can be walked without null
 * checks.
 */
using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink;

namespace cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO
{
    /// <summary>One patient candidate of the immunization registry's answer (JSON).</summary>
    public class PatientData
    {
        public PatientDataName patientName { get; set; } = new PatientDataName();
        /// <summary>
        /// DateTime is a value type, so when no birth date is set it stays DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime dateOfBirth { get; set; }
        public string sex { get; set; }
        public List<PatientDataAddress> addressList { get; set; } = new List<PatientDataAddress>();
        public string stateRegistryId { get; set; }
        public List<Vaccination> vaccinationList { get; set; } = new List<Vaccination>();
        public List<ForecastDetail> forecastDetailList { get; set; } = new List<ForecastDetail>();
    }

    public class PatientDataName
    {
        public string lastName { get; set; }
        public string firstName { get; set; }
        public string middleName { get; set; }
    }

    public class PatientDataAddress
    {
        public string streetAddress1 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
    }
}

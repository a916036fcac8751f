/*
 * Holds an integration partner registration: its type, the facility's name, address and city, and
 * a contact's name, e-mail and phone. It also holds courier config text and the registration
 * steps, as a list that starts null.
 */
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Services.IntegrationPartner
{
    public class FhirRegistrationData
    {
        public string ContactEmail { get; set; }
        public string ContactName { get; set; }
        public string ContactPhone { get; set; }
        public string CourierConfigText { get; set; }
        public string FacilityAddress { get; set; }
        public string FacilityCity { get; set; }
        public string FacilityName { get; set; }
        public List<RegistrationStep> RegistrationSteps { get; set; }
        public RegistrationType Type { get; set; }
    }
}

// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
using System;

namespace Surescripts.Net2Net
{
    public class PatientInformationType
    {
        public DateTime DOB { get; set; }
        public bool DOBSpecified { get; set; }
        public string Family { get; set; }
        public string Gender { get; set; }
        public string Given { get; set; }
        public AdministrativePatientIDListType Identification { get; set; }
        public string Middle { get; set; }
        public string Suffix { get; set; }
        public string Zip { get; set; }
    }
}

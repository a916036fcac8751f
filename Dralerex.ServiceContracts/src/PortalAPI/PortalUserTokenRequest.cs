namespace Dralerex.ServiceContracts.PortalAPI
{
    /// <summary>
    /// Asks for a sign-up token for an existing patient. TokenAction decides whether the token is
    /// also emailed.
    /// </summary>
    public class PortalUserTokenRequest
    {
        public int CustomerId { get; set; }
        public string FacilityId { get; set; }
        public string PatientId { get; set; }
        public string ExternalPatientId { get; set; }
        public TokenAction TokenAction { get; set; }
        public TokenContext TokenContext { get; set; }

        /// <summary>
        /// If not set, the default value from FacilityID FieldCustomization will be used.
        /// </summary>
        public short? TokenLength { get; set; }

        /// <summary>
        /// If true, tells MasterPatientService to use an MPI-friendly persist pipeline.
        /// Since this request is only from Portal Admin, this flag will usually be used for
        /// testing/developer purposes only.
        /// </summary>
        public bool MasterPatientBypass { get; set; }

        /// <summary>
        /// Optional address for the token email.
        /// </summary>
        public string PrimaryEmail { get; set; }
    }
}

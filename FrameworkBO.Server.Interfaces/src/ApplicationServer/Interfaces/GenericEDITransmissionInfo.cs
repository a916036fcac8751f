namespace ApplicationServer.Interfaces
{
    public class GenericEDITransmissionInfo
    {
        /// <summary>
        /// The kind of EDI traffic a transmission carries; the name is what is stored as a transmission
        /// record's TransmissionType.
        /// </summary>
        public enum TransmissionType
        {
            Normal,
            claims,
            remittance,
            al_ExternalClaims,
            cd_ClientDataExchange,
            cd_RegistrationRequest
        }
    }
}

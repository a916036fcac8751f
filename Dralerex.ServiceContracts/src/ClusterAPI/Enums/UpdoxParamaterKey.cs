namespace Dralerex.ServiceContracts.ClusterAPI.Enums
{
    /// <summary>
    /// Parameter keys for Updox web services
    /// </summary>
    public enum UpdoxParamaterKey
    {
        /// <summary>
        /// ExternalPatientId for the patient
        /// </summary>
        PatientID
    }
}

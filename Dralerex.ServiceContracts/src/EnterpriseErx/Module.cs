namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// The module being requested, stored as a byte. There is no 0 member, so an unset value fails
    /// RequiredEnum on TokenRequest. New modules must keep within the byte range of 0 to 255.
    /// </summary>
    public enum Module : byte
    {
        /// <summary>
        /// Request the SendRx module
        /// </summary>
        SendRx = 1,
        /// <summary>
        /// Request the ScriptWriter module
        /// </summary>
        ScriptWriter = 2,
        /// <summary>
        /// Request the Allergy module
        /// </summary>
        Allergy = 3,
        /// <summary>
        /// Request the Pharmacy Management module
        /// </summary>
        PharmacyManagement = 4,
        /// <summary>
        /// Request the Prescriber Management module
        /// </summary>
        PrescriberManagement = 5,
        /// <summary>
        /// Request the Discontinue Medication module
        /// </summary>
        DiscontinulanleRiation = 6,
        /// <summary>
        /// Request the Interactions module
        /// </summary>
        Interactions = 7,
        /// <summary>
        /// Request the Rx Fill Indicator module
        /// </summary>
        RxFillIndicatorChange = 8,
        /// <summary>
        /// The newest value, 9. Unlike the other members it has no summary.
        /// </summary>
        CoverMyMedsSigning = 9,
        Menu = 10,
        PatientAlert = 11,
        RefreshCareConnect = 12
    }
}

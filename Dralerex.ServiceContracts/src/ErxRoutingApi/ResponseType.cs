namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    /// <summary>
    /// Each value stands for the four-letter code in its trailing comment. The notes give which
    /// reason keywords or codes that response type requires.
    /// </summary>
    public enum ResponseType
    {
        RefillApproved = 1, // "RXRA", // Refill Approved - no reason keywords required; no lower authority code allowed 
        RefillApprovedWithChanges = 2, // "RXRC", Refill response with changes - one or more reason keywords required;  reason codes are optional 
        ChangeApproved = 3, // "RXCA",  Change response approved - no reason keywords required; no lower authority codes allowed 
        ChangeApprovedWithChanges = 4, // "RXCC", Change response approved with changes - one or more reason keywords required; reason codes are optional 
        RefillDenied = 5, // "RXRD", Refill denied - one or more reason keywords required; reason codes are optional 
        RefillDeniedNewPrescriptionToFollow = 6, // "RXRN", Refill denial– new prescription to follow- one or more reason keywords required; reason codes are optional, patient enrollment web service will still require Refill Denied reason. 
        RefillDeniedNewPrescription = 7, // "RXNR", Refill denial and a new prescription will not follow - one or more reason keywords required; reason codes are optional 
        ChangeDenied = 8, // "RXCD", Change response denied - one or more reason keywords required; reason codes are optional 
        /// <summary>
        /// Cancel = 9 is kept next to CancelApproved, CancelApprovedWithChanges and CancelDenied
        /// for older messages. New cancel responses use one of the split types.
        /// </summary>
        Cancel = 9, // "RXCX", Cancel response - this is the original response type before the split into two distinct response types defined below - included for backward compatibility 
        CancelApproved = 10, // "RXXA", Cancel response approved - no reason keywords required; no lower authority codes allowed 
        CancelApprovedWithChanges = 11, // "RXXC", Cancel response approved with changes - Changes note required; reason keywords are optional 
        CancelDenied = 12, // "RXXD", Cancel response denied - reason keywords are required 
        /// <summary>
        /// Values 13 to 16 were appended after the cancel types. Further types should continue from
        /// 17.
        /// </summary>
        RefillReplace = 13, // "RXRP", Refill denied and replaced
        ChangeValidated = 14, // "RXCV", Therapeutic formulary substitution requested is acceptable to pharmacy
        MedHistoryRequestApproved = 15, // "MHRA", Medication History Request Approved
        MedHistoryRequestDenied = 16 // "MHRD", Medication History Request Denied
    }
}

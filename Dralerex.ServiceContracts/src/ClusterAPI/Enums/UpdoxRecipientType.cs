namespace Dralerex.ServiceContracts.ClusterAPI.Enums
{
    /// <summary>
    /// Recipient type (internal or external)
    /// </summary>
    public enum UpdoxRecipientType
    {
        /// <summary>
        /// The userid is the key for the recipient
        /// </summary>
        UserID,

        /// <summary>
        /// The patient id is the key for the recipient
        /// </summary>
        Patient
    }
}

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// TokenValidation value.
    /// </summary>
    public class TokenValidation
    {
        /// <summary>
        /// Message.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// MemberName.
        /// </summary>
        public string MemberName { get; set; }
    }
}

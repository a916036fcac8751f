namespace DatabaseCommon
{
    /// <summary>
    /// The customer registration stored in a PRM database (RegistrationLoadSettings).
    /// </summary>
    public class RegistrationInfo
    {
        public string ServiceURL { get; set; } = "";
        public string CustomerName { get; set; } = "";
        public string CustomerNumber { get; set; } = "";
        public string CustomerUid { get; set; } = "";
        public string CustomerLicense { get; set; } = "";
        public bool TestLicense { get; set; }
    }
}

using System;

namespace FrameworkBO.WebServices
{
    /// <summary>
    /// The customer's registration as the registration service left it in the database.
    /// </summary>
    public class RegistrationInfo
    {
        public string URL { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNumber { get; set; }
        public Guid CustomerUid { get; set; }
        public string CustomerLicense { get; set; }
        public string AuthenticationToken { get; set; }
    }
}

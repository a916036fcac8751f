using System;

namespace AppService.Frameworks.Core.Extensions
{
    public partial class ParametersDTO
    {
        public string clientID { get; set; }
        public string environment { get; set; }
        public string key { get; set; }
        public string name { get; set; }
        public string password { get; set; }
        public Guid patientUid { get; set; }
        public string planId { get; set; }
        public string prodUrl { get; set; }
        public string subscriptionId { get; set; }
        public string typeOfCall { get; set; }
        public string username { get; set; }
    }

    public partial class PatientCollectionStatusByAccount
    {
    }
}

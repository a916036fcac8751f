using System;

namespace FrameworkBO.Server.PlatformRx
{
    public class SurescriptsPharmacy
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string CrossStreet { get; set; }
        public string Email { get; set; }
        public bool IsActive { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public string NPI { get; set; }
        public object Ncpdpid { get; set; }
        public int ServiceLevel { get; set; }
        public string Specialty { get; set; }
        public string State { get; set; }
        public string StoreName { get; set; }
        public string Version { get; set; }
        public string Zip { get; set; }
    }
}

/*
 * Guarantor adds a GuarantorID, a user-settable account number and an organization flag to Person.
 * The same file defines InsuranceCompany, which adds an integer ID to Organization. It also
 * defines OrganizationSearch, a wrapper around a list of InsuranceCompany objects.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.InterfacesAPIService.Models.Demographics
{
    [Serializable]
    [DataContract]
    public class Guarantor : Person
    {
        [DataMember]
        public string GuarantorID { get; set; }
        /// <summary>
        /// Unique Guarantor's number (can set by user)
        /// </summary>
        [DataMember]
        public string AccountNumber { get; set; }
        [DataMember]
        public bool IsOrganization { get; set; }
    }

    [Serializable]
    [DataContract]
    public class InsuranceCompany : Organization
    {
        [DataMember]
        public int InsuranceCompanyID { get; set; }
    }

    [Serializable]
    [DataContract]
    public class OrganizationSearch
    {
       
        [DataMember]
        public System.Collections.Generic.List<InsuranceCompany> InsuranceCompany { get; set; }
    }
}

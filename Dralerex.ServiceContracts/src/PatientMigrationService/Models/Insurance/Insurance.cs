/*
 * Models insurance companies for search results. Each company has an integer ID, a description,
 * claims and eligibility payer IDs, and lists of addresses and phones. InsuranceSearchResults
 * wraps a page of companies with a total count, sort order and current page. Only
 * InsuranceSearchResults carries DataContract; the company type has no attributes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Insurance
{
    public class InsuranceCompany
    {
        public int CompanyID { get; set; }
        public string CompanyDescription { get; set; }
        public IList<InsuranceAddress> Addresses { get; set; }
        public IList<InsurancePhone> Phones { get; set; }
        public string ClaimsPayerID { get; set; }
        public string EligibilityPayerID { get; set; }
    }

    public class InsuranceAddress
    {
        /// <summary>
        /// This CompanyID is separate from the owning company's CompanyID, and nothing here keeps
        /// the two equal.
        /// </summary>
        [DataMember]
        public int CompanyID { get; set; }
        [DataMember]
        public string Line1 { get; set; }
        [DataMember]
        public string Line2 { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string StateAbbreviation { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        [DataMember]
        public string TypeDescription { get; set; }
        [DataMember]
        public string PlusFourCode { get; set; }
    }

    public class InsurancePhone
    {
        [DataMember]
        public int CompanyID { get; set; }
        [DataMember]
        public string TypeDescription { get; set; }
        [DataMember]
        public string AreaCode { get; set; }        
        [DataMember]
        public string Number { get; set; }
        [DataMember]
        public string Extension { get; set; }
    }

    [DataContract]
    public class InsuranceSearchResults
    {
        [DataMember]
        public IList<InsuranceCompany> InsuranceCompanies { get; set; }
        /// <summary>
        /// TotalCount is stored independently of the InsuranceCompanies list, so the two need not
        /// match.
        /// </summary>
        [DataMember]
        public int TotalCount { get; set; }
        [DataMember]
        public string SortOrder { get; set; }
        [DataMember]
        public int CurrentPage { get; set; }
    }
}

using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    /// <summary>
    ///  Represents a pharmacy location based on available properties from the NCPDP service dataset
    /// </summary>
    public class Pharmacy
    {
        /// <summary>
        ///  NCPDP number
        /// </summary>
        public string Ncpdpid { get; set; }

        /// <summary>
        /// NPI
        /// </summary>
        public string Npi { get; set; }

        /// <summary>
        ///  Unique identifier for the customer owned pharmacy, corresponds to 'ID' property in the customer owned pharmacy model
        /// </summary>
        public long? CustomPharmacyID { get; set; }

        /// <summary>
        /// ExternalID of the pharmacy, for use with customer owned pharmacies. This property must not be used for systems owned pharmacies.
        /// </summary>
        public string ExternalID { get; set; }

        /// <summary>
        /// Pharmacy store name
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// Pharmacy store number
        /// </summary>
        public string StoreNumber { get; set; }

        /// <summary>
        /// Pharmacy system nickname
        /// </summary>
        public string Nickname { get; set; }

        /// <summary>
        /// Pharmacy cross street
        /// </summary>
        public string CrossStreet { get; set; }

        /// <summary>
        ///  Address line 1
        /// </summary>
        public string AddressLine1 { get; set; }

        /// <summary>
        ///  Address line 2
        /// </summary>
        public string AddressLine2 { get; set; }

        /// <summary>
        ///  City
        /// </summary>
        public string City { get; set; }

        /// <summary>
        ///  Zip code
        /// </summary>
        public string Zip { get; set; }

        /// <summary>
        ///  State abbreviation
        /// </summary>
        public StateAbbr State { get; set; }

        /// <summary>
        /// A collection of available phone numbers for the pharmacy
        /// </summary>
        public List<Phone> Phones { get; set; }

        /// <summary>
        /// Indicates whether the pharmacy has service level reported
        /// </summary>
        public bool HasServiceLevel { get; set; }

        /// <summary>
        /// Indicates whether the pharmacy has EPCS enabled
        /// </summary>
        public bool HasEPCS { get; set; }

        /// <summary>
        /// Indicates whether this pharmacy is a mail order pharmacy
        /// </summary>
        public bool IsMailOrder { get; set; }

        /// <summary>
        /// Not Used.
        /// </summary>
        public string Version {get;set;}
    }
}

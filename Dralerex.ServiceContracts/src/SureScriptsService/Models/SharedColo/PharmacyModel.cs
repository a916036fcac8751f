/*
 * Describes a pharmacy as a flat record of identity, address, contact, service-level and
 * identifier fields. It also defines a PhoneNumber type that strips dashes from a number as soon
 * as it is set. A pharmacy can carry phones in two ways: the PhoneAlt1 to PhoneAlt5 strings with
 * their qualifier strings, and the typed PhoneNumbers list. No code here copies values between the
 * two forms, so each must be filled on its own.
 */
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.SharedColo
{
    public class Pharmacy
    {
        public int ID { get; set; }
        public string NCPDPID { get; set; }
        public string StoreNumber { get; set; }
        public string StoreName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string PhonePrimary { get; set; }
        public string Fax { get; set; }
        public string PhoneAlt1 { get; set; }
        public string PhoneAlt1Qualifier { get; set; }
        public string PhoneAlt2 { get; set; }
        public string PhoneAlt2Qualifier { get; set; }
        public string PhoneAlt3 { get; set; }
        public string PhoneAlt3Qualifier { get; set; }
        public string PhoneAlt4 { get; set; }
        public string PhoneAlt4Qualifier { get; set; }
        public string PhoneAlt5 { get; set; }
        public string PhoneAlt5Qualifier { get; set; }
        public List<PhoneNumber> PhoneNumbers { get; set; }
        public string PhoneSearch { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// ServiceLevel is an enum, OldServiceLevel is a nullable int, and the Text fields are
        /// plain strings. Nothing in this class converts between them.
        /// </summary>
        public ServiceLevelType ServiceLevel { get; set; }
        public string PartnerAccount { get; set; }
        public string CrossStreet { get; set; }
        public string RecordChange { get; set; }
        public int? OldServiceLevel { get; set; }
        public DateTime? ActiveStartTime { get; set; }
        public DateTime? ActiveEndTime { get; set; }
        public string TextServiceLevel { get; set; }
        public string TextServiceLevelChange { get; set; }
        public string Version { get; set; }
        public string NPI { get; set; }
        public string FileID { get; set; }
        public string StateLicenseNumber { get; set; }
        public string MedicareNumber { get; set; }
        public string MedicaidNumber { get; set; }
        public string PPONumber { get; set; }
        public string PayerID { get; set; }
        public string BINLocationNumber { get; set; }
        public string DEANumber { get; set; }
        public string HIN { get; set; }
        public string SecondaryCoverage { get; set; }
        public string NAICCode { get; set; }
        public string PromotionNumber { get; set; }
        public string SocialSecurity { get; set; }
        public string PriorAuthorization { get; set; }
        public string MutuallyDefined { get; set; }
        public SpecialtyType SpecialtyID { get; set; }
        public SpecialtyType ExcludedSpecialtyID { get; set; }
    }

    public class PhoneNumber
    {
        /// <summary>
        /// Backing field for Number; it holds the value with every '-' removed and stays null until
        /// Number is first assigned.
        /// </summary>
        private string _phoneNumber;

        /// <summary>
        /// Formatted with no '-'
        /// </summary>
        public string Number
        {
            get { return _phoneNumber; }
            // Replace removes all dashes, so "555-123-4567" is stored as "5551234567". Spaces,
            // dots or parentheses are kept. Assigning null throws, because Replace is called on
            // the incoming value.
            set { _phoneNumber = value.Replace("-", String.Empty); }
        }

        public string AreaCode 
        {
            // Returns the first three stored characters, so "5551234567" gives "555". It throws if
            // Number was never set or holds fewer than three characters.
            get { return _phoneNumber.Substring(0, 3);}
        }
        
        public PhoneQualifierType Qualifier { get; set; }
    }
}

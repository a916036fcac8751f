/*
 * Models a pharmacy directory record for serialization: identity, address, mail-order flag, one
 * boolean per service level, phone numbers and a specialty ID. Every value is a plain
 * auto-property except PostalCode. Its setter keeps the raw code in a private field and cuts Zip
 * and Plus4 from it. Zip and Plus4 stay freely settable, so a later direct assignment replaces the
 * derived parts while PostalCode still returns the original string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [DataContract(Name = "ERXPharmacy", Namespace = "")]
    [XmlRoot("ERXPharmacy")]
    public class ERXPharmacy
    {
        /// <summary>
        /// Backing field for PostalCode; it keeps the full value exactly as passed, while Zip and
        /// Plus4 hold the pieces cut from it.
        /// </summary>
        private string _postalCode;

        [DataMember(Name = "pharmacyID")]
        [XmlAttribute("pharmacyID")]
        public string PharmacyID { get; set; }

        [DataMember(Name = "address1")]
        [XmlAttribute("address1")]
        public string Address1 { get; set; }

        [DataMember(Name = "address2")]
        [XmlAttribute("address2")]
        public string Address2 { get; set; }

        [DataMember(Name = "city")]
        [XmlAttribute("city")]
        public string City { get; set; }

        [DataMember(Name = "crossStreet")]
        [XmlAttribute("crossStreet")]
        public string CrossStreet { get; set; }

        [DataMember(Name = "isMailOrder")]
        [XmlAttribute("isMailOrder")]
        public bool IsMailOrder { get; set; }

        [DataMember(Name = "name")]
        [XmlAttribute("name")]
        public string Name { get; set; }

        [DataMember(Name = "ncpdpid")]
        [XmlAttribute("ncpdpid")]
        public string NCPDPID { get; set; }

        [DataMember(Name = "serviceLevelNewRx")]
        [XmlAttribute("serviceLevelNewRx")]
        public bool ServiceLevelNewRx { get; set; }

        [DataMember(Name = "serviceLevelRefillRequestRefillResponse")]
        [XmlAttribute("serviceLevelRefillRequestRefillResponse")]
        public bool ServiceLevelRefillRequestRefillResponse { get; set; }

        [DataMember(Name = "serviceLevelRxChangeRxChangeResponse")]
        [XmlAttribute("serviceLevelRxChangeRxChangeResponse")]
        public bool ServiceLevelRxChangeRxChangeResponse { get; set; }

        [DataMember(Name = "serviceLevelRxFillService")]
        [XmlAttribute("serviceLevelRxFillService")]
        public bool ServiceLevelRxFillService { get; set; }

        [DataMember(Name = "serviceLevelCancelRxCancelRxResponse")]
        [XmlAttribute("serviceLevelCancelRxCancelRxResponse")]
        public bool ServiceLevelCancelRxCancelRxResponse { get; set; }

        [DataMember(Name = "serviceLevelMedicationHistory")]
        [XmlAttribute("serviceLevelMedicationHistory")]
        public bool ServiceLevelMedicationHistory { get; set; }

        [DataMember(Name = "serviceLevelEligibility")]
        [XmlAttribute("serviceLevelEligibility")]
        public bool ServiceLevelEligibility { get; set; }

        [DataMember(Name = "serviceLevelEPCS")]
        [XmlAttribute("serviceLevelEPCS")]
        public bool ServiceLevelEPCS { get; set; }

        [DataMember(Name = "recordChange")]
        [XmlAttribute("recordChange")]
        public string RecordChange { get; set; }

        /// <summary>
        /// XmlSerializer writes a phones wrapper with one phone element per entry, while the data
        /// contract uses phoneNumbers; the list is null until assigned.
        /// </summary>
        [DataMember(Name = "phoneNumbers")]
        [XmlArray("phones")]
        [XmlArrayItem("phone")]
        public List<ERXPhoneNumber> PhoneNumbers { get; set; }

        /// <summary>
        /// SetZipAndPlus4 fills this only when the postal code is exactly nine characters;
        /// otherwise it keeps whatever was last assigned.
        /// </summary>
        [DataMember(Name = "plus4")]
        [XmlAttribute("plus4")]
        public string Plus4 { get; set; }

        [DataMember(Name = "postalCode")]
        [XmlAttribute("postalCode")]
        public string PostalCode
        {
            get
            {
                return _postalCode;
            }
            // Every assignment, including one made during deserialization, goes through
            // SetZipAndPlus4, so Zip and Plus4 follow the new value.
            set
            {
                SetZipAndPlus4(value);
            }
        }

        [DataMember(Name = "state")]
        [XmlAttribute("state")]
        public string State { get; set; }

        [DataMember(Name = "storeNumber")]
        [XmlAttribute("storeNumber")]
        public string StoreNumber { get; set; }

        /// <summary>
        /// Usually the first five characters of PostalCode, but a direct assignment or a zip
        /// attribute can make it differ.
        /// </summary>
        [DataMember(Name = "zip")]
        [XmlAttribute("zip")]
        public string Zip { set; get; }

        [DataMember(Name = "specialtyID")]
        [XmlAttribute("specialtyID")]
        public int SpecialtyID { get; set; }

        /// <summary>
        /// Stores val, then takes the first five characters as Zip when there are at least five,
        /// and also the last four as Plus4 when there are exactly nine; for "123456789" Zip becomes
        /// "12345" and Plus4 becomes "6789".
        /// </summary>
        protected void SetZipAndPlus4(string val)
        {
            _postalCode = val;

            // A null value or one shorter than five characters leaves Zip and Plus4 untouched, so
            // values from an earlier code are not cleared.
            if (_postalCode != null && _postalCode.Length >= 5)
            {
                Zip = _postalCode.Substring(0, 5);

                // A hyphenated "12345-6789" has ten characters, so it sets Zip to "12345" and
                // leaves Plus4 as it was.
                if (_postalCode.Length == 9)
                {
                    Plus4 = _postalCode.Substring(5, 4);
                }
            }
        }
    }
}

/*
 * Defines the pharmacy and prescriber shapes for XmlSerializer, plus PharmacyItem, a flat record
 * that maps each field two ways: as a data-contract member with a Pharmacy_ prefix and as an XML
 * attribute. Pharmacy and Prescriber create their nested objects in the constructor, and several
 * Prescriber properties are XmlIgnore proxies that read or write those objects. Communication,
 * RepeatingSIG, Request and RouteofAdministration are small element-only records.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Pharmacy")]
    public class Pharmacy
    {
        /// <summary>
        /// Starting with an empty list means CommunicationNumbers is written as an empty wrapper
        /// element unless it is set to null. Specialty, Pharmacist and Address start null and are
        /// omitted until set.
        /// </summary>
        public Pharmacy()
        {
            Identification = new Identification();
            CommunicationNumbers = new List<Communication>();
        }
        [XmlElement("Identification")]
        public Identification Identification { get; set; }
        [XmlElement("Specialty")]
        public string Specialty { get; set; }
        /// <summary>
        /// Uses the shared Name type, so its children are LastName, FirstName, MiddleName, Suffix
        /// and Prefix when set.
        /// </summary>
        [XmlElement("Pharmacist")]
        public Name Pharmacist { get; set; }
        [XmlElement("StoreName")]
        public string StoreName { get; set; }
        [XmlElement("PharmacistAgent")]
        public Name PharmacistAgent { get; set; }
        [XmlElement("Address")]
        public Address Address { get; set; }
        [XmlElement("Email")]
        public string Email { get; set; }
        [XmlArray("CommunicationNumbers")]
        [XmlArrayItem("Communication")]
        public List<Communication> CommunicationNumbers { get; set; }
    }

	/// <summary>
	/// The DataContract names feed data-contract serializers, while XmlAttribute makes
	/// XmlSerializer write every member as an attribute of one element.
	/// </summary>
	[DataContract(Name="PharmacyItem")]
	public class PharmacyItem
	{
		[DataMember(Name = "Pharmacy_NCPDPID")]
		[XmlAttribute("NCPDPID")]
		public string NCPDPID { get; set; }

		[DataMember(Name = "Pharmacy_Name")]
		[XmlAttribute("name")]
		public string Name { get; set; }

		/// <summary>
		/// An int rather than a bool, so the attribute holds a number and an unset value reads as
		/// 0.
		/// </summary>
		[DataMember(Name = "Pharmacy_IsMailOrder")]
		[XmlAttribute("isMailOrder")]
		public int IsMailOrder { get; set; }

		[DataMember(Name = "Pharmacy_IsRxHub")]
		[XmlAttribute("isRxHub")]
		public int IsRxHub { get; set; }

		/// <summary>
		/// Non-nullable dates: an unset value is written as DateTime.MinValue rather than omitted.
		/// </summary>
		[DataMember(Name = "Pharmacy_StartDate")]
		[XmlAttribute("startDate")]
		public System.DateTime StartDate { get; set; }

		[DataMember(Name = "Pharmacy_EndDate")]
		[XmlAttribute("endDate")]
		public System.DateTime EndDate { get; set; }

		[DataMember(Name = "Pharmacy_AddressLine1")]
		[XmlAttribute("addressLine1")]
		public string AddressLine1 { get; set; }

		[DataMember(Name = "Pharmacy_AddressLine2")]
		[XmlAttribute("addressLine2")]
		public string AddressLine2 { get; set; }

		[DataMember(Name = "Pharmacy_City")]
		[XmlAttribute("city")]
		public string City { get; set; }

		[DataMember(Name = "Pharmacy_State")]
		[XmlAttribute("state")]
		public string State { get; set; }

		[DataMember(Name = "Pharmacy_Zip")]
		[XmlAttribute("zip")]
		public string Zip { get; set; }

		[DataMember(Name = "Pharmacy_Phone")]
		[XmlAttribute("phone")]
		public string Phone { get; set; }

		[DataMember(Name = "Pharmacy_Fax")]
		[XmlAttribute("fax")]
		public string Fax { get; set; }

		[DataMember(Name = "Pharmacy_Email")]
		[XmlAttribute("email")]
		public string Email { get; set; }

	}

    public class Communication
    {
        /// <summary>
        /// The parameterless constructor lets XmlSerializer build instances while reading.
        /// </summary>
        public Communication()
        {

        }

        /// <summary>
        /// The argument order is number first, then qualifier.
        /// </summary>
        public Communication(string number, string qualifier)
        {
            Number = number;
            Qualifier = qualifier;
        }

        public string Number { get; set; }

        public string Qualifier { get; set; }
    }

    [XmlRoot("Prescriber")]
    public class Prescriber
    {
        /// <summary>
        /// Creates each nested object that the proxies below rely on. CommunicationNumbers starts
        /// empty, so it serializes as an empty wrapper until entries are added.
        /// </summary>
        public Prescriber()
        {
            DirectoryInformation = new DirectoryInformation();
            Identification = new Identification();
            CommunicationNumbers = new List<Communication>();
            Name = new Name();
            Address = new Address();
        }

        public DirectoryInformation DirectoryInformation { get; set; }

        public Identification Identification { get; set; }

        /// <summary>
        /// A null-tolerant proxy: with no Identification, the getter returns null and the setter
        /// drops the value.
        /// </summary>
        [XmlIgnore]
        public string DEANumber
        {
            get
            {
                if (Identification != null)
                    return Identification.DEANumber;
                return null;
            }
            set
            {
                if (Identification != null)
                    Identification.DEANumber = value;
            }
        }

        public string Specialty { get; set; }

        public string ClinicName { get; set; }

        public Name Name { get; set; }

        public Address Address { get; set; }

        [XmlArray("CommunicationNumbers")]
        [XmlArrayItem("Communication")]
        public List<Communication> CommunicationNumbers { get; set; }

        public string Email { get; set; }

        [XmlIgnore]
        public string EntityID { get; set; }
        
        [XmlIgnore]
        public string ProviderID { get; set; }

        [XmlIgnore]
        public string FacilityID { get; set; }

        [XmlIgnore]
        public string FacilityExternalID { get; set; }

        [XmlIgnore]
        public string FacilityEntityID { get; set; }

        /// <summary>
        /// Write-only and null-tolerant like DEANumber; the value lands in Identification.NPI.
        /// </summary>
        [XmlIgnore]
        public string NPI
        {
            set
            {
                if (Identification != null)
                    Identification.NPI = value;
            }
        }

        public string SPI { get; set; }

        /// <summary>
        /// FirstName, LastName and MiddleName pass the value through ReplaceSpecialCharacters
        /// before storing it in Name, so the getters return the replaced text rather than the
        /// input. None of them checks Name for null.
        /// </summary>
        [XmlIgnore]
        public string FirstName
        {
            get { return Name.FirstName; }
            set
            {
                Name.FirstName = ErxRoutingApi.Models.Surescripts.SureScriptsXmlHelper.ReplaceSpecialCharacters(value);
            }
        }

        [XmlIgnore]
        public string LastName
        {
            get { return Name.LastName; }
            set
            {
                Name.LastName = ErxRoutingApi.Models.Surescripts.SureScriptsXmlHelper.ReplaceSpecialCharacters(value);
            }
        }

        [XmlIgnore]
        public string MiddleName
        {
            get { return Name.MiddleName; }
            set
            {
                Name.MiddleName = ErxRoutingApi.Models.Surescripts.SureScriptsXmlHelper.ReplaceSpecialCharacters(value);
            }
        }

        /// <summary>
        /// Unlike in Patient, Suffix and Prefix are separate values that do not reach Name.Suffix
        /// or Name.Prefix, so they never appear in the XML.
        /// </summary>
        [XmlIgnore]
        public string Suffix { get; set; }

        [XmlIgnore]
        public string Prefix { get; set; }

        [XmlIgnore]
        public string ServiceLevel { get; set; }

        [XmlIgnore]
        public string ErrorDescription { get; set; }

        /// <summary>
        /// These flags default to false and are excluded from the XML, like ServiceLevel and
        /// ErrorDescription.
        /// </summary>
        [XmlIgnore]
        public bool NewRxAllowed { get; set; }

        [XmlIgnore]
        public bool RefillAllowed { get; set; }

        [XmlIgnore]
        public bool EPCSAllowed { get; set; }

        /// <summary>
        /// Another Name, written after SPI as the last Prescriber element.
        /// </summary>
        public Name PrescriberAgent { get; set; }
    }

    [XmlRoot("RepeatingSIG")]
    public class RepeatingSIG
    {
        /// <summary>
        /// An int, so a SigSequencePositionNumber element is written with 0 when unset.
        /// </summary>
        [XmlElement("SigSequencePositionNumber")]
        public int SigSequencePositionNumber { get; set; }
        [XmlElement("MultipleSigModifier")]
        public string MultipleSigModifier { get; set; }
    }

    [XmlRoot("Request")]
    public class Request
    {
        /// <summary>
        /// All four fields use default element names and are omitted when null.
        /// </summary>
        public string ChangeRequestType { get; set; }

        public string ReturnReceipt { get; set; }

        public string RequestReferenceNumber { get; set; }

        public string ChangeofPrescriptionStatusFlag { get; set; }
    }

    /// <summary>
    /// Holds the route text, code qualifier, code and a modifier for multiple routes, each an
    /// optional element.
    /// </summary>
    [XmlRoot("RouteofAdministration")]
    public class RouteofAdministration
    {
        [XmlElement("RouteofAdministrationText")]
        public string RouteofAdministrationText { get; set; }
        [XmlElement("RouteofAdministrationCodeQualifier")]
        public string RouteofAdministrationCodeQualifier { get; set; }
        [XmlElement("RouteofAdministrationCode")]
        public string RouteofAdministrationCode { get; set; }
        [XmlElement("MultipleRouteofAdministrationModifier")]
        public string MultipleRouteofAdministrationModifier { get; set; }
    }
}

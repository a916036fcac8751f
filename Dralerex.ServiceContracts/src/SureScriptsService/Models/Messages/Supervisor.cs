/*
 * Describes a supervising provider with directory, identification, name, address and contact data;
 * several properties forward into Identification or Name, and the XmlIgnore ones stay in memory
 * only.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
	[XmlRoot("Supervisor")]
	public class Supervisor
    {
		/// <summary>
		/// XmlSerializer calls this parameterless constructor, so every child object exists before
		/// elements are read, and a missing element leaves an empty child.
		/// </summary>
		public Supervisor()
		{
            DirectoryInformation = new DirectoryInformation();
            Identification = new Identification();
			CommunicationNumbers = new List<Communication>();
            Name = new Name();
            Address = new Address();
        }

        /// <summary>
        /// Same as the parameterless constructor, except that DirectoryInformation stays null when
        /// the flag is false, so that element is omitted when serialized.
        /// </summary>
        public Supervisor(bool includeDirectoryInformation)
        {
            if(includeDirectoryInformation)
                DirectoryInformation = new DirectoryInformation();
            Identification = new Identification();
            CommunicationNumbers = new List<Communication>();
            Name = new Name();
            Address = new Address();
        }

		public DirectoryInformation DirectoryInformation { get; set; }
		public Identification Identification { get; set; }
		/// <summary>
		/// Reads and writes Identification.DEANumber; while Identification is null, it returns null
		/// and ignores writes.
		/// </summary>
		[XmlIgnore]
        public String DEANumber
        {
            get
            {
                if (Identification != null) return Identification.DEANumber; else return null;
            }
            set
            {
                if (Identification != null) Identification.DEANumber = value;
            }
        }
        public String Specialty { get; set; }
        public Name Name { get; set; }
        public String ClinicName { get; set; }
        public Address Address { get; set; }
		
        /// <summary>
        /// XmlArray wraps the items in one CommunicationNumbers element, and the empty list from
        /// either constructor writes an empty wrapper.
        /// </summary>
        [XmlArray("CommunicationNumbers")]
        [XmlArrayItem("Communication")]
		public List<Communication> CommunicationNumbers { get; set; }
		
        public String Email { get; set; }
		[XmlIgnore]
        public String EntityID { get; set; }
		[XmlIgnore]
        public String ProviderID { get; set; }
		[XmlIgnore]
        public String FacilityID { get; set; }
		[XmlIgnore]
        public String FacilityExternalID { get; set; }
		[XmlIgnore]
        public String FacilityEntityID { get; set; }
		/// <summary>
		/// Write-only: stores the value in Identification.NPI when Identification exists, and
		/// otherwise drops it.
		/// </summary>
		[XmlIgnore]
        public String NPI
        {
            set
            {
                if (Identification != null) Identification.NPI = value;
            }
        }
		
        public String SPI { get; set; }
		/// <summary>
		/// Forwards to Name without a null check, so Name must be non-null; both constructors set
		/// it.
		/// </summary>
		[XmlIgnore]
        public String FirstName 
        {
            get
            {
                return Name.FirstName;
            }
            set
            {
                Name.FirstName = value;
            }
        }
		[XmlIgnore]
        public String LastName 
        {
            get
            {
                return Name.LastName;
            }
            set
            {
                Name.LastName = value;
            }
        }
		[XmlIgnore]
        public String MiddleName 
        {
            get
            {
                return Name.MiddleName;
            }
            set
            {
                Name.MiddleName = value;
            }
        }
		/// <summary>
		/// Unlike the name parts above, Suffix and Prefix are kept on this object and never reach
		/// Name.
		/// </summary>
		[XmlIgnore]
        public String Suffix { get; set; }
		[XmlIgnore]
        public String Prefix { get; set; }
		[XmlIgnore]
        public String ServiceLevel { get; set; }
		[XmlIgnore]
        public String ErrorDescription { get; set; }
		[XmlIgnore]
        public Boolean NewRxAllowed { get; set; }
		[XmlIgnore]
		public Boolean RefillAllowed { get; set; }
    }
}

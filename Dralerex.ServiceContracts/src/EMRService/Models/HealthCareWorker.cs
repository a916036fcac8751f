/*
 * Describes a health care worker with name parts, certification, specialty, address and phone, and
 * derives display names from the name parts. Each [DataMember] sets an explicit wire name, so
 * renaming a property leaves the contract unchanged while editing a Name changes it. The computed
 * name properties and DisplayCertificationValue have no [DataMember] and stay out of the contract.
 */
using System;
using System.Runtime.Serialization;
using Dralerex.ServiceContracts.EMRService;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.EMRService.Models.MyDoctor;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class HealthCareWorker
    {
        [DataMember(Name = "healthCareWorkerID")]
        public string HealthCareWorkerID { get; set; }

        [DataMember(Name = "firstName")]
        public string FirstName { get; set; }

        [DataMember(Name = "lastName")]
        public string LastName { get; set; }

        [DataMember(Name = "middleName")]
        public string MiddleName { get; set; }

        public string FullName
        {
            get
            {
                // With a middle name "M" this gives "Last, First M"; a null or empty middle name
                // passes null for {2}, which formats as nothing, giving "Last, First".
                return string.Format("{0}, {1}{2}", LastName, FirstName, (string.IsNullOrEmpty(MiddleName) ? null : " " + MiddleName));
            }
        }

        public string FirstLastName
        {
            get
            {
               // Trim drops the lone space left when one part is null or empty, so only LastName
               // "Last" gives "Last".
               return string.Format("{0} {1}", FirstName, LastName).Trim();
            }
        }

        public string LastFirstName
        {
            get
            {
                return string.Format("{0}, {1}", LastName, FirstName).Trim();
            }
        }

        [DataMember(Name = "certification")]
        public string Certification { get; set; }

        [DataMember(Name = "displayCertification")]
        public bool? DisplayCertification { get; set; }

        /// <summary>
        /// Text view of the nullable flag: reading gives "True", "False" or null; writing null or
        /// empty clears it, "true" in any letter case sets true, and any other text sets false.
        /// </summary>
        public string DisplayCertificationValue
        {
            get { return DisplayCertification.HasValue ? DisplayCertification.Value.ToString() : null; }
            set
            {
                if (string.IsNullOrEmpty(value)) DisplayCertification = null;
                else DisplayCertification = string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
            }
        }

        [DataMember(Name = "specialty")]
        public string Specialty { get; set; }

        [DataMember(Name = "isProvider")]
        public bool IsProvider { get; set; }

        public string LastFirstCert
        {
            get
            {
                // A null DisplayCertification does not hide the certification; only an explicit
                // false or a blank certification does. For example, "Last, First" with "MD" and a
                // null flag gives "Last, First, MD".
                if (string.IsNullOrWhiteSpace(LastFirstName)) return "";
                else if (DisplayCertification == false || string.IsNullOrWhiteSpace(Certification))
                    return LastFirstName;
                else
                    return LastFirstName + ", " + Certification;
            }
        }

        [DataMember(Name = "Address")]
        public Address Address { get; set; }

        [DataMember(Name = "phone")]
        public string PhoneNumber { get; set; }
    }
}

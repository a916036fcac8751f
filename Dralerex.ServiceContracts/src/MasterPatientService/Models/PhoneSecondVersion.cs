/*
 * Data contract for one patient phone entry: area code, number, extension, a type held as an enum
 * with an ID and a description, a full phone number string, a preferred flag and an external ID,
 * plus New-prefixed replacement fields.
 */
using Dralerex.ServiceContracts.MasterPatientService.Enums;
using System.Runtime.Serialization;
using System;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    [Serializable()]
    [DataContract()]
    public class Phone
    {
        [DataMember()]
        public int ID { get; set; }
        /// <summary>
        /// Has no DataMember attribute, so data contract serialization leaves it out and it reads 0
        /// after deserialization.
        /// </summary>
        public int PatientID { get; set; }
        [DataMember()]
        public string AreaCode { get; set; }
        [DataMember()]
        public string Number { get; set; }
        [DataMember()]
        public string Extension { get; set; }
        [DataMember]
        public PhoneType Type { get; set; }
        public string TypeStr {
            // Write-only parse into Type: null or text naming no PhoneType member gives
            // PhoneType.None, and TypeID and TypeDescription are left unchanged.
            set { Type = Enum.TryParse(value, out PhoneType type) ? type : PhoneType.None; }
        }
        [DataMember()]
        public string TypeDescription { get; set; }
        [DataMember()]
        public int TypeID { get; set; }
        [DataMember()]
        public string PhoneNumber { get; set; }
        [DataMember()]
        public bool IsPreferredContactPoint { get; set; }
        [DataMember()]
        public string ExternalPhoneID { get; set; }

        //New Properties
        [DataMember()]
        public int NewID { get; set; }
        [DataMember()]
        public string NewAreaCode { get; set; }
        [DataMember()]
        public string NewNumber { get; set; }
        [DataMember()]
        public string NewExtension { get; set; }
        [DataMember()]
        public string NewPhoneNumber { get; set; }
        /// <summary>
        /// Carried as text, while the current type is the PhoneType enum.
        /// </summary>
        [DataMember()]
        public string NewType { get; set; }
        [DataMember()]
        public int NewTypeID { get; set; }
        [DataMember()]
        public bool NewIsPreferredContactPoint { get; set; }
    }
}

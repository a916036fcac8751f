/*
 * Carries one phone number, split into area code, number and extension, as a data contract, with
 * New-prefixed fields holding replacement values for an update. PortalAPI.Phone converts to and
 * from this type but copies only part of it.
 */
using Dralerex.ServiceContracts.MasterPatientService.Enums;
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    [Serializable]
    [DataContract]
    public class Phone
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int PatientID { get; set; }

        [DataMember]
        public string ExternalPatientID { get; set; }

        [DataMember]
        public string AreaCode { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string Extension { get; set; }

        [DataMember]
        public PhoneType Type { get; set; }

        [DataMember]
        public int TypeID { get; set; }

        [DataMember]
        public bool IsPreferredContactPoint { get; set; }

        [DataMember]
        public string ExternalPhoneID { get; set; }

        #region UPDATE Fields
        [DataMember]
        public int NewID { get; set; }

        [DataMember]
        public string NewAreaCode { get; set; }

        [DataMember]
        public string NewNumber { get; set; }

        [DataMember]
        public string NewExtension { get; set; }

        /// <summary>
        /// Unlike the string NewType on Address and Email, NewType here is typed as the PhoneType
        /// enum.
        /// </summary>
        [DataMember]
        public PhoneType NewType { get; set; }

        [DataMember]
        public int NewTypeID { get; set; }

        [DataMember]
        public bool NewIsPreferredContactPoint { get; set; }

        #endregion
    }
}

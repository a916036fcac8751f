/*
 * Carries one email address for a patient as a data contract, with New-prefixed fields holding
 * replacement values for an update. MasterPatient.PrimaryEmail reads Address and
 * IsPreferredContactPoint from these objects to choose a single address. Nothing here compares
 * Address with VerifyEmailAddress.
 */
using Dralerex.ServiceContracts.MasterPatientService.Enums;
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    [Serializable]
    [DataContract]
    public class Email
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int PatientID { get; set; }

        [DataMember]
        public string ExternalPatientID { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public EmailAddressType Type { get; set; }

        [DataMember]
        public int TypeID { get; set; }

        [DataMember]
        public bool IsPreferredContactPoint { get; set; }

        [DataMember]
        public string ExternalEmailID { get; set; }

        [DataMember]
        public string VerifyEmailAddress { get; set; }

        #region UPDATE Fields

        [DataMember]
        public int NewID { get; set; }

        [DataMember]
        public string NewAddress { get; set; }

        [DataMember]
        public string NewVerifyEmailAddress { get; set; }

        /// <summary>
        /// NewType is a string while Type is an EmailAddressType enum, and no conversion happens
        /// here.
        /// </summary>
        [DataMember]
        public string NewType { get; set; }

        [DataMember]
        public int NewTypeID { get; set; }

        [DataMember]
        public bool NewIsPreferredContactPoint { get; set; }

        #endregion
    }
}

/*
 * Carries one postal address as a data contract, plus a parallel set of New-prefixed fields that
 * hold replacement values for an update, so one object can carry both the current and the intended
 * address. State is held three ways (StateCode, StateID and the State enum), and nothing here
 * keeps them in step.
 */
using Dralerex.ServiceContracts.MasterPatientService.Enums;
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    [Serializable]
    [DataContract]
    public class Address
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// PatientID has no DataMember attribute, so data contract serialization leaves it out and
        /// the receiving side sees 0.
        /// </summary>
        public int PatientID { get; set; }

        [DataMember]
        public string Line1 { get; set; }

        [DataMember]
        public string Line2 { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string StateCode { get; set; }

        [DataMember]
        public int StateID { get; set; }

        [DataMember]
        public State State { get; set; }

        /// <summary>
        /// Write-only and not serialized. Enum.TryParse accepts a member name or a numeric string.
        /// A string matching no State member, or null, sets State to 0. StateCode and StateID are
        /// left untouched.
        /// </summary>
        public string StateStr { set => State = Enum.TryParse(value, out State newState) ? newState : 0; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public AddressType Type { get; set; }

        [DataMember]
        public int TypeID { get; set; }

        [DataMember]
        public bool IsPreferredContactPoint { get; set; }

        [DataMember]
        public string ExternalAddressID { get; set; }

        #region UPDATE Fields

        [DataMember]
        public int NewID { get; set; }

        [DataMember]
        public string NewLine1 { get; set; }

        [DataMember]
        public string NewLine2 { get; set; }

        [DataMember]
        public string NewCity { get; set; }

        [DataMember]
        public string NewStateCode { get; set; }

        [DataMember]
        public int NewStateID { get; set; }

        [DataMember]
        public string NewZipCode { get; set; }

        /// <summary>
        /// NewType is a plain string while Type is an AddressType enum, and no conversion between
        /// them happens here.
        /// </summary>
        [DataMember]
        public string NewType { get; set; }

        [DataMember]
        public int NewTypeID { get; set; }

        [DataMember]
        public bool NewIsPreferredContactPoint { get; set; }

        #endregion UPDATE Fields
    }
}

/*
 * Data contract bundling the lookup lists for demographic fields: address, email and phone types,
 * states, prefixes and suffixes as Lookup entries, and contact methods and marital statuses as
 * their own types. Every list is null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models.Types
{
    [Serializable()]
    [DataContract()]
    public class DemographicLookUp
    {
        [DataMember()]
        public IList<Lookup> AddressTypes { get; set; }
        [DataMember()]
        public IList<Lookup> EmailAddressTypes { get; set; }
        [DataMember()]
        public IList<Lookup> PhoneTypes { get; set; }
        [DataMember()]
        public IList<Lookup> States { get; set; }
        [DataMember()]
        public IList<ContactMethodType> ContactMethodTypes { get; set; }
        [DataMember()]
        public IList<Lookup> Prefix { get; set; }
        [DataMember()]
        public IList<Lookup> Suffix { get; set; }
        [DataMember()]
        public IList<MaritalStatus> MaritalStatus { get; set; }
    }
}

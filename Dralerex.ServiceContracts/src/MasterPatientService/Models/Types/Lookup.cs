/*
 * Data contract for one generic lookup entry; its ID is a string, and it carries an abbreviation,
 * a description and a name.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models.Types
{
    [Serializable()]
    [DataContract()]
    public class Lookup
    {
        [DataMember()]
        public string ID { get; set; }
        [DataMember()]
        public string Abbreviation { get; set; }
        [DataMember()]
        public string Description { get; set; }
        [DataMember()]
        public string Name { get; set; }
    }
}

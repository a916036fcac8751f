/*
 * Holds the option lists for policy holder relationship and gender, each a list of Lookup entries
 * that stays null until set.
 */
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [System.Serializable]
    public class InsuranceLookup
    {
        [DataMember]
        public IList<Lookup> Relationship { get; set; }

        [DataMember]
        public IList<Lookup> PolicyHolderGender { get; set; }
    }
}

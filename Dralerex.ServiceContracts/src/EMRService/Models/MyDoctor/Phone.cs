/*
 * Holds one phone entry tied to a facility by FacilityID, with the area code, number and type kept
 * as separate unformatted strings.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models.MyDoctor
{
    [Serializable]
    [DataContract]
    public class Phone
    {
        [DataMember]
        public string FacilityID { get; set; }

        [DataMember]
        public string AreaCode { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string Type { get; set; }
    }
}

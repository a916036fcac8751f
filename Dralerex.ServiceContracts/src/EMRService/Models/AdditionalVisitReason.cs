/*
 * Data contract carrying one additional visit reason as a string ID and description pair.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class AdditionalVisitReason
    {
        /// <summary>
        /// Each Name pins the serialized member name, so renaming a property keeps the wire name.
        /// </summary>
        [DataMember(Name = "AdditionalVisitReasonID")]
        public string AdditionalVisitReasonID { get; set; }
        [DataMember(Name = "AdditionalVisitReasonDescription")]
        public string AdditionalVisitReasonDescription { get; set; }
    }
}

/*
 * Carries one medication entry listed in VisitSummary.NotlanleRiations: names, dose, signature,
 * indications, comments, an action string, and reasons for discontinuing or denying refills.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class NotlanleRiation
    {
        [DataMember]
        public String MedicationID { get; set; }

        [DataMember]
        public String ChronicitySynonym { get; set; }

        [DataMember]
        public string InternalComments { get; set; }

        [DataMember]
        public String MedicationName { get; set; }

        [DataMember]
        public String Dose { get; set; }

        [DataMember]
        public String Signature { get; set; }

        [DataMember]
        public int DispenseType { get; set; }

        [DataMember]
        public int RefillAmount { get; set; }

        [DataMember]
        public string FinalAction { get; set; }

        [DataMember]
        public string Indications { get; set; }

        [DataMember]
        public string DiscontinueReason { get; set; }

        [DataMember]
        public string DenyRefillReason { get; set; }

        /// <summary>
        /// The only decimal field, so a fractional dispense amount is kept. DispenseType and
        /// RefillAmount are ints that read 0 when unset.
        /// </summary>
        [DataMember]
        public decimal DispenseAmount { get; set; }
    }
}

/*
 * Indication for a medication, kept as a session record with a required ExternalID. It links to
 * its medication by MedicationID or MedicationExternalID and names the condition by ICD-10 code,
 * synonym ID and name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class MedicationIndication
    {
        public long ID { get; set; }

        public long SessionID { get; set; }

        [Required]
        [MaxLength(50)]
        public string ExternalID { get; set; }

        public long MedicationID { get; set; }

        [MaxLength(50)]
        public string MedicationExternalID { get; set; }

        [MaxLength(8)]
        public string ICD10 { get; set; }

        [MaxLength(10)]
        public string SynonymID { get; set; }

        [MaxLength(300)]
        public string Name { get; set; }

        public DateTimeOffset? DateDeleted { get; set; }
    }
}

/*
 * Holds the nullable drug identifiers for one medication; DrugLookup writes MedId, Mnid, Rtid,
 * Hicl and Rmid into it, while DrugName, GcnSeqNo, ClassId and Route are not set by the lookup
 * code.
 */
using System;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmHistory
{
   public class RelPatientMedicationFdbData
   {
      public String DrugName { get; set; }

      public int? MedId { get; set; }

      public int? Hicl { get; set; }

      public int? Mnid { get; set; }

      public int? Rmid { get; set; }

      public int? Rtid { get; set; }

      public int? GcnSeqNo { get; set; }

      public int? ClassId { get; set; }

      public string Route { get; set; }
   }
}

/*
 * Carries a drug's knowledge-base ids and name from whichever lookup result picked it, and writes
 * them onto a prescription's SIG. Each constructor copies only what its source has; none of them
 * sets the formulary and eligibility uids.
 */
using System;
using AppService.Core.Models.Medication;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.RxFDB
{
    /// <summary>
    /// A drug picked from the drug knowledge base, with its knowledge-base ids and, once checked,
    /// the formulary it was checked against.
    /// </summary>
    public class DrugItem
    {
        public DrugItem()
        {
        }

        public DrugItem(DrugDto drug)
        {
            // Missing optional ids become 0, so a DrugDto without a GcnSeqNo yields GCNSeqNo 0.
            MEDID = drug.MedId;
            MNID = drug.MnId ?? 0;
            GCNSeqNo = drug.GcnSeqNo ?? 0;
            hicl = drug.Hicl ?? 0;
            ClassID = drug.ClassId ?? 0;
            Description = drug.Description;
        }

        /// <summary>
        /// Dispensable and drug-history rows carry every id, so this constructor and the next fill
        /// all five.
        /// </summary>
        public DrugItem(ViewFindDispensable drug)
        {
            MEDID = drug.MEDID;
            MNID = drug.MNID;
            GCNSeqNo = drug.GCNSeqNo;
            hicl = drug.HICL;
            ClassID = drug.ClassID;
            Description = drug.DescDisplay;
        }

        public DrugItem(ViewFindDrugHistory drug)
        {
            MEDID = drug.MEDID;
            MNID = drug.MNID;
            GCNSeqNo = drug.GCNSeqNo;
            hicl = drug.HICL;
            ClassID = drug.ClassID;
            Description = drug.DescDisplay;
        }

        /// <summary>
        /// Name-level lookups have no MEDID or GCNSeqNo, so both stay 0 here and in the routed-drug
        /// constructor below.
        /// </summary>
        public DrugItem(ViewFindDrugName drug)
        {
            MNID = drug.MNID;
            hicl = drug.HICL;
            ClassID = drug.ClassID;
            Description = drug.DescDisplay;
        }

        public DrugItem(ViewFindRoutedDrug drug)
        {
            MNID = drug.MNID;
            hicl = drug.HICL;
            ClassID = drug.ClassID;
            Description = drug.DescDisplay;
        }

        public int ClassID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// These uids stay Guid.Empty until they are set after construction.
        /// </summary>
        public Guid FormularyAlternativesOrgUid { get; set; }
        public Guid FormularyCopayOrgUid { get; set; }
        public Guid FormularyCoverageOrgUid { get; set; }
        public Guid FormularyIdentifierUid { get; set; }
        public Guid FormularyOrgUid { get; set; }
        public Guid FormularyVendorUid { get; set; }
        public int GCNSeqNo { get; set; }
        public int MEDID { get; set; }
        public int MNID { get; set; }
        public Guid PatienteRxEligibilityUid { get; set; }
        /// <summary>
        /// Holds the HIC sequence number, which is written to FDB_HIC_SEQN.
        /// </summary>
        public int hicl { get; set; }

        /// <summary>Makes the prescription's drug this one.</summary>
        public void AssignToMedicationSIG(MedicationSIG medicationSig)
        {
            // Every id is overwritten, zeros included: a name-level item sets FDB_MEDID and
            // FDB_GCN_SEQNO to 0 on the SIG, and DrugName takes the description even when it is
            // null.
            medicationSig.FDB_MEDID = MEDID;
            medicationSig.FDB_MNID = MNID;
            medicationSig.FDB_GCN_SEQNO = GCNSeqNo;
            medicationSig.FDB_HIC_SEQN = hicl;
            medicationSig.FDB_CLASSID = ClassID;
            medicationSig.DrugName = Description;
        }
    }
}

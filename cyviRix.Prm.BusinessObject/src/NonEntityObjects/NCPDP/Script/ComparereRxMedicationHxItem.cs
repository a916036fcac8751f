using System;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Compare two medication items.  If the items are the same, this will return 0;  if the item is different, it will return
    /// 1 (if the left one is after the right) or -1 (if the left one is before the right).  This is used to put consecutive medications
    /// in the right order.
    /// </summary>
    public class ComparereRxMedicationHxItem:
        IComparer<eRxMedicationHxItem>
    {
        public ComparereRxMedicationHxItem()
        {
        }

        /// <summary>
        /// Orders items by medication string (case-insensitive), then by written date, falling back
        /// to last fill date.
        /// </summary>
        public int Compare(eRxMedicationHxItem erx, eRxMedicationHxItem ery)
        {
            // Reference equality only: two distinct items with identical data still go through the
            // full comparison.
            if (erx == ery) return 0;
            int medcomp = string.Compare(erx.MedString(), ery.MedString(), true);
            if (medcomp != 0) return medcomp;
            DateTime? xdate = erx.eRxMedicationHxExtract.Med_WrittenDate.HasValue ?
                erx.eRxMedicationHxExtract.Med_WrittenDate : erx.eRxMedicationHxExtract.Med_LastFillDate;
            DateTime? ydate = ery.eRxMedicationHxExtract.Med_WrittenDate.HasValue ?
                ery.eRxMedicationHxExtract.Med_WrittenDate : ery.eRxMedicationHxExtract.Med_LastFillDate;
            // An undated x is always reported as later, even when y is also undated, so two
            // undated items never compare equal. That makes the ordering among them depend on the
            // sort algorithm.
            if (xdate == null) return 1;    // Null date sorts later
            if (ydate == null) return -1;
            return DateTime.Compare((DateTime)xdate, (DateTime)ydate);
        }
    }
}

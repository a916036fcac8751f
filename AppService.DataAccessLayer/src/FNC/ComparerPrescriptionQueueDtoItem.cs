/*
 * Orders prescription queue items: items with MismatchQuom set come first, then items with
 * DefaultDxIsSelected set, then case-insensitively by PrescriptionName, with the
 * RelVisitMedicationUid text as the last tie-break.
 */
using System.Collections.Generic;
using AppService.Core.Models.FNC;

namespace AppService.DataAccessLayer.FNC
{
    public class ComparerPrescriptionQueueDtoItem : IComparer<PrescriptionQueueDto>
    {
        public int Compare(PrescriptionQueueDto x, PrescriptionQueueDto y)
        {
            // The same reference, including two nulls, compares equal before any property is read.
            if (ReferenceEquals(x, y)) return 0;
            if (x.MismatchQuom && !y.MismatchQuom) return -1;
            if (!x.MismatchQuom && y.MismatchQuom) return 1;

            if (x.DefaultDxIsSelected && !y.DefaultDxIsSelected) return -1;
            if (!x.DefaultDxIsSelected && y.DefaultDxIsSelected) return 1;

            var comparePrescriptionName = string.Compare(x.PrescriptionName, y.PrescriptionName, true);
            if (comparePrescriptionName != 0) return comparePrescriptionName;
            return string.Compare(x.RelVisitMedicationUid.ToString(), y.RelVisitMedicationUid.ToString(), true);
        }
    }
}

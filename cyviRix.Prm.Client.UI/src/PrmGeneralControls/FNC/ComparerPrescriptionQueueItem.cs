/*
 * Orders prescription queue entries so that those with MismatchQuom set come first, then those
 * with DefaultDxIsSelected set, then by name, with the RelVisitMedicationUid text as the last
 * tie-break.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    using System.Collections.Generic;

    public class ComparerPrescriptionQueueItem : IComparer<PrescriptionQueue>
    {
        public ComparerPrescriptionQueueItem()
        {

        }

        public int Compare(PrescriptionQueue x, PrescriptionQueue y)
        {
            // When both arguments are the same reference, including both null, this returns 0
            // before any property is read.
            if (object.ReferenceEquals(x, y))
            {
                return 0;
            }
            else
            {
                // Returning -1 places x ahead of y in an ascending sort.
                if (x.MismatchQuom == true && y.MismatchQuom == false)
                    return -1;
                else if (x.MismatchQuom == false && y.MismatchQuom == true)
                    return 1;
                else if (x.DefaultDxIsSelected == true && y.DefaultDxIsSelected == false)
                    return -1;
                else if (x.DefaultDxIsSelected == false && y.DefaultDxIsSelected == true)
                    return 1;
                else
                {
                    // Case is ignored, so "aspirin" and "Aspirin" compare equal and fall through
                    // to the uid.
                    int name = string.Compare(x.PrescriptionName, y.PrescriptionName, true);
                    if (name != 0)
                        return name;
                    else
                        return string.Compare(x.RelVisitMedicationUid.ToString(), y.RelVisitMedicationUid.ToString(), true);
                }
            }
        }
    }
}

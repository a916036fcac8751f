/*
 * Supplies the fixed texts for medication allergy reconciliation: a title for the received-history
 * list, a title for the stored allergy list, and a two-line disclaimer.
 */
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
    public class ControlReconcileHistoryMedicationAllergyText : IControlReconcileHistoryText
    {
        public string LeftListTitle()
        {
            return "Received History";
        }

        public string RightListTile()
        {
            return "Medication Allergy History";
        }

        public IEnumerable<string> Disclaimer()
        {
            // A new list is built on every call, so no caller shares an instance with another.
            return new List<string> { "Certain information may not be available or accurate in this report.", "The provider should independently verify medication allergy history with the patient." };
        }
    }
}

/*
 * Supplies the fixed display text for the history medication reconciliation screen: a title for
 * the received history list, a title for the stored medication history list, and a disclaimer.
 */
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
    public class ControlReconcileHistoryMedicationText : IControlReconcileHistoryText
    {
        public string LeftListTitle()
        {
            return "Received History";
        }

        public string RightListTile()
        {
            return "Medication History";
        }

        public IEnumerable<string> Disclaimer()
        {
            // The disclaimer is split across three strings that read as consecutive lines, and a
            // new list is built on every call.
            return new List<string>()
                       {
                           "Certain information may not be available or accurate in this report, including items that the patient asked not be disclosed due to patient",
                           "privacy concerns, over-the-counter medications, low cost prescriptions, prescriptions paid for by the patient or non-participating sources,",
                           "or errors in insurance claims information.  The provider should independently verify medication history with the patient."
                       };
        }
    }
}

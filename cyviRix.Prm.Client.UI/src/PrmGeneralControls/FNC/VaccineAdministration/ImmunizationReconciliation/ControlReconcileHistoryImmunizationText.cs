/*
 * Supplies the fixed captions for the immunization reconciliation view: a title for the left list
 * of received history, a title for the right list of immunization history, and two disclaimer
 * lines.
 */
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ImmunizationReconciliation
{
    public class ControlReconcileHistoryImmunizationText : IControlReconcileHistoryText
    {
        public string LeftListTitle()
        {
            return "Received History";
        }

        public string RightListTile()
        {
            return "Immunization History";
        }

        public IEnumerable<string> Disclaimer()
        {
            // A new list is built on each call, so a caller can change the one it gets.
            return new List<string> { "Certain information may not be available or accurate in this report.", "The provider should independently verify immunization history with the patient." };
        }
    }
}

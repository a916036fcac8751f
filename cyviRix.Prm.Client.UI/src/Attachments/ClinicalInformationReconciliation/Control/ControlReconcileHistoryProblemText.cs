/*
 * Supplies the fixed text for the problem history reconciliation view: the titles of the left and
 * right lists, and two disclaimer lines that tell the provider to verify the received history.
 */
using System.Collections.Generic;
namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
    public class ControlReconcileHistoryProblemText : IControlReconcileHistoryText
    {

        public string LeftListTitle()
        {
            return "Received History";
        }

        public string RightListTile()
        {
            return "Problem History";
        }

        public IEnumerable<string> Disclaimer()
        {
            return new List<string>
            {
                "Certain information may not be available or accurate in this report.",
                "The provider should independently verify problem history with the patient.",
            };
        }


    }
}

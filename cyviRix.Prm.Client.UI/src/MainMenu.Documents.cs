using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI
{
    public partial class MainMenu
    {
        /// <summary>
        /// The generate-document dialog for the patient, for the visit when one is given.
        /// </summary>
        public static void GenerateDocument(Form parent, Guid patientUid, Guid visitUid = default(Guid))
        {
            ControlGeneratePatientDocument.GenerateDocument(parent as PrmForm, patientUid, visitUid, Guid.Empty);
        }
    }
}

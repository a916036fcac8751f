using System.Windows.Forms;
using cyviRix.FrameworkBO.Util.Surescripts.Epa;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    /// <summary>
    /// The client's ePA initiation: the shared initiation of a visit medication, whose validation
    /// can show the reasons it failed to the user.
    /// </summary>
    public class PrmEpaInitiation : EpaInitiation
    {
        public PrmEpaInitiation(IPrmEpaCommonService epaCommonService, ObjectContext objectContext, RelVisitMedication relVisitMedication)
            : base(epaCommonService, objectContext, relVisitMedication)
        {
        }

        /// <summary>
        /// Validates the initiation; when it is not valid and showErrorDialog is set, the errors
        /// are shown over owner.
        /// </summary>
        public bool Validate(Control owner, bool showErrorDialog, out EPAInitiationMessage errorMessage)
        {
            bool valid = Validate(out errorMessage);
            if (!valid && showErrorDialog)
            {
                MessageBox.Show(owner, errorMessage.ToString(), "Electronic Prior Authorization", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return valid;
        }
    }
}

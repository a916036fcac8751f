/*
 * Builds the SigwriterService with a new PrmDelegateSecurityService as its constructor argument
 * and adds no other behavior.
 */
using System.Windows.Forms;
using cyviRix.FrameworkBO.Rx;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public class PrmSigwriterService : SigwriterService
    {
        public PrmSigwriterService() : base(new PrmDelegateSecurityService())
        {
        }
    }
}

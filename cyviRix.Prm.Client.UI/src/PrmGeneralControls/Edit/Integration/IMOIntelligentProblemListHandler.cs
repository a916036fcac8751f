/*
 * Satisfies the activation-handler interface for this partner without doing any work. Activate and
 * Deactivate have no effect, and HandleException returns false for every exception.
 */
using System;

using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public class IMOIntelligentProblemListHandler : IIntegrationPartnerActivationHandler
    {
        #region IIntegrationPartnerActivationHandler Members

        public void Activate(Guid integrationPartnerUid, bool testMode)
        {
            
        }

        public void Deactivate(Guid integrationPartnerUid, bool testMode)
        {
            
        }

        public bool HandleException(Guid integrationPartnerUid, bool testMode, Exception ex)
        {
            return false;
        }

        #endregion
    }
}

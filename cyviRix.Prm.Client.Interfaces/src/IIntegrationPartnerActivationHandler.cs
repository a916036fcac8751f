/*
 * Activates or deactivates an integration partner by Guid under a test-mode flag. HandleException
 * returns a bool for an exception raised for that partner.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IIntegrationPartnerActivationHandler {
        void Activate(Guid integrationPartnerUid, bool testMode);
        void Deactivate(Guid integrationPartnerUid, bool testMode);
        bool HandleException(Guid integrationPartnerUid, bool testMode, Exception ex);
    }
}

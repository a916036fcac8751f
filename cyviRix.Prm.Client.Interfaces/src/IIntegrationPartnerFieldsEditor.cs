/*
 * Edits a partner's transmission settings, with a flag that bypasses the required check, and
 * returns a bool result.
 */
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IIntegrationPartnerFieldsEditor {
        bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck);
    }
}

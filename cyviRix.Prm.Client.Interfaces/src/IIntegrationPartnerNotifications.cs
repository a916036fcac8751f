/*
 * Hooks for an integration partner screen. One method does save-time work, two queries decide
 * whether the test-mode and inactive checkboxes appear, and two callbacks report checkbox changes
 * along with a loading flag.
 */
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IIntegrationPartnerNotifications {
        bool PerformWorkOnSave(ListIntegrationPartner listIntegrationPartner);
        bool ShowTestModeCheckBox();
        bool ShowInactiveCheckBox();
        bool InactiveCheckBoxChecked(bool isChecked, bool loading);
        void TestModeCheckBoxChecked(bool isChecked, bool loading);
    }
}

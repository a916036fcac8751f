using cyviRix.Framework.Setting;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service;
using Neo.Core;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Patients.Demographics.Supplements;
using cyviRix.Prm.Client.UI.PrmGeneralControls.H2MDirectMessaging;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory
{
}

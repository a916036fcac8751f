using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using System.Windows.Forms;
using cyviRix.Framework.Common.Message;
using cyviRix.Framework.Setting;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;
using cyviRix.Prm.PluginProvider.Misc;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments
{
}

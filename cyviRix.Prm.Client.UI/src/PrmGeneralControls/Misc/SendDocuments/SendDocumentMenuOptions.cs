using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments
{
}
